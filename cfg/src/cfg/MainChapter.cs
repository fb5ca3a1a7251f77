/*
 * Deserializes the main-line chapter table from a ByteBuf into an ordered list and an Id-keyed
 * dictionary. Each chapter row mixes integers, an enum Type, a single Reward atn, a
 * Venturecurrency list of atn entries, a Models list of integers and several path strings. It also
 * holds five localized texts stored as key plus default text. Resolve passes the call to Reward
 * and to each Venturecurrency entry. TranslateText does the same with the translator and also
 * replaces the five texts.
 */
using Bright.Serialization;
using System;
using System.Collections.Generic;
namespace cfg
{
namespace Game
{
/// <summary>
/// 主线章节表
/// </summary>
public class MainChapter
{
    private readonly System.Collections.Generic.Dictionary<int, MainChapterData> _dataMap;
    private readonly System.Collections.Generic.List<MainChapterData> _dataList;
    
    public MainChapter(ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, MainChapterData>();
        _dataList = new System.Collections.Generic.List<MainChapterData>();
        
        // Rows are stored in buffer order, and a repeated Id makes Add throw ArgumentException.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            MainChapterData _v;
            _v = MainChapterData.DeserializeMainChapterData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, MainChapterData> DataMap => _dataMap;
    public System.Collections.Generic.List<MainChapterData> DataList => _dataList;

    /// <summary>
    /// Returns null for a missing Id, while Get and the indexer throw through _Get.
    /// </summary>
    public MainChapterData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public MainChapterData Get(int key) => _Get(key);
    public MainChapterData this[int key] => _Get(key);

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

    private MainChapterData _Get(int key)
    {
        // For example, a missing key 12 throws with the message "MainChapter --->12".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("MainChapter --->" + key);
        return _dataMap[key];
    }
}
public sealed class MainChapterData :  Bright.Config.BeanBase 
{
    public MainChapterData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        // The integer is cast straight to EMainLineChapterType. C# does not check such casts, so a
        // value with no named member is stored as it is.
        Type = (cfg.TEnum.EMainLineChapterType)_buf.ReadInt();
        // Reward is a single atn read inline, unlike Venturecurrency, which is a length-prefixed
        // list.
        Reward = atn.Deserializeatn(_buf);
        Describe_l10n_key = _buf.ReadString(); Describe = _buf.ReadString();
        Achunlock = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Venturecurrency = new System.Collections.Generic.List<atn>(n);for(var i = 0 ; i < n ; i++) { atn _e;  _e = atn.Deserializeatn(_buf); Venturecurrency.Add(_e);}}
        Name_l10n_key = _buf.ReadString(); Name = _buf.ReadString();
        Worldname_l10n_key = _buf.ReadString(); Worldname = _buf.ReadString();
        // Map, Bosspng and Image are read as plain strings with no key, so TranslateText leaves
        // them unchanged.
        Map = _buf.ReadString();
        Title_l10n_key = _buf.ReadString(); Title = _buf.ReadString();
        Desc_l10n_key = _buf.ReadString(); Desc = _buf.ReadString();
        Starreward = _buf.ReadInt();
        Exploreward = _buf.ReadInt();
        Bosspro = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Models = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); Models.Add(_e);}}
        Bosspng = _buf.ReadString();
        Image = _buf.ReadString();
    }

    public static MainChapterData DeserializeMainChapterData(ByteBuf _buf)
    {
        return new Game.MainChapterData(_buf);
    }

    public int Id { get; private set; }
    public cfg.TEnum.EMainLineChapterType Type { get; private set; }
    public atn Reward { get; private set; }
    /// <summary>
    /// 章节简述
    /// </summary>
    public string Describe { get; private set; }
    public string Describe_l10n_key { get; }
    public int Achunlock { get; private set; }
    public System.Collections.Generic.List<atn> Venturecurrency { get; private set; }
    /// <summary>
    /// 章节名称
    /// </summary>
    public string Name { get; private set; }
    public string Name_l10n_key { get; }
    /// <summary>
    /// 区域名称
    /// </summary>
    public string Worldname { get; private set; }
    public string Worldname_l10n_key { get; }
    /// <summary>
    /// 地图路径
    /// </summary>
    public string Map { get; private set; }
    /// <summary>
    /// 头部标题
    /// </summary>
    public string Title { get; private set; }
    public string Title_l10n_key { get; }
    /// <summary>
    /// 头部描述
    /// </summary>
    public string Desc { get; private set; }
    public string Desc_l10n_key { get; }
    public int Starreward { get; private set; }
    public int Exploreward { get; private set; }
    /// <summary>
    /// boss提示
    /// </summary>
    public int Bosspro { get; private set; }
    /// <summary>
    /// boss模型展示
    /// </summary>
    public System.Collections.Generic.List<int> Models { get; private set; }
    /// <summary>
    /// 章节地图boss标识图路径
    /// </summary>
    public string Bosspng { get; private set; }
    /// <summary>
    /// 图片路径
    /// </summary>
    public string Image { get; private set; }
    
    public const int __ID__ = 2014963746;
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
        // Reward may be null, hence the null-conditional. The Venturecurrency list is always
        // assigned by the constructor, so only its elements are checked.
        Reward?.Resolve(_tables);
        foreach(var _e in Venturecurrency) { _e?.Resolve(_tables); }
    }
    
    public void TranslateText(System.Func<string, string, string> translator)
    {
        Reward?.TranslateText(translator);
        // Each call gets the row's key and current text, for example translator(Name_l10n_key,
        // Name), and its result replaces the text. The keys stay fixed.
        Describe = translator(Describe_l10n_key, Describe);
        foreach(var _e in Venturecurrency) { _e?.TranslateText(translator); }
        Name = translator(Name_l10n_key, Name);
        Worldname = translator(Worldname_l10n_key, Worldname);
        Title = translator(Title_l10n_key, Title);
        Desc = translator(Desc_l10n_key, Desc);
    }
    
    public override string ToString()
    {
        // Prints the current, possibly translated, text values rather than their keys. Type
        // appears by its enum name, or by its number when it has no named member.
        return "{ "
        + "Id:" + Id + ","
        + "Type:" + Type + ","
        + "Reward:" + Reward + ","
        + "Describe:" + Describe + ","
        + "Achunlock:" + Achunlock + ","
        + "Venturecurrency:" + Bright.Common.StringUtil.CollectionToString(Venturecurrency) + ","
        + "Name:" + Name + ","
        + "Worldname:" + Worldname + ","
        + "Map:" + Map + ","
        + "Title:" + Title + ","
        + "Desc:" + Desc + ","
        + "Starreward:" + Starreward + ","
        + "Exploreward:" + Exploreward + ","
        + "Bosspro:" + Bosspro + ","
        + "Models:" + Bright.Common.StringUtil.CollectionToString(Models) + ","
        + "Bosspng:" + Bosspng + ","
        + "Image:" + Image + ","
        + "}";
    }
}

}
}
