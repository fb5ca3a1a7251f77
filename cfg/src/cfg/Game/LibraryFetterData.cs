/*
 * One fetter row: the scalar ids, a localized name, a level, a list of Hid strings, a Favorlv
 * value, a list of atn rewards, a localized reward description and a Png string. ByteBuf reads are
 * positional, so the constructor must keep exactly this field order. Resolve forwards only to the
 * Prize entries. TranslateText rewrites Name and PrizeDsc from their keys and forwards to each
 * Prize entry.
 */
using scm=System.ComponentModel;
using Bright.Common;
using Bright.Serialization;
using System.Collections.Generic;

namespace cfg.Game
{
using System;

public sealed class LibraryFetterData : Bright.Config.BeanBase 
{
    public const int __ID__ = -764317099;
    public override int GetTypeId() => __ID__;

    public LibraryFetterData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Fid = _buf.ReadInt();
        Ftype = _buf.ReadInt();
        Name_l10n_key = _buf.ReadString();
        Name = _buf.ReadString();
        Lv = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Hid = new List<string>(n);for(var i = 0 ; i < n ; i++) { string _e;  _e = _buf.ReadString(); Hid.Add(_e);}}
        Favorlv = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Prize = new List<cfg.Game.atn>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e;  _e = cfg.Game.atn.Deserializeatn(_buf); Prize.Add(_e);}}
        PrizeDsc_l10n_key = _buf.ReadString();
        PrizeDsc = _buf.ReadString();
        Png = _buf.ReadString();
    }

    public static LibraryFetterData DeserializeLibraryFetterData(ByteBuf _buf)
    {
        return new LibraryFetterData(_buf);
    }

    /// <summary>
    /// 好感ID
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 推到ID
    /// </summary>
    public int Fid { get; private set; }
    /// <summary>
    /// 推到类型
    /// </summary>
    public int Ftype { get; private set; }
    /// <summary>
    /// 名称
    /// </summary>
    public string Name { get; private set; }
    /// <summary>
    /// This key and PrizeDsc_l10n_key have no setters, so they keep the values read from the buffer
    /// after translation.
    /// </summary>
    public string Name_l10n_key { get; }
    /// <summary>
    /// 等级
    /// </summary>
    public int Lv { get; private set; }
    /// <summary>
    /// 所拥有的好感人物,需要大于2条
    /// </summary>
    public List<string> Hid { get; private set; }
    /// <summary>
    /// 好感度获得
    /// </summary>
    public int Favorlv { get; private set; }
    /// <summary>
    /// 奖励
    /// </summary>
    public List<cfg.Game.atn> Prize { get; private set; }
    /// <summary>
    /// 奖励描述
    /// </summary>
    public string PrizeDsc { get; private set; }
    public string PrizeDsc_l10n_key { get; }
    /// <summary>
    /// 图标
    /// </summary>
    public string Png { get; private set; }

    public void Resolve(Dictionary<string, object> _tables)
    {
        // Null entries are skipped. The Hid strings are not resolved against any table here.
        foreach (var _e in Prize) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
    // Each field is overwritten with the translator's result for its key and current value, in the
    // order Name, rewards, description.
    Name = translator(Name_l10n_key, Name);
        foreach (var _e in Prize) { _e?.TranslateText(translator); }
    PrizeDsc = translator(PrizeDsc_l10n_key, PrizeDsc);
    }

    public override string ToString()
    {
        // Both lists go through CollectionToString. The two key fields are left out.
        return "{ "
        + "Id:" + Id + ","
        + "Fid:" + Fid + ","
        + "Ftype:" + Ftype + ","
        + "Name:" + Name + ","
        + "Lv:" + Lv + ","
        + "Hid:" + Bright.Common.StringUtil.CollectionToString(Hid) + ","
        + "Favorlv:" + Favorlv + ","
        + "Prize:" + Bright.Common.StringUtil.CollectionToString(Prize) + ","
        + "PrizeDsc:" + PrizeDsc + ","
        + "Png:" + Png + ","
        + "}";
    }
}
}
