/*
 * Holds one flat row of ints and strings read from a ByteBuf, two of which, Name and Des, are
 * localized. It contains no nested objects, so Resolve does nothing and TranslateText rewrites
 * only those two texts.
 */
using Bright.Serialization;

namespace cfg.Game
{
public sealed class PandamasMrylData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// The read sequence is the binary layout. Name_l10n_key precedes Name and Des_l10n_key
    /// precedes Des, and moving any read shifts every later field.
    /// </summary>
    public PandamasMrylData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Name_l10n_key = _buf.ReadString();
        Name = _buf.ReadString();
        Icon = _buf.ReadString();
        Des_l10n_key = _buf.ReadString();
        Des = _buf.ReadString();
        Ticks = _buf.ReadInt();
        Time = _buf.ReadInt();
        Ani = _buf.ReadString();
        Energy = _buf.ReadInt();
        P = _buf.ReadInt();
        BeforeTraining = _buf.ReadInt();
        AfterTraining = _buf.ReadInt();
        BuffGroup = _buf.ReadInt();
    }

    public static PandamasMrylData DeserializePandamasMrylData(ByteBuf _buf)
    {
        return new Game.PandamasMrylData(_buf);
    }

    public int Id { get; private set; }
    public string Name { get; private set; }
    public string Name_l10n_key { get; }
    public string Icon { get; private set; }
    public string Des { get; private set; }
    /// <summary>
    /// Set only by the constructor. It is used as the translator key for Des and omitted by
    /// ToString.
    /// </summary>
    public string Des_l10n_key { get; }
    public int Ticks { get; private set; }
    public int Time { get; private set; }
    public string Ani { get; private set; }
    public int Energy { get; private set; }
    public int P { get; private set; }
    public int BeforeTraining { get; private set; }
    public int AfterTraining { get; private set; }
    public int BuffGroup { get; private set; }

    public const int __ID__ = -1096752605;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // Each call passes the key and the current text and stores what the translator returns.
        // Running it twice feeds translated text back in as the fallback.
        Name = translator(Name_l10n_key, Name);
        Des = translator(Des_l10n_key, Des);
    }

    public override string ToString()
    {
        return "{ "
        + "Id:"+Id+","
        + "Name:"+Name+","
        + "Icon:"+Icon+","
        + "Des:"+Des+","
        + "Ticks:"+Ticks+","
        + "Time:"+Time+","
        + "Ani:"+Ani+","
        + "Energy:"+Energy+","
        + "P:"+P+","
        + "BeforeTraining:"+BeforeTraining+","
        + "AfterTraining:"+AfterTraining+","
        + "BuffGroup:"+BuffGroup+","
        + "}";
    }
}

}
