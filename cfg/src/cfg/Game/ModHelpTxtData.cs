/*
 * Holds one help-text row: an Id plus a title and a body text. Each text is paired with a key
 * string that TranslateText passes to the translator.
 */
using System.Collections.Generic;



namespace cfg.Game
{
public sealed class ModHelpTxtData : Bright.Config.BeanBase 
{
    /// <summary>
    /// Fields are read in the fixed order they were written, so swapping two reads shifts every
    /// later field.
    /// </summary>
    public ModHelpTxtData(Bright.Serialization.ByteBuf _buf)
    {
        Id = _buf.ReadInt();
        Titlename_l10n_key = _buf.ReadString();
        Titlename = _buf.ReadString();
        Txt_l10n_key = _buf.ReadString();
        Txt = _buf.ReadString();
    }

    public static ModHelpTxtData DeserializeModHelpTxtData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.ModHelpTxtData(_buf);
    }

    public int Id { get; private set; }
    public string Titlename { get; private set; }
    public string Titlename_l10n_key { get; }
    public string Txt { get; private set; }
    public string Txt_l10n_key { get; }

    public const int __ID__ = -851352365;
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // The translator receives the key and the current text, and whatever it returns replaces
        // the text. A translator that returns its second argument leaves the text unchanged.
        Titlename = translator(Titlename_l10n_key, Titlename);
        Txt = translator(Txt_l10n_key, Txt);
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Titlename:" + Titlename + ","
        + "Txt:" + Txt + ","
        + "}";
    }
}

}
