/*
 * One bubble row, read from a ByteBuf in the fixed order Id, text key, text. The reads are
 * positional, so changing their order would misread every later field. TranslateText replaces Txt
 * with the translator's result for the key and the current text.
 */
using scm=System.ComponentModel;
using Bright.Common;
using Bright.Serialization;
using System.Collections.Generic;

namespace cfg.Game
{
using System;

public sealed class LibraryBubbleData : Bright.Config.BeanBase 
{
    public const int __ID__ = 1254622837;
    public override int GetTypeId() => __ID__;

    public LibraryBubbleData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Txt_l10n_key = _buf.ReadString();
        Txt = _buf.ReadString();
    }

    public static LibraryBubbleData DeserializeLibraryBubbleData(ByteBuf _buf)
    {
        return new LibraryBubbleData(_buf);
    }

    /// <summary>
    /// ID
    /// </summary>
    public int Id { get; private set; }
    public string Txt { get; private set; }
    /// <summary>
    /// The key has no setter and is assigned only in the constructor, so every later translation
    /// looks up the same key.
    /// </summary>
    public string Txt_l10n_key { get; }

    /// <summary>
    /// Empty because this row holds no references to other tables.
    /// </summary>
    public void Resolve(Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
    // The translator receives the key first and the current Txt second. A second call passes the
    // already translated text as the second argument.
    Txt = translator(Txt_l10n_key, Txt);
    }

    public override string ToString()
    {
        // The key field is left out of this output.
        return "{ "
        + "Id:" + Id + ","
        + "Txt:" + Txt + ","
        + "}";
    }
}
}
