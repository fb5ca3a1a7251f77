/*
 * Holds one suit record: the suit type and piece count, a skill id, three localized strings each
 * with its key, two icon strings, and a SetBonuses list of atr entries. The constructor reads them
 * in a fixed order. TranslateText replaces the three texts through the translator and then
 * forwards to SetBonuses, and Resolve forwards only to SetBonuses.
 */
namespace cfg.Game {
public sealed class EquipSuitData :  Bright.Config.BeanBase 
{
    public EquipSuitData(Bright.Serialization.ByteBuf _buf) 
    {
        // Suittype is read first and becomes the key in the EquipSuit dictionary, so the read
        // order here must match the serialized layout.
        Suittype = _buf.ReadInt();
        Suitnum = _buf.ReadInt();
        Skill = _buf.ReadInt();
        // Each localized string is read as its key and then its text. The key is kept for
        // TranslateText.
        Skillname_l10n_key = _buf.ReadString();
        Skillname = _buf.ReadString();
        // Icon and FloatIcon are plain strings that TranslateText does not touch.
        Icon = _buf.ReadString();
        FloatIcon = _buf.ReadString();
        SimpleSkillintr_l10n_key = _buf.ReadString();
        SimpleSkillintr = _buf.ReadString();
        Skillintr_l10n_key = _buf.ReadString();
        Skillintr = _buf.ReadString();
            {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);SetBonuses = new System.Collections.Generic.List<atr>(n);for(var i = 0 ; i < n ; i++) { atr _e;  _e = atr.Deserializeatr(_buf); SetBonuses.Add(_e);}}
    }

    public static EquipSuitData DeserializeEquipSuitData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.EquipSuitData(_buf);
    }
    public int Suittype { get; private set; }
    public int Suitnum { get; private set; }
    public int Skill { get; private set; }
    public string Skillname { get; private set; }
    public string Skillname_l10n_key { get; }
    public string Icon { get; private set; }
    public string FloatIcon { get; private set; }
    public string SimpleSkillintr { get; private set; }
    public string SimpleSkillintr_l10n_key { get; }
    public string Skillintr { get; private set; }
    public string Skillintr_l10n_key { get; }
    public System.Collections.Generic.List<cfg.Game.atr> SetBonuses { get; private set; }
   
    public const int __ID__ = -1986764885;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Skips null atr elements. SetBonuses is always created by the constructor.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _e in SetBonuses) { _e?.Resolve(_tables); }
    }

    /// <summary>
    /// Each text is replaced by the translator's result for its key and current value. Whatever the
    /// translator returns for an unknown key becomes the text.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
                        Skillname = translator(Skillname_l10n_key, Skillname);
                    SimpleSkillintr = translator(SimpleSkillintr_l10n_key, SimpleSkillintr);
                    Skillintr = translator(Skillintr_l10n_key, Skillintr);
                foreach(var _e in SetBonuses) { _e?.TranslateText(translator); }
    }

    /// <summary>
    /// Debug text showing translated strings but not their keys, with a comma left before the
    /// closing brace.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Suittype:" + Suittype + ","
        + "Suitnum:" + Suitnum + ","
        + "Skill:" + Skill + ","
        + "Skillname:" + Skillname + ","
        + "Icon:" + Icon + ","
        + "FloatIcon:" + FloatIcon + ","
        + "SimpleSkillintr:" + SimpleSkillintr + ","
        + "Skillintr:" + Skillintr + ","
        + "SetBonuses:" + Bright.Common.StringUtil.CollectionToString(SetBonuses) + ","
        + "}";
    }
}

}
