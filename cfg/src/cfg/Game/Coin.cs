/*
 * Holds CoinData rows read from a ByteBuf, indexed by their string Key rather than an int Id and
 * also kept in file order in a list. The constructor reads a count and then that many rows, and a
 * duplicate Key makes Dictionary.Add throw. Lookups use the dictionary's default string comparer,
 * so keys are matched case-sensitively.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;




namespace cfg.Game
{

public class Coin
{
    private readonly System.Collections.Generic.Dictionary<string, Game.CoinData> _dataMap;
    private readonly System.Collections.Generic.List<Game.CoinData> _dataList;
    
    public Coin(ByteBuf _buf) 
    {
        _dataMap = new System.Collections.Generic.Dictionary<string, Game.CoinData>();
        _dataList = new System.Collections.Generic.List<Game.CoinData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            Game.CoinData _v;
            _v = Game.CoinData.DeserializeCoinData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Key, _v);
        }
    }

    public System.Collections.Generic.Dictionary<string, Game.CoinData> DataMap => _dataMap;
    public System.Collections.Generic.List<Game.CoinData> DataList => _dataList;

    /// <summary>
    /// Returns null for an unknown key. Get and the indexer throw KeyNotFoundException with "Coin
    /// ---&gt;" followed by the key.
    /// </summary>
    public Game.CoinData GetOrDefault(string key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public Game.CoinData Get(string key) => _Get(key);
    public Game.CoinData this[string key] => _Get(key);

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var v in _dataList)
        {
            v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var v in _dataList)
        {
            v.TranslateText(translator);
        }
    }

    private Game.CoinData _Get(string key) { if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("Coin --->" + key); return _dataMap[key]; }
}

}
