/*
 * Loads the robot table from a Bright ByteBuf and serves its rows by Robotid. Robot reads a row
 * count and builds each RobotData from the same buffer in sequence. It stores every row twice: in
 * a list that keeps buffer order and in a dictionary keyed by Robotid. Resolve and TranslateText
 * then walk the list and forward to each row, which in turn forwards only to its Mtsid value.
 */
namespace cfg.Game
{
public class Robot
{
    private readonly System.Collections.Generic.Dictionary<int, RobotData> _dataMap;
    private readonly System.Collections.Generic.List<RobotData> _dataList;
    
    public Robot(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, RobotData>();
        _dataList = new System.Collections.Generic.List<RobotData>();
        
        // ReadSize gives the row count, and a count of zero or less leaves both collections empty.
        // Each row consumes its own bytes before the next row is read, so rows must appear back to
        // back in the buffer.
        for(var n = _buf.ReadSize() ; n > 0 ; --n)
        {
            RobotData _v;
            _v = RobotData.DeserializeRobotData(_buf);
            _dataList.Add(_v);
            // Dictionary.Add throws ArgumentException on a repeated Robotid, so one duplicate id
            // makes the constructor throw and no table is produced.
            _dataMap.Add(_v.Robotid, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, RobotData> DataMap => _dataMap;
    public System.Collections.Generic.List<RobotData> DataList => _dataList;

    /// <summary>
    /// Returns null for an unknown id instead of throwing, unlike Get and the indexer.
    /// </summary>
    public RobotData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public RobotData Get(int key) => _Get(key);
    public RobotData this[int key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _v in _dataList)
        {
            _v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _v in _dataList)
        {
            _v.TranslateText(translator);
        }
    }

    RobotData _Get(int key)
    {
        // The exception message carries the key, so key 42 gives "Robot --->42".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("Robot --->" + key);
        return _dataMap[key];
    }
}

public sealed class RobotData :  Bright.Config.BeanBase 
{
    public const int __ID__ = 2060865080;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Fields are read in this fixed order, which must match the layout of the serialized row, or
    /// every later field is misread. Sex is a plain int cast, so an int with no named ESex member
    /// is kept as is.
    /// </summary>
    public RobotData(Bright.Serialization.ByteBuf _buf) 
    {
        Robotid = _buf.ReadInt();
        Lvshow = _buf.ReadInt();
        Name = _buf.ReadString();
        Sex = (cfg.TEnum.ESex)_buf.ReadInt();
        Showid = _buf.ReadString();
        Betterid = _buf.ReadInt();
        Mtsid = atn.Deserializeatn(_buf);
    }

    public static RobotData DeserializeRobotData(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.RobotData(_buf);
    }

    public int Robotid { get; private set; }
    public int Lvshow { get; private set; }
    public string Name { get; private set; }
    public cfg.TEnum.ESex Sex { get; private set; }
    public string Showid { get; private set; }
    public int Betterid { get; private set; }
    public atn Mtsid { get; private set; }

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // Mtsid may be null, and the null-conditional then skips it.
        Mtsid?.Resolve(_tables);
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        Mtsid?.TranslateText(translator);
    }
    
    public override string ToString()
    {
        // Yields text such as "{ Robotid:1,Lvshow:3,...,}" with a comma before the closing brace.
        // Mtsid is shown through its own ToString.
        return "{ "
        + "Robotid:" + Robotid + ","
        + "Lvshow:" + Lvshow + ","
        + "Name:" + Name + ","
        + "Sex:" + Sex + ","
        + "Showid:" + Showid + ","
        + "Betterid:" + Betterid + ","
        + "Mtsid:" + Mtsid + ","
        + "}";
    }
}
}
