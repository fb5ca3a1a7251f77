/*
 * Holds one row decoded from a ByteBuf: an Id, a localizable Describe with its l10n key, two enum
 * fields and two ints. Only Describe changes after construction, through TranslateText. Resolve
 * has nothing to link.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;
using cfg;



namespace cfg.Game
{ 
public sealed class PandamasYxjxData : Bright.Config.BeanBase 
{
    public const int __ID__ = -1046165288;

    public PandamasYxjxData(ByteBuf _buf) 
    {
        // Reads follow the binary layout in order, with the l10n key read before Describe. Camp
        // and Occupation are cast straight from ints, so a number with no matching enum member is
        // kept as a raw value.
        Id = _buf.ReadInt();
        Describe_l10n_key = _buf.ReadString();
        Describe = _buf.ReadString();
        Camp = (cfg.TEnum.ERace)_buf.ReadInt();
        Occupation = (cfg.TEnum.EJob)_buf.ReadInt();
        Register = _buf.ReadInt();
        ExpBonus = _buf.ReadInt();
    }

    public static PandamasYxjxData DeserializePandamasYxjxData(ByteBuf _buf)
    {
          return new PandamasYxjxData(_buf);
    }

    public int Id { get; private set; }
    public string Describe { get; private set; }
    public string Describe_l10n_key { get; }
    public cfg.TEnum.ERace Camp { get; private set; }
    public cfg.TEnum.EJob Occupation { get; private set; }
    public int Register { get; private set; }
    public int ExpBonus { get; private set; }
    
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // The translator receives the key and the current Describe, and its result replaces
        // Describe. A second call passes the already translated text as the second argument.
        Describe = translator(Describe_l10n_key, Describe);
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Describe:" + Describe + ","
        + "Camp:" + Camp + ","
        + "Occupation:" + Occupation + ","
        + "Register:" + Register + ","
        + "ExpBonus:" + ExpBonus + ","
        + "}";
    }
}
}
