/*
 * Deserializes one row linking Fatekey to Heroid, Herostage and Stagetask ints plus a localizable
 * Stagetasktext, read in a fixed order.
 */
namespace cfg.Game
{
using System;

public sealed class FategiftFateData : Bright.Config.BeanBase 
{
    public FategiftFateData(Bright.Serialization.ByteBuf _buf) 
    {
        Fatekey = _buf.ReadInt();
        Heroid = _buf.ReadInt();
        Herostage = _buf.ReadInt();
        Stagetask = _buf.ReadInt();
        // The localization key precedes the text in the stream, though the properties declare the
        // text first.
        Stagetasktext_l10n_key = _buf.ReadString();
        Stagetasktext = _buf.ReadString();
    }

    public static FategiftFateData DeserializeFategiftFateData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.FategiftFateData(_buf);
    }

    public int Fatekey { get; private set; }
    public int Heroid { get; private set; }
    public int Herostage { get; private set; }
    public int Stagetask { get; private set; }
    public string Stagetasktext { get; private set; }
    public  string Stagetasktext_l10n_key {get; private set;}
    
    public const int __ID__ = -107894674;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// No nested entries exist, so Resolve is empty.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // The translator receives the key and the current text, and its result replaces
        // Stagetasktext.
        Stagetasktext = translator(Stagetasktext_l10n_key, Stagetasktext);
    }

    public override string ToString()
    {
        // Stagetasktext_l10n_key is omitted from the printed form.
        return "{ "
        + "Fatekey:" + Fatekey + ","
        + "Heroid:" + Heroid + ","
        + "Herostage:" + Herostage + ","
        + "Stagetask:" + Stagetask + ","
        + "Stagetasktext:" + Stagetasktext + ","
        + "}";
    }
}

}
