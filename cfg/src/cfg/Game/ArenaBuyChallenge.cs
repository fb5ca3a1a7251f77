/*
 * Loads ArenaBuyChallengeData rows from a Bright ByteBuf and keeps them two ways: as a list in
 * buffer order and as a dictionary keyed by Num. Resolve and TranslateText pass from the table to
 * every row, and from each row to every element of its Need list.
 */
using System;
using System.Collections.Generic;


namespace cfg.Game
{ 

public class ArenaBuyChallenge
{
    private readonly Dictionary<int, ArenaBuyChallengeData> _dataMap;
    private readonly List<ArenaBuyChallengeData> _dataList;
    
    public ArenaBuyChallenge(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, ArenaBuyChallengeData>();
        _dataList = new List<ArenaBuyChallengeData>();
        
        // ReadSize gives the row count first, and the rows follow back to back, because each row's
        // constructor reads its fields straight after the previous row's.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.ArenaBuyChallengeData _v;
            _v = ArenaBuyChallengeData.DeserializeArenaBuyChallengeData(_buf);
            _dataList.Add(_v);
            // Dictionary.Add throws ArgumentException when two rows share a Num, so one duplicate
            // key stops the whole load.
            _dataMap.Add(_v.Num, _v);
        }
    }

    public Dictionary<int, ArenaBuyChallengeData> DataMap => _dataMap;
    public List<ArenaBuyChallengeData> DataList => _dataList;

    /// <summary>
    /// Returns null for a missing key, while Get and the indexer throw.
    /// </summary>
    public ArenaBuyChallengeData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public ArenaBuyChallengeData Get(int key) => _Get(key);
    public ArenaBuyChallengeData this[int key] => _Get(key);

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

    private ArenaBuyChallengeData _Get(int key)
    {
        // The message names the table and the key, e.g. "ArenaBuyChallenge --->7" for key 7.
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("ArenaBuyChallenge --->" + key);
        return _dataMap[key];    
    }

}
 
}
 
namespace cfg.Game
{ 
public sealed class ArenaBuyChallengeData :  Bright.Config.BeanBase 
{
    public ArenaBuyChallengeData(Bright.Serialization.ByteBuf _buf) 
    {
        // After Num, an element count for Need is read and clamped to _buf.Size, and that number
        // is both the list capacity and the loop count. A declared count of 5 with a Size of 3
        // reads and stores only 3 elements.
        Num = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Need = new System.Collections.Generic.List<cfg.Game.atn>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e;  _e = atn.Deserializeatn(_buf); Need.Add(_e);}}
    }
    
    public static ArenaBuyChallengeData DeserializeArenaBuyChallengeData(Bright.Serialization.ByteBuf _buf)
    {
        return new ArenaBuyChallengeData(_buf);
    }

    public int Num { get; private set; }
    public System.Collections.Generic.List<cfg.Game.atn> Need { get; private set; }

    public const int __ID__ = -706156046;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // The ?. skips null elements instead of throwing.
        foreach(var _e in Need) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in Need) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        return "{ "
        + "Num:" + Num + ","
        + "Need:" + Bright.Common.StringUtil.CollectionToString(Need) + ","
        + "}";
    }
}
}
