/*
 * Reads one story talk row from a ByteBuf. Heroname is the only localized field, so TranslateText
 * replaces it and Resolve has nothing to link.
 */
namespace cfg.Game
{
using System;
using Bright.Serialization;
using System.Collections.Generic;

public sealed class SystemStroyTalkData : Bright.Config.BeanBase 
{
    public SystemStroyTalkData(ByteBuf _buf) 
    {
        // Three ints come first, then the Herohead string, then the key and text pair for the
        // name, then Storytalk. This order must match the buffer layout exactly.
        Id = _buf.ReadInt();
        Opentime = _buf.ReadInt();
        Groupid = _buf.ReadInt();
        Herohead = _buf.ReadString();
        Heroname_l10n_key = _buf.ReadString();
        Heroname = _buf.ReadString();
        Storytalk = _buf.ReadInt();
    }

    public static SystemStroyTalkData DeserializeSystemStroyTalkData(ByteBuf _buf)
    {
        return new Game.SystemStroyTalkData(_buf);
    }

    public int Id { get; private set; }
    public int Opentime { get; private set; }
    public int Groupid { get; private set; }
    public string Herohead { get; private set; }
    public string Heroname { get; private set; }
    public string Heroname_l10n_key { get; }
    public int Storytalk { get; private set; }

    public const int __ID__ = -2036264570;
    public override int GetTypeId() => __ID__;

    public  void Resolve(Dictionary<string, object> _tables)
    {
    }

    public  void TranslateText(Func<string, string, string> translator)
    {
        // The translator receives the getter-only key with the current name, and its return value
        // becomes the new Heroname.
        Heroname = translator(Heroname_l10n_key, Heroname);
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Opentime:" + Opentime + ","
        + "Groupid:" + Groupid + ","
        + "Herohead:" + Herohead + ","
        + "Heroname:" + Heroname + ","
        + "Storytalk:" + Storytalk + ","
        + "}";
    }
}
}
