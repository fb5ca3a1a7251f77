/*
 * Loads a table that maps Character to Coefficient from a ByteBuf. SellCoefficient reads the row
 * count and deserializes each SellCoefficientData, which holds two ints. It keeps the rows in a
 * list in buffer order and in a dictionary keyed by Character, so each Character may appear only
 * once.
 */
namespace cfg.Game
{
public class SellCoefficient
{
    private readonly System.Collections.Generic.Dictionary<int, SellCoefficientData> _dataMap;
    private readonly System.Collections.Generic.List<SellCoefficientData> _dataList;
    
    public SellCoefficient(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, SellCoefficientData>();
        _dataList = new System.Collections.Generic.List<SellCoefficientData>();
        
        // A count of zero or less leaves both the list and the dictionary empty.
        for(var n = _buf.ReadSize() ; n > 0 ; --n)
        {
            SellCoefficientData _v;
            _v = SellCoefficientData.DeserializeSellCoefficientData(_buf);
            _dataList.Add(_v);
            // A second row with the same Character makes Add throw ArgumentException, so the
            // constructor fails.
            _dataMap.Add(_v.Character, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, SellCoefficientData> DataMap => _dataMap;
    public System.Collections.Generic.List<SellCoefficientData> DataList => _dataList;

    /// <summary>
    /// Returns null when no row has that Character.
    /// </summary>
    public SellCoefficientData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public SellCoefficientData Get(int key) => _Get(key);
    public SellCoefficientData this[int key] => _Get(key);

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

    SellCoefficientData _Get(int key)
    {
        // For example, key 2 gives the message "SellCoefficient --->2".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("SellCoefficient --->" + key);
        return _dataMap[key];
    }
}

public sealed class SellCoefficientData :  Bright.Config.BeanBase 
{
    public const int __ID__ = 46519505;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Character is read first and Coefficient second. Both are raw ints, and no scaling is applied
    /// here.
    /// </summary>
    public SellCoefficientData(Bright.Serialization.ByteBuf _buf) 
    {
        Character = _buf.ReadInt();
        Coefficient = _buf.ReadInt();
    }

    public static SellCoefficientData DeserializeSellCoefficientData(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.SellCoefficientData(_buf);
    }

    public int Character { get; private set; }
    public int Coefficient { get; private set; }

    /// <summary>
    /// Both bodies are empty because the row has no references and no text.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
    }
    
    public override string ToString()
    {
        // For example, Character 2 and Coefficient 150 give "{ Character:2,Coefficient:150,}".
        return "{ "
        + "Character:" + Character + ","
        + "Coefficient:" + Coefficient + ","
        + "}";
    }
}
}
