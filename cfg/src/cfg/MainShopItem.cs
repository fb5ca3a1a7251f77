/*
 * Deserializes shop entries from a ByteBuf into an ordered list and a dictionary keyed by Key,
 * with Shopid kept as a plain field. Each entry has two length-prefixed atn lists, Itemsell and
 * Need, followed by two integers, Bugtime and Unlock. Resolve and TranslateText change nothing on
 * the entry itself. They pass the call to every non-null element of Itemsell and then of Need.
 */
using Bright.Serialization;
using System;
using System.Collections.Generic;
namespace cfg
{
namespace Game
{
public class MainShopItem
{
    private readonly System.Collections.Generic.Dictionary<int, MainShopItemData> _dataMap;
    private readonly System.Collections.Generic.List<MainShopItemData> _dataList;
    
    public MainShopItem(ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, MainShopItemData>();
        _dataList = new System.Collections.Generic.List<MainShopItemData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            MainShopItemData _v;
            _v = MainShopItemData.DeserializeMainShopItemData(_buf);
            _dataList.Add(_v);
            // Only Key must be unique. Many entries can share a Shopid, and the map does not group
            // them, so finding all entries of one shop means scanning DataList.
            _dataMap.Add(_v.Key, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, MainShopItemData> DataMap => _dataMap;
    public System.Collections.Generic.List<MainShopItemData> DataList => _dataList;

    /// <summary>
    /// Returns null for a missing Key, while Get and the indexer throw KeyNotFoundException with a
    /// message such as "MainShopItem ---&gt;5".
    /// </summary>
    public MainShopItemData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public MainShopItemData Get(int key) => _Get(key);
    public MainShopItemData this[int key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _v in _dataList)
        {
            _v.Resolve(_tables);
        }
    }
    
    public void TranslateText(Func<string, string, string> translator)
    {
        foreach(var _v in _dataList)
        {
            _v.TranslateText(translator);
        }
    }

    private MainShopItemData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("MainShopItem --->" + key);
        return _dataMap[key];
    }
}
public sealed class MainShopItemData :  Bright.Config.BeanBase 
{
    public MainShopItemData(ByteBuf _buf) 
    {
        Key = _buf.ReadInt();
        Shopid = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Itemsell = new System.Collections.Generic.List<atn>(n);for(var i = 0 ; i < n ; i++) { atn _e;  _e = atn.Deserializeatn(_buf); Itemsell.Add(_e);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Need = new System.Collections.Generic.List<atn>(n);for(var i = 0 ; i < n ; i++) { atn _e;  _e = atn.Deserializeatn(_buf); Need.Add(_e);}}
        Bugtime = _buf.ReadInt();
        Unlock = _buf.ReadInt();
    }

    public static MainShopItemData DeserializeMainShopItemData(ByteBuf _buf)
    {
        return new Game.MainShopItemData(_buf);
    }

    public int Key { get; private set; }
    public int Shopid { get; private set; }
    public System.Collections.Generic.List<atn> Itemsell { get; private set; }
    public System.Collections.Generic.List<atn> Need { get; private set; }
    public int Bugtime { get; private set; }
    public int Unlock { get; private set; }
    
    public const int __ID__ = -185474744;
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
        // Both lists are always assigned by the constructor, so only their elements need null
        // checks.
        foreach(var _e in Itemsell) { _e?.Resolve(_tables); }
        foreach(var _e in Need) { _e?.Resolve(_tables); }
    }
    
    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in Itemsell) { _e?.TranslateText(translator); }
        foreach(var _e in Need) { _e?.TranslateText(translator); }
    }
    
    public override string ToString()
    {
        return "{ "
        + "Key:" + Key + ","
        + "Shopid:" + Shopid + ","
        + "Itemsell:" + Bright.Common.StringUtil.CollectionToString(Itemsell) + ","
        + "Need:" + Bright.Common.StringUtil.CollectionToString(Need) + ","
        + "Bugtime:" + Bugtime + ","
        + "Unlock:" + Unlock + ","
        + "}";
    }
}

}
}
