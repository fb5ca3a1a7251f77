/*
 * Loads the room lottery table from a ByteBuf and indexes its rows by Id. Roomlottery reads the
 * row count and deserializes each RoomlotteryData in turn. It keeps every row in a list in buffer
 * order and in a dictionary keyed by Id. The rows hold only ints, so Resolve and TranslateText
 * reach each row but change nothing.
 */
namespace cfg.Game
{
public class Roomlottery
{
    private readonly System.Collections.Generic.Dictionary<int, RoomlotteryData> _dataMap;
    private readonly System.Collections.Generic.List<RoomlotteryData> _dataList;
    
    public Roomlottery(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, RoomlotteryData>();
        _dataList = new System.Collections.Generic.List<RoomlotteryData>();
        
        // A count of zero or below skips the loop and yields an empty table.
        for(var n = _buf.ReadSize() ; n > 0 ; --n)
        {
            RoomlotteryData _v;
            _v = RoomlotteryData.DeserializeRoomlotteryData(_buf);
            _dataList.Add(_v);
            // A repeated Id makes Dictionary.Add throw ArgumentException, so the constructor
            // throws and no table is returned.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, RoomlotteryData> DataMap => _dataMap;
    public System.Collections.Generic.List<RoomlotteryData> DataList => _dataList;

    /// <summary>
    /// Returns null for a missing Id, while Get and the indexer throw KeyNotFoundException instead.
    /// </summary>
    public RoomlotteryData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public RoomlotteryData Get(int key) => _Get(key);
    public RoomlotteryData this[int key] => _Get(key);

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

    RoomlotteryData _Get(int key)
    {
        // For example, key 5 gives a KeyNotFoundException with the message "Roomlottery --->5".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("Roomlottery --->" + key);
        return _dataMap[key];
    }
}

public sealed class RoomlotteryData :  Bright.Config.BeanBase 
{
    public const int __ID__ = 1194612956;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Nine ints are read in this exact order, which must match the serialized row. All of them
    /// share one type, so swapping two reads silently swaps their values rather than failing.
    /// </summary>
    public RoomlotteryData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        GroupId = _buf.ReadInt();
        GroupType = _buf.ReadInt();
        SubGroupWt = _buf.ReadInt();
        SubGroupId = _buf.ReadInt();
        SubGroupType = _buf.ReadInt();
        RoomID = _buf.ReadInt();
        SubGroupNum = _buf.ReadInt();
        RoomWt = _buf.ReadInt();
    }

    public static RoomlotteryData DeserializeRoomlotteryData(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.RoomlotteryData(_buf);
    }

    public int Id { get; private set; }
    public int GroupId { get; private set; }
    public int GroupType { get; private set; }
    public int SubGroupWt { get; private set; }
    public int SubGroupId { get; private set; }
    public int SubGroupType { get; private set; }
    public int RoomID { get; private set; }
    public int SubGroupNum { get; private set; }
    public int RoomWt { get; private set; }

    /// <summary>
    /// These bodies are empty because no field refers to another table or holds text.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
    }
    
    public override string ToString()
    {
        // Lists every field with a comma before the closing brace, for example "{
        // Id:1,GroupId:2,...,RoomWt:10,}".
        return "{ "
        + "Id:" + Id + ","
        + "GroupId:" + GroupId + ","
        + "GroupType:" + GroupType + ","
        + "SubGroupWt:" + SubGroupWt + ","
        + "SubGroupId:" + SubGroupId + ","
        + "SubGroupType:" + SubGroupType + ","
        + "RoomID:" + RoomID + ","
        + "SubGroupNum:" + SubGroupNum + ","
        + "RoomWt:" + RoomWt + ","
        + "}";
    }
}
}
