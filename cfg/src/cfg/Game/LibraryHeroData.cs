/*
 * One hero row. The constructor reads Hid, the name key and Name, and Star, then seven
 * length-prefixed lists with the Startid and Rightend ints between the second and third lists.
 * Each list count is capped at the buffer's Size, and every list is non-null afterwards, though it
 * may be empty. Resolve forwards to the two atn reward lists, SpecialStroyprize before Stroyprize,
 * and skips null entries. TranslateText also replaces Name from its key.
 */
using scm=System.ComponentModel;
using Bright.Common;
using Bright.Serialization;
using System.Collections.Generic;

namespace cfg.Game
{
using System;

public sealed class LibraryHeroData : Bright.Config.BeanBase 
{
    public const int __ID__ = 1808545443;
    public override int GetTypeId() => __ID__;

    public LibraryHeroData(ByteBuf _buf) 
    {
        Hid = _buf.ReadString();
        Name_l10n_key = _buf.ReadString();
        Name = _buf.ReadString();
        Star = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);History = new List<string>(n);for(var i = 0 ; i < n ; i++) { string _e;  _e = _buf.ReadString(); History.Add(_e);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Favorlv = new List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); Favorlv.Add(_e);}}
        // These two ints come after the Favorlv list and before SpecialStroyprize. Moving either
        // read would shift every later field.
        Startid = _buf.ReadInt();
        Rightend = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);SpecialStroyprize = new List<cfg.Game.atn>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e;  _e = cfg.Game.atn.Deserializeatn(_buf); SpecialStroyprize.Add(_e);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Endid = new List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); Endid.Add(_e);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Stroyprize = new List<cfg.Game.atn>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e;  _e = cfg.Game.atn.Deserializeatn(_buf); Stroyprize.Add(_e);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);PlotUnlock = new List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); PlotUnlock.Add(_e);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Fid = new List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); Fid.Add(_e);}}
    }

    public static LibraryHeroData DeserializeLibraryHeroData(ByteBuf _buf)
    {
        return new LibraryHeroData(_buf);
    }

    /// <summary>
    /// 角色ID
    /// </summary>
    public string Hid { get; private set; }
    /// <summary>
    /// 角色名称
    /// </summary>
    public string Name { get; private set; }
    /// <summary>
    /// Assigned only in the constructor, so it is still available after Name is translated.
    /// </summary>
    public string Name_l10n_key { get; }
    /// <summary>
    /// 英雄星级
    /// </summary>
    public int Star { get; private set; }
    /// <summary>
    /// 历史
    /// </summary>
    public List<string> History { get; private set; }
    public List<int> Favorlv { get; private set; }
    /// <summary>
    /// 入职剧情id
    /// </summary>
    public int Startid { get; private set; }
    /// <summary>
    /// 右结局id(只有历史角色才有)
    /// </summary>
    public int Rightend { get; private set; }
    /// <summary>
    /// 英雄上传物体奖励
    /// </summary>
    public List<cfg.Game.atn> SpecialStroyprize { get; private set; }
    /// <summary>
    /// 英雄解锁剧情表idArray(this is hero's table with other table)
    /// </summary>
    public List<int> Endid { get; private set; }
    /// <summary>
    /// 英雄解锁剧情奖励道具
    /// </summary>
    public List<cfg.Game.atn> Stroyprize { get; private set; }
    /// <summary>
    /// 英雄剧情解锁条件
    /// </summary>
    public List<int> PlotUnlock { get; private set; }
    /// <summary>
    /// 解锁好感前端用来控制角色相关预制体
    /// </summary>
    public List<int> Fid { get; private set; }

    public void Resolve(Dictionary<string, object> _tables)
    {
        // Only the two atn lists are resolved. The int and string lists need no linking here.
        foreach (var _e in SpecialStroyprize) { _e?.Resolve(_tables); }
        foreach (var _e in Stroyprize) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
    // Only Name is translated. The History strings stay as read.
    Name = translator(Name_l10n_key, Name);
        foreach (var _e in SpecialStroyprize) { _e?.TranslateText(translator); }
        foreach (var _e in Stroyprize) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        // Every list is printed through CollectionToString. The name key is not printed.
        return "{ "
        + "Hid:" + Hid + ","
        + "Name:" + Name + ","
        + "Star:" + Star + ","
        + "History:" + Bright.Common.StringUtil.CollectionToString(History) + ","
        + "Favorlv:" + Bright.Common.StringUtil.CollectionToString(Favorlv) + ","
        + "Startid:" + Startid + ","
        + "Rightend:" + Rightend + ","
        + "SpecialStroyprize:" + Bright.Common.StringUtil.CollectionToString(SpecialStroyprize) + ","
        + "Endid:" + Bright.Common.StringUtil.CollectionToString(Endid) + ","
        + "Stroyprize:" + Bright.Common.StringUtil.CollectionToString(Stroyprize) + ","
        + "PlotUnlock:" + Bright.Common.StringUtil.CollectionToString(PlotUnlock) + ","
        + "Fid:" + Bright.Common.StringUtil.CollectionToString(Fid) + ","
        + "}";
    }
}
}
