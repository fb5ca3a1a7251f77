/*
 * Holds one row decoded from a ByteBuf: several ints, an EHeroStar value in Sift, a localizable
 * Text and one atn in Remake. Exework, read first, is the key that Passon uses. Resolve passes to
 * Remake. TranslateText replaces Text and then passes to Remake.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;
using cfg;



namespace cfg.Game
{ 
public sealed class PassonData : Bright.Config.BeanBase 
{
    public const int __ID__ = -1897293578;

    public PassonData(ByteBuf _buf) 
    {
        // Reads follow the binary layout. Exework stays first and Text_l10n_key precedes Text, and
        // Remake is read last. Sift is cast from an int without a range check.
        Exework = _buf.ReadInt();
        Openlv = _buf.ReadInt();
        Cd = _buf.ReadInt();
        Sift = (cfg.TEnum.EHeroStar)_buf.ReadInt();
        Index = _buf.ReadInt();
        Text_l10n_key = _buf.ReadString();
        Text = _buf.ReadString();
        Remake = atn.Deserializeatn(_buf);
    }

    public static PassonData DeserializePassonData(ByteBuf _buf)
    {
          return new PassonData(_buf);
    }

    public int Exework { get; private set; }
    public int Openlv { get; private set; }
    public int Cd { get; private set; }
    public cfg.TEnum.EHeroStar Sift { get; private set; }
    public int Index { get; private set; }
    public string Text { get; private set; }
    public string Text_l10n_key { get; }
    public atn Remake { get; private set; }
    
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
        Remake?.Resolve(_tables);
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // The translator gets the key and the current Text, and its result replaces Text. A null
        // Remake is skipped.
        Text = translator(Text_l10n_key, Text);
        Remake?.TranslateText(translator);
    }

    public override string ToString()
    {
        return "{ "
        + "Exework:" + Exework + ","
        + "Openlv:" + Openlv + ","
        + "Cd:" + Cd + ","
        + "Sift:" + Sift + ","
        + "Index:" + Index + ","
        + "Text:" + Text + ","
        + "Remake:" + Remake + ","
        + "}";
    }
}
}
