using scm=System.ComponentModel;
using Bright.Common;
using Bright.Serialization;
using System.Collections.Generic;

namespace cfg.Game
{
using System;

/// <summary>
/// One favor-level row, read as Favorlv, name key, name, then Txt. TranslateText translates only
/// Name, because Txt has no paired key field and stays as read.
/// </summary>
public sealed class LibraryFavorlvData : Bright.Config.BeanBase 
{
    public const int __ID__ = 1944134611;
    public override int GetTypeId() => __ID__;

    public LibraryFavorlvData(ByteBuf _buf) 
    {
        Favorlv = _buf.ReadInt();
        Name_l10n_key = _buf.ReadString();
        Name = _buf.ReadString();
        Txt = _buf.ReadString();
    }

    public static LibraryFavorlvData DeserializeLibraryFavorlvData(ByteBuf _buf)
    {
        return new LibraryFavorlvData(_buf);
    }

    /// <summary>
    /// 好感等级
    /// </summary>
    public int Favorlv { get; private set; }
    public string Name { get; private set; }
    /// <summary>
    /// Assigned only in the constructor, so the key survives after Name has been overwritten.
    /// </summary>
    public string Name_l10n_key { get; }
    public string Txt { get; private set; }

    /// <summary>
    /// Nothing to link, since every field here is an int or a string.
    /// </summary>
    public void Resolve(Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
    Name = translator(Name_l10n_key, Name);
    }

    public override string ToString()
    {
        // The key is not printed.
        return "{ "
        + "Favorlv:" + Favorlv + ","
        + "Name:" + Name + ","
        + "Txt:" + Txt + ","
        + "}";
    }
}
}
