/*
 * Loads DrawCardData rows from a Bright ByteBuf into a list in buffer order and a dictionary keyed
 * by Key. Each row reads seven scalar fields in a fixed order, so the buffer must hold them in
 * exactly that order. Rows hold no references or translatable text, so the table's Resolve and
 * TranslateText passes reach every row but change nothing.
 */
using System;
using System.Collections.Generic;


namespace cfg.Game
{ 

public class DrawCard
{
    private readonly Dictionary<int, DrawCardData> _dataMap;
    private readonly List<DrawCardData> _dataList;
    
    public DrawCard(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, DrawCardData>();
        _dataList = new List<DrawCardData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.DrawCardData _v;
            _v = DrawCardData.DeserializeDrawCardData(_buf);
            _dataList.Add(_v);
            // Keyed by the row's Key field. A repeated Key makes Dictionary.Add throw and stops
            // the load.
            _dataMap.Add(_v.Key, _v);
        }
    }

    public Dictionary<int, DrawCardData> DataMap => _dataMap;
    public List<DrawCardData> DataList => _dataList;

    /// <summary>
    /// Null when the key is absent, so callers can test for a missing row without catching an
    /// exception.
    /// </summary>
    public DrawCardData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public DrawCardData Get(int key) => _Get(key);
    public DrawCardData this[int key] => _Get(key);

    public void Resolve(Dictionary<string, object> _tables)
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

    private DrawCardData _Get(int key)
    {
        // Throws KeyNotFoundException naming the table, e.g. "DrawCard --->12" for key 12.
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("DrawCard --->" + key);
        return _dataMap[key];    
    }

}
 
}
 
namespace cfg.Game
{ 
public sealed class DrawCardData :  Bright.Config.BeanBase 
{
    public DrawCardData(Bright.Serialization.ByteBuf _buf) 
    {
        // The reads must keep this order because the buffer carries no field tags. Moving one read
        // would shift every value after it.
        Key = _buf.ReadInt();
        RecruitmentType = _buf.ReadInt();
        CardPoolType = _buf.ReadString();
        Star = _buf.ReadInt();
        Rece = _buf.ReadInt();
        Id = _buf.ReadString();
        Weight = _buf.ReadInt();
    }
    
    public static DrawCardData DeserializeDrawCardData(Bright.Serialization.ByteBuf _buf)
    {
        return new DrawCardData(_buf);
    }

    public int Key { get; private set; }
    public int RecruitmentType { get; private set; }
    public string CardPoolType { get; private set; }
    public int Star { get; private set; }
    public int Rece { get; private set; }
    public string Id { get; private set; }
    public int Weight { get; private set; }

    public const int __ID__ = -371601222;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Empty, because no field here refers to another table, yet the table still calls it once per
    /// row.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
    }

    public override string ToString()
    {
        return "{ "
        + "Key:" + Key + ","
        + "RecruitmentType:" + RecruitmentType + ","
        + "CardPoolType:" + CardPoolType + ","
        + "Star:" + Star + ","
        + "Rece:" + Rece + ","
        + "Id:" + Id + ","
        + "Weight:" + Weight + ","
        + "}";
    }
}
}
