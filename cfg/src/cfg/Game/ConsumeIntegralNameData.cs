/*
 * Reads one score name row: an int key and two localized strings, each read as a key followed by
 * its default text. TranslateText replaces both texts through the translator, and Resolve does
 * nothing.
 */
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.Game
{
public sealed class ConsumeIntegralNameData :  Bright.Config.BeanBase 
{
    public ConsumeIntegralNameData(ByteBuf _buf) 
    {
        // The read order is Key, Name key, Name, Txt key, Txt. It must match the buffer layout, or
        // every later row is misread.
        Key = _buf.ReadInt();
            Name_l10n_key = _buf.ReadString();
            Name = _buf.ReadString();
            Txt_l10n_key = _buf.ReadString();
            Txt = _buf.ReadString();
    }

    public static ConsumeIntegralNameData DeserializeConsumeIntegralNameData(ByteBuf _buf)
    {
        return new ConsumeIntegralNameData(_buf);
    }

    public int Key { get; private set; }
    public string Name { get; private set; }
    /// <summary>
    /// Get-only, so it keeps the lookup key after Name has been replaced.
    /// </summary>
    public string Name_l10n_key { get; }
    public string Txt { get; private set; }
    public string Txt_l10n_key { get; }
   
    public const int __ID__ = -896539455;
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
    // The translator gets the key and the current text. A second call passes the already
    // translated text as the second argument.
    Name = translator(Name_l10n_key, Name);
    Txt = translator(Txt_l10n_key, Txt);
    }

    public override string ToString()
    {
        return "{ "
        + "Key:" + Key + ","
        + "Name:" + Name + ","
        + "Txt:" + Txt + ","
        + "}";
    }
}

}
