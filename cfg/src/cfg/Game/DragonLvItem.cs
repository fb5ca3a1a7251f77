/*
 * Loads DragonLvItemData rows from a ByteBuf after a size prefix. Rows go into a list in stream
 * order and into a dictionary keyed by the integer Key field, not the string Id. Lookups go
 * through the dictionary: GetOrDefault gives null for an absent key, while Get and the indexer
 * throw KeyNotFoundException naming this table. Resolve and TranslateText reach each row in list
 * order.
 */
using System;
using System.Collections.Generic;


namespace cfg.Game
{
public class DragonLvItem
{
    private readonly System.Collections.Generic.Dictionary<int, Game.DragonLvItemData> _dataMap;
    private readonly System.Collections.Generic.List<Game.DragonLvItemData> _dataList;
    
    public DragonLvItem(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, Game.DragonLvItemData>();
        _dataList = new System.Collections.Generic.List<Game.DragonLvItemData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            Game.DragonLvItemData _v;
            _v = Game.DragonLvItemData.DeserializeDragonLvItemData(_buf);
            _dataList.Add(_v);
            // A repeated Key makes Dictionary.Add throw, so two rows with different string Ids but
            // the same Key cannot both load.
            _dataMap.Add(_v.Key, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, Game.DragonLvItemData> DataMap => _dataMap;
    public System.Collections.Generic.List<Game.DragonLvItemData> DataList => _dataList;

    public Game.DragonLvItemData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public Game.DragonLvItemData Get(int key) => _Get(key);


    public Game.DragonLvItemData this[int key] => _Get(key);

    private Game.DragonLvItemData _Get(int key) 
    { 
        if(!_dataMap.ContainsKey(key)){ throw new System.Collections.Generic.KeyNotFoundException("DragonLvItem --->"+ key); }
        return _dataMap[key];
    }

    public void Resolve(Dictionary<string, object> _tables)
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
}
}
