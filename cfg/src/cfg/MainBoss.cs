/*
 * Deserializes boss rows from a ByteBuf into an ordered list and an Id-keyed dictionary. Each row
 * holds four integers, a FormatList of integers and a Reward list of atn entries. Neither Resolve
 * nor TranslateText changes the row's own fields. Both only pass the call to each non-null Reward
 * entry, so FormatList is left as read.
 */
using Bright.Serialization;
using System;
using System.Collections.Generic;
namespace cfg
{
namespace Game
{
public class MainBoss
{
    private readonly System.Collections.Generic.Dictionary<int, MainBossData> _dataMap;
    private readonly System.Collections.Generic.List<MainBossData> _dataList;
    
    public MainBoss(ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, MainBossData>();
        _dataList = new System.Collections.Generic.List<MainBossData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            MainBossData _v;
            _v = MainBossData.DeserializeMainBossData(_buf);
            _dataList.Add(_v);
            // A duplicate Id makes Add throw ArgumentException, which abandons the table partway
            // through the buffer.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, MainBossData> DataMap => _dataMap;
    public System.Collections.Generic.List<MainBossData> DataList => _dataList;

    /// <summary>
    /// Returns null for a missing Id. Get and the indexer throw KeyNotFoundException instead, with
    /// a message such as "MainBoss ---&gt;3".
    /// </summary>
    public MainBossData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public MainBossData Get(int key) => _Get(key);
    public MainBossData this[int key] => _Get(key);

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

    private MainBossData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("MainBoss --->" + key);
        return _dataMap[key];
    }
}
public sealed class MainBossData :  Bright.Config.BeanBase 
{
    public MainBossData(ByteBuf _buf) 
    {
        // The four integers must be read in this order before the two lists, because each read
        // advances the buffer.
        Id = _buf.ReadInt();
        MonsterChapter = _buf.ReadInt();
        MonsterStrength = _buf.ReadInt();
        Battlereadyid = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);FormatList = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); FormatList.Add(_e);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Reward = new System.Collections.Generic.List<atn>(n);for(var i = 0 ; i < n ; i++) { atn _e;  _e = atn.Deserializeatn(_buf); Reward.Add(_e);}}
    }

    public static MainBossData DeserializeMainBossData(ByteBuf _buf)
    {
        return new Game.MainBossData(_buf);
    }

    public int Id { get; private set; }
    public int MonsterChapter { get; private set; }
    public int MonsterStrength { get; private set; }
    public int Battlereadyid { get; private set; }
    public System.Collections.Generic.List<int> FormatList { get; private set; }
    public System.Collections.Generic.List<atn> Reward { get; private set; }
    
    public const int __ID__ = 923446796;
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
        // Reward is always assigned by the constructor, so only its elements need the null check.
        foreach(var _e in Reward) { _e?.Resolve(_tables); }
    }
    
    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in Reward) { _e?.TranslateText(translator); }
    }
    
    public override string ToString()
    {
        // CollectionToString renders both lists inline within the one-line summary.
        return "{ "
        + "Id:" + Id + ","
        + "MonsterChapter:" + MonsterChapter + ","
        + "MonsterStrength:" + MonsterStrength + ","
        + "Battlereadyid:" + Battlereadyid + ","
        + "FormatList:" + Bright.Common.StringUtil.CollectionToString(FormatList) + ","
        + "Reward:" + Bright.Common.StringUtil.CollectionToString(Reward) + ","
        + "}";
    }
}

}
}
