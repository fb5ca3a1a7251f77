/*
 * Reads one tab row in this buffer order: TabId, Layer, a name with its l10n key, an icon string,
 * a Vector2 position, a float Scale, and a usage text with its key. Resolve does nothing because
 * no field refers to other tables. TranslateText rewrites Name and Usetext from their keys.
 */
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.Game
{
public sealed class GameSummaryTabData :  Bright.Config.BeanBase 
{
    public GameSummaryTabData(ByteBuf _buf) 
    {
        TabId = _buf.ReadInt();
        Layer = _buf.ReadInt();
        Name_l10n_key = _buf.ReadString();
        Name = _buf.ReadString();
        Icon = _buf.ReadString();
        MapPos = _buf.ReadVector2();
        // Scale is the only float in the row; changing its read type would shift the reads of
        // Usetext's key and text.
        Scale = _buf.ReadFloat();
        Usetext_l10n_key = _buf.ReadString();
        Usetext = _buf.ReadString();
    }

    public static GameSummaryTabData DeserializeGameSummaryTabData(ByteBuf _buf)
    {
        return new Game.GameSummaryTabData(_buf);
    }

    public int TabId { get; private set; }
    public int Layer { get; private set; }
    public string Name { get; private set; }
    public string Name_l10n_key { get; }
    public string Icon { get; private set; }
    public System.Numerics.Vector2 MapPos { get; private set; }
    public float Scale { get; private set; }
    public string Usetext { get; private set; }
    public string Usetext_l10n_key { get; }

    public const int __ID__ = 1940152935;
    public override int GetTypeId() => __ID__;

    public  void Resolve(Dictionary<string, object> _tables)
    {
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        // Both translations use the key read in the constructor and pass the current text as the
        // second argument; the keys are never changed.
        Name = translator(Name_l10n_key, Name);
        Usetext = translator(Usetext_l10n_key, Usetext);
    }

    public override string ToString()
    {
        return "{ "
        + "TabId:" + TabId + ","
        + "Layer:" + Layer + ","
        + "Name:" + Name + ","
        + "Icon:" + Icon + ","
        + "MapPos:" + MapPos + ","
        + "Scale:" + Scale + ","
        + "Usetext:" + Usetext + ","
        + "}";
    }
}
}
