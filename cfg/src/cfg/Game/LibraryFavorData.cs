/*
 * One favor row: the Id, Star, Favorlv and Expneed ints, then a length-prefixed list of atn
 * rewards, read from a ByteBuf in that order. Resolve and TranslateText only act on the Prize
 * entries and skip null ones, because the int fields need neither step.
 */
using scm=System.ComponentModel;
using Bright.Common;
using Bright.Serialization;
using System.Collections.Generic;

namespace cfg.Game
{
using System;

public sealed class LibraryFavorData : Bright.Config.BeanBase 
{
    public const int __ID__ = 465616649;
    public override int GetTypeId() => __ID__;

    public LibraryFavorData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Star = _buf.ReadInt();
        Favorlv = _buf.ReadInt();
        Expneed = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Prize = new List<cfg.Game.atn>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e;  _e = cfg.Game.atn.Deserializeatn(_buf); Prize.Add(_e);}}
    }

    public static LibraryFavorData DeserializeLibraryFavorData(ByteBuf _buf)
    {
        return new LibraryFavorData(_buf);
    }

    /// <summary>
    /// ID
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 星级
    /// </summary>
    public int Star { get; private set; }
    /// <summary>
    /// 好感度等级
    /// </summary>
    public int Favorlv { get; private set; }
    /// <summary>
    /// 升级所需好感度
    /// </summary>
    public int Expneed { get; private set; }
    /// <summary>
    /// This list is set once by the constructor and is non-null after it.
    /// </summary>
    public List<cfg.Game.atn> Prize { get; private set; }

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach (var _e in Prize) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach (var _e in Prize) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        // Prize is printed through CollectionToString, which lists the rewards instead of showing
        // the list's type name.
        return "{ "
        + "Id:" + Id + ","
        + "Star:" + Star + ","
        + "Favorlv:" + Favorlv + ","
        + "Expneed:" + Expneed + ","
        + "Prize:" + Bright.Common.StringUtil.CollectionToString(Prize) + ","
        + "}";
    }
}
}
