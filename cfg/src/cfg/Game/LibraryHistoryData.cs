/*
 * One history row: the Histroy id, a localized name, a localized text and a list of atn rewards,
 * read in that order. TranslateText overwrites both Name and Txt from their keys, then forwards to
 * every non-null reward. Resolve only forwards to the rewards.
 */
using scm=System.ComponentModel;
using Bright.Common;
using Bright.Serialization;
using System.Collections.Generic;

namespace cfg.Game
{
using System;

public sealed class LibraryHistoryData : Bright.Config.BeanBase 
{
    public const int __ID__ = -163361249;
    public override int GetTypeId() => __ID__;

    public LibraryHistoryData(ByteBuf _buf) 
    {
        Histroy = _buf.ReadString();
        Name_l10n_key = _buf.ReadString();
        Name = _buf.ReadString();
        Txt_l10n_key = _buf.ReadString();
        Txt = _buf.ReadString();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Prize = new List<cfg.Game.atn>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e;  _e = cfg.Game.atn.Deserializeatn(_buf); Prize.Add(_e);}}
    }

    public static LibraryHistoryData DeserializeLibraryHistoryData(ByteBuf _buf)
    {
        return new LibraryHistoryData(_buf);
    }

    /// <summary>
    /// 这段历史ID
    /// </summary>
    public string Histroy { get; private set; }
    public string Name { get; private set; }
    /// <summary>
    /// This key and Txt_l10n_key have no setters and keep the values read from the buffer after
    /// translation.
    /// </summary>
    public string Name_l10n_key { get; }
    public string Txt { get; private set; }
    public string Txt_l10n_key { get; }
    public List<cfg.Game.atn> Prize { get; private set; }

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach (var _e in Prize) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
    // The text fields are translated before the rewards. Each call passes its key first and its
    // current value second.
    Name = translator(Name_l10n_key, Name);
    Txt = translator(Txt_l10n_key, Txt);
        foreach (var _e in Prize) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        // Neither key is printed.
        return "{ "
        + "Histroy:" + Histroy + ","
        + "Name:" + Name + ","
        + "Txt:" + Txt + ","
        + "Prize:" + Bright.Common.StringUtil.CollectionToString(Prize) + ","
        + "}";
    }
}
}
