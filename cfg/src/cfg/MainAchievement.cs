/*
 * Deserializes achievement rows from a ByteBuf into an ordered list and a dictionary keyed by Key
 * rather than by Id. A row holds integer Key, Id and Taskid fields, a localized Title stored as
 * key plus default text, a Reword list of atn entries and an Icon string. A lookup by Key returns
 * null through GetOrDefault, or throws KeyNotFoundException through Get and the indexer. Resolve
 * and TranslateText walk every row.
 */
using Bright.Serialization;
using System;
using System.Collections.Generic;
namespace cfg
{
namespace Game
{
public class MainAchievement
{
    private readonly System.Collections.Generic.Dictionary<int, MainAchievementData> _dataMap;
    private readonly System.Collections.Generic.List<MainAchievementData> _dataList;
    
    public MainAchievement(ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, MainAchievementData>();
        _dataList = new System.Collections.Generic.List<MainAchievementData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            MainAchievementData _v;
            _v = MainAchievementData.DeserializeMainAchievementData(_buf);
            _dataList.Add(_v);
            // The map is keyed by Key, so only Key must be unique. Several rows may share an Id,
            // and those rows can only be reached by scanning DataList.
            _dataMap.Add(_v.Key, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, MainAchievementData> DataMap => _dataMap;
    public System.Collections.Generic.List<MainAchievementData> DataList => _dataList;

    public MainAchievementData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public MainAchievementData Get(int key) => _Get(key);
    public MainAchievementData this[int key] => _Get(key);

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

    private MainAchievementData _Get(int key)
    {
        // A missing key, for example 7, throws with the message "MainAchievement --->7".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("MainAchievement --->" + key);
        return _dataMap[key];
    }
}
public sealed class MainAchievementData :  Bright.Config.BeanBase 
{
    public MainAchievementData(ByteBuf _buf) 
    {
        // Key is read before Id, matching the buffer layout, and every later read depends on this
        // order.
        Key = _buf.ReadInt();
        Id = _buf.ReadInt();
        Title_l10n_key = _buf.ReadString(); Title = _buf.ReadString();
        Taskid = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Reword = new System.Collections.Generic.List<atn>(n);for(var i = 0 ; i < n ; i++) { atn _e;  _e = atn.Deserializeatn(_buf); Reword.Add(_e);}}
        Icon = _buf.ReadString();
    }

    public static MainAchievementData DeserializeMainAchievementData(ByteBuf _buf)
    {
        return new Game.MainAchievementData(_buf);
    }

    /// <summary>
    /// 唯一键（前端）
    /// </summary>
    public int Key { get; private set; }
    /// <summary>
    /// id
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 标题
    /// </summary>
    public string Title { get; private set; }
    public string Title_l10n_key { get; }
    /// <summary>
    /// 解锁任务id，teleporttalk，maintask
    /// </summary>
    public int Taskid { get; private set; }
    /// <summary>
    /// 奖励 
    /// </summary>
    public System.Collections.Generic.List<atn> Reword { get; private set; }
    /// <summary>
    /// 图标/primary_6_xx
    /// </summary>
    public string Icon { get; private set; }
    
    public const int __ID__ = 587955332;
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
        // The constructor always assigns Reword, so only its elements are null-checked.
        foreach(var _e in Reword) { _e?.Resolve(_tables); }
    }
    
    public void TranslateText(System.Func<string, string, string> translator)
    {
        // Title is translated before the Reword entries. Icon is not passed to the translator and
        // keeps the string read from the buffer.
        Title = translator(Title_l10n_key, Title);
        foreach(var _e in Reword) { _e?.TranslateText(translator); }
    }
    
    public override string ToString()
    {
        return "{ "
        + "Key:" + Key + ","
        + "Id:" + Id + ","
        + "Title:" + Title + ","
        + "Taskid:" + Taskid + ","
        + "Reword:" + Bright.Common.StringUtil.CollectionToString(Reword) + ","
        + "Icon:" + Icon + ","
        + "}";
    }
}

}
}
