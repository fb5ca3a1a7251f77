/*
 * Reads one question row with nineteen fields in a fixed order. Each of the five translatable
 * strings, Topic and PlanA through PlanD, is stored as a localization key immediately followed by
 * its default text. TranslateText rewrites exactly those five strings through the translator. Pic,
 * True and Flase are plain strings that keep their stored values. Resolve is empty because the row
 * holds no nested beans.
 */
namespace cfg.Game
{
public sealed class AskLibraryData : Bright.Config.BeanBase 
{
    public AskLibraryData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        ExaminationGroup = _buf.ReadInt();
        // The stored int is cast straight to EAskLibraryType. C# performs no range check here, so
        // an undefined value is still kept and ToString prints it as a number.
        Type = (cfg.TEnum.EAskLibraryType)_buf.ReadInt();
        // The key-then-text pairs start here. Reading a text before its key would shift every
        // later string by one slot.
        Topic_l10n_key = _buf.ReadString();
        Topic = _buf.ReadString();
        PlanA_l10n_key = _buf.ReadString();
        PlanA = _buf.ReadString();
        PlanB_l10n_key = _buf.ReadString();
        PlanB = _buf.ReadString();
        PlanC_l10n_key = _buf.ReadString();
        PlanC = _buf.ReadString();
        PlanD_l10n_key = _buf.ReadString();
        PlanD = _buf.ReadString();
        Weight = _buf.ReadInt();
        // Pic, True and Flase are single strings with no key, so TranslateText leaves them
        // unchanged.
        Pic = _buf.ReadString();
        True = _buf.ReadString();
        Flase = _buf.ReadString();
        // Fraction and Plantrue are the last two ints of the row. Nothing follows them, so the
        // next row begins right after.
        Fraction = _buf.ReadInt();
        Plantrue = _buf.ReadInt();
    }

    public static AskLibraryData DeserializeAskLibraryData(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.AskLibraryData(_buf);
    }

    public int Id { get; private set; }
    public int ExaminationGroup { get; private set; }
    public cfg.TEnum.EAskLibraryType Type { get; private set; }
    public string Topic { get; private set; }
    public string Topic_l10n_key { get; }
    public string PlanA { get; private set; }
    public string PlanA_l10n_key { get; }
    public string PlanB { get; private set; }
    public string PlanB_l10n_key { get; }
    public string PlanC { get; private set; }
    public string PlanC_l10n_key { get; }
    public string PlanD { get; private set; }
    public string PlanD_l10n_key { get; }
    public int Weight { get; private set; }
    public string Pic { get; private set; }
    public string True { get; private set; }
    public string Flase { get; private set; }
    public int Fraction { get; private set; }
    public int Plantrue { get; private set; }
   
    public const int __ID__ = -162756536;
    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        // Each call passes the key plus the current text as the fallback and stores the result.
        // The key properties are get-only, so they survive translation.
        Topic = translator(Topic_l10n_key, Topic);
        PlanA = translator(PlanA_l10n_key, PlanA);
        PlanB = translator(PlanB_l10n_key, PlanB);
        PlanC = translator(PlanC_l10n_key, PlanC);
        PlanD = translator(PlanD_l10n_key, PlanD);
    }    

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "ExaminationGroup:" + ExaminationGroup + ","
        + "Type:" + Type + ","
        + "Topic:" + Topic + ","
        + "PlanA:" + PlanA + ","
        + "PlanB:" + PlanB + ","
        + "PlanC:" + PlanC + ","
        + "PlanD:" + PlanD + ","
        + "Weight:" + Weight + ","
        + "Pic:" + Pic + ","
        + "True:" + True + ","
        + "Flase:" + Flase + ","
        + "Fraction:" + Fraction + ","
        + "Plantrue:" + Plantrue + ","
        + "}";
    }
}

}
