/*
 * One playback row: the Startid, then a localized title and a localized outcome, each read as its
 * key followed by its text. TranslateText overwrites both texts using their keys. Resolve does
 * nothing, since this row refers to no other table.
 */
using scm=System.ComponentModel;
using Bright.Common;
using Bright.Serialization;
using System.Collections.Generic;

namespace cfg.Game
{
using System;

public sealed class LibraryPlayBackData : Bright.Config.BeanBase 
{
    public const int __ID__ = -1656971036;
    public override int GetTypeId() => __ID__;

    public LibraryPlayBackData(ByteBuf _buf) 
    {
        Startid = _buf.ReadInt();
        LibraryTitle_l10n_key = _buf.ReadString();
        LibraryTitle = _buf.ReadString();
        LibraryOutcome_l10n_key = _buf.ReadString();
        LibraryOutcome = _buf.ReadString();
    }

    public static LibraryPlayBackData DeserializeLibraryPlayBackData(ByteBuf _buf)
    {
        return new LibraryPlayBackData(_buf);
    }

    /// <summary>
    /// 英雄入职剧情
    /// </summary>
    public int Startid { get; private set; }
    public string LibraryTitle { get; private set; }
    public string LibraryTitle_l10n_key { get; }
    public string LibraryOutcome { get; private set; }
    /// <summary>
    /// Both key properties have no setters and are assigned only in the constructor.
    /// </summary>
    public string LibraryOutcome_l10n_key { get; }

    public void Resolve(Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
    // The title is translated before the outcome. Each call receives its key and the current text.
    LibraryTitle = translator(LibraryTitle_l10n_key, LibraryTitle);
    LibraryOutcome = translator(LibraryOutcome_l10n_key, LibraryOutcome);
    }

    public override string ToString()
    {
        // The key fields are not printed.
        return "{ "
        + "Startid:" + Startid + ","
        + "LibraryTitle:" + LibraryTitle + ","
        + "LibraryOutcome:" + LibraryOutcome + ","
        + "}";
    }
}
}
