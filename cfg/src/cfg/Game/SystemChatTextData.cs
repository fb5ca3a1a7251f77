/*
 * Reads one chat text row of ints and strings from a ByteBuf. Only Talktext carries a localization
 * key, so TranslateText rewrites just that field and Resolve has nothing to do.
 */
namespace cfg.Game
{
using System;
using Bright.Serialization;
using System.Collections.Generic;

public sealed class SystemChatTextData : Bright.Config.BeanBase 
{
    public SystemChatTextData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Talkhero = _buf.ReadString();
        // The key sits right before the text it translates in the buffer. Talkhero is plain text
        // and is never passed to the translator.
        Talktext_l10n_key = _buf.ReadString();
        Talktext = _buf.ReadString();
        Delay = _buf.ReadInt();
        Jumpid = _buf.ReadInt();
    }

    public static SystemChatTextData DeserializeSystemChatTextData(ByteBuf _buf)
    {
        return new Game.SystemChatTextData(_buf);
    }

    public int Id { get; private set; }
    public string Talkhero { get; private set; }
    public string Talktext { get; private set; }
    public string Talktext_l10n_key { get; }
    public int Delay { get; private set; }
    public int Jumpid { get; private set; }

    public const int __ID__ = -636092102;
    public override int GetTypeId() => __ID__;

    public  void Resolve(Dictionary<string, object> _tables)
    {
    }

    public  void TranslateText(Func<string, string, string> translator)
    {
        Talktext = translator(Talktext_l10n_key, Talktext);
    }

    public override string ToString()
    {
        // The key is not printed. Null strings appear as empty text because string concatenation
        // treats null as empty.
        return "{ "
        + "Id:" + Id + ","
        + "Talkhero:" + Talkhero + ","
        + "Talktext:" + Talktext + ","
        + "Delay:" + Delay + ","
        + "Jumpid:" + Jumpid + ","
        + "}";
    }
}
}
