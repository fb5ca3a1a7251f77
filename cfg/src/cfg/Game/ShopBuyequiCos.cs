/*
 * Loads rows keyed by Id, each holding InitLv, UpLv and a list of atn values named Suittype. The
 * table deserializes every row from the same ByteBuf in sequence and stores it in a list and in a
 * dictionary. Resolve and TranslateText go through each row and then on to each non-null Suittype
 * element.
 */
namespace cfg.Game
{
public class ShopBuyequiCos
{
    private readonly System.Collections.Generic.Dictionary<int, ShopBuyequiCosData> _dataMap;
    private readonly System.Collections.Generic.List<ShopBuyequiCosData> _dataList;
    
    public ShopBuyequiCos(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, ShopBuyequiCosData>();
        _dataList = new System.Collections.Generic.List<ShopBuyequiCosData>();
        
        // A row count of zero or less yields an empty table.
        for(var n = _buf.ReadSize() ; n > 0 ; --n)
        {
            ShopBuyequiCosData _v;
            _v = ShopBuyequiCosData.DeserializeShopBuyequiCosData(_buf);
            _dataList.Add(_v);
            // A repeated Id throws ArgumentException from Dictionary.Add.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, ShopBuyequiCosData> DataMap => _dataMap;
    public System.Collections.Generic.List<ShopBuyequiCosData> DataList => _dataList;

    /// <summary>
    /// Returns null for a missing Id, while Get and the indexer throw.
    /// </summary>
    public ShopBuyequiCosData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public ShopBuyequiCosData Get(int key) => _Get(key);
    public ShopBuyequiCosData this[int key] => _Get(key);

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

    ShopBuyequiCosData _Get(int key)
    {
        // For example, key 4 gives the message "ShopBuyequiCos --->4".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("ShopBuyequiCos --->" + key);
        return _dataMap[key];
    }
}

public sealed class ShopBuyequiCosData :  Bright.Config.BeanBase 
{
    public const int __ID__ = 1291856701;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Three ints come first, then the Suittype list, whose count is capped at _buf.Size. Each
    /// element is built by atn.Deserializeatn from the bytes that follow, so the element layout
    /// must match what that method reads.
    /// </summary>
    public ShopBuyequiCosData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        InitLv = _buf.ReadInt();
        UpLv = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Suittype = new System.Collections.Generic.List<atn>(n);for(var i = 0 ; i < n ; i++) { atn _e;_e = atn.Deserializeatn(_buf); Suittype.Add(_e);}}
    }

    public static ShopBuyequiCosData DeserializeShopBuyequiCosData(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.ShopBuyequiCosData(_buf);
    }

    public int Id { get; private set; }
    public int InitLv { get; private set; }
    public int UpLv { get; private set; }
    public System.Collections.Generic.List<atn> Suittype { get; private set; }

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // The constructor always assigns Suittype, so only the elements need the null check.
        foreach (var _e in Suittype) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach (var _e in Suittype) { _e?.TranslateText(translator); }
    }
    
    public override string ToString()
    {
        // Suittype is rendered through CollectionToString, which uses each element's own text.
        return "{ "
        + "Id:" + Id + ","
        + "InitLv:" + InitLv + ","
        + "UpLv:" + UpLv + ","
        + "Suittype:" + Bright.Common.StringUtil.CollectionToString(Suittype) + ","
        + "}";
    }
}
}
