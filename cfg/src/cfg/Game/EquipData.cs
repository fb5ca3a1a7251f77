/*
 * Holds one equipment record read from a ByteBuf. The constructor reads plain values, enums cast
 * from ints and count-prefixed lists in a fixed order, and DeserializeEquipData is the factory
 * that the table loaders call. Once the record is built, Resolve hands the table map to every
 * element of the four atn lists. TranslateText replaces Name and Suitintr through the supplied
 * translator and then lets the same atn lists translate their own text. The l10n key properties
 * are set only here and keep the keys that translation looks up.
 */
namespace cfg.Game {
public sealed class EquipData :  Bright.Config.BeanBase 
{
    public EquipData(Bright.Serialization.ByteBuf _buf) 
    {
        // Fields are read strictly in this order, and the byte layout must match it. Moving or
        // dropping one read shifts every field read after it.
        Id = _buf.ReadString();
        // A C# enum cast keeps any int, so a value with no named EEquipType member still comes
        // through as that number.
        EquipId = (cfg.TEnum.EEquipType)_buf.ReadInt();
        // Each localized string comes as its key followed by its text. The key is kept so
        // TranslateText can replace the text later.
        Name_l10n_key = _buf.ReadString();
        Name = _buf.ReadString();
        AtlasId = _buf.ReadString();
        Suittype = _buf.ReadInt();
        Suitintr_l10n_key = _buf.ReadString();
        Suitintr = _buf.ReadString();
        Pos = (cfg.TEnum.EEquipPos)_buf.ReadInt();
        Job = (cfg.TEnum.EJob)_buf.ReadInt();
        Race = (cfg.TEnum.ERace)_buf.ReadInt();
        InitLv = _buf.ReadInt();
        Color = (cfg.TEnum.EColor)_buf.ReadInt();
        Effects = _buf.ReadString();
        // Two int lists follow Leadlibrary. Each reads a count and takes the smaller of it and
        // _buf.Size, so a count of 5 with Size 3 gives a three-element list.
        Leadlibrary = _buf.ReadInt();
            {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Addattrnum = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); Addattrnum.Add(_e);}}
            {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Addattrnump = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); Addattrnump.Add(_e);}}
        Addlibrary = _buf.ReadInt();
        Ico = _buf.ReadString();
        // The Sale and SmithySale lists come after UseSkip. Each element is built by
        // atn.Deserializeatn, which reads its own fields from this same buffer.
        UseSkip = _buf.ReadInt();
            {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Sale = new System.Collections.Generic.List<atn>(n);for(var i = 0 ; i < n ; i++) { atn _e;  _e = atn.Deserializeatn(_buf); Sale.Add(_e);}}
            {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);SmithySale = new System.Collections.Generic.List<atn>(n);for(var i = 0 ; i < n ; i++) { atn _e;  _e = atn.Deserializeatn(_buf); SmithySale.Add(_e);}}
        // Salecoef is read with ReadFloat and is the only float field in the record.
        Salecoef = _buf.ReadFloat();
        // EngravingBonus is followed by the EngravingNeed and ResetNeed atn lists, which close the
        // record.
        EngravingBonus = _buf.ReadInt();
            {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);EngravingNeed = new System.Collections.Generic.List<atn>(n);for(var i = 0 ; i < n ; i++) { atn _e;  _e = atn.Deserializeatn(_buf); EngravingNeed.Add(_e);}}
            {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);ResetNeed = new System.Collections.Generic.List<atn>(n);for(var i = 0 ; i < n ; i++) { atn _e;  _e = atn.Deserializeatn(_buf); ResetNeed.Add(_e);}}
    }

    /// <summary>
    /// Only wraps the constructor, so reading starts at the buffer's current position and leaves it
    /// just past this record.
    /// </summary>
    public static EquipData DeserializeEquipData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.EquipData(_buf);
    }
    public string Id { get; private set; }
    public cfg.TEnum.EEquipType EquipId { get; private set; }
    public string Name { get; private set; }
    /// <summary>
    /// This get-only property is assigned once in the constructor. TranslateText passes it as the
    /// lookup key and never changes it.
    /// </summary>
    public string Name_l10n_key { get; }
    public string AtlasId { get; private set; }
    public int Suittype { get; private set; }
    public string Suitintr { get; private set; }
    public string Suitintr_l10n_key { get; }
    public cfg.TEnum.EEquipPos Pos { get; private set; }
    public cfg.TEnum.EJob Job { get; private set; }
    public cfg.TEnum.ERace Race { get; private set; }
    public int InitLv { get; private set; }
    public cfg.TEnum.EColor Color { get; private set; }
    public string Effects { get; private set; }
    public int Leadlibrary { get; private set; }
    public System.Collections.Generic.List<int> Addattrnum { get; private set; }
    public System.Collections.Generic.List<int> Addattrnump { get; private set; }
    public int Addlibrary { get; private set; }
    public string Ico { get; private set; }
    public int UseSkip { get; private set; }
    public System.Collections.Generic.List<cfg.Game.atn> Sale { get; private set; }
    public System.Collections.Generic.List<cfg.Game.atn> SmithySale { get; private set; }
    public float Salecoef { get; private set; }
    public int EngravingBonus { get; private set; }
    public System.Collections.Generic.List<cfg.Game.atn> EngravingNeed { get; private set; }
    public System.Collections.Generic.List<cfg.Game.atn> ResetNeed { get; private set; }
   
    /// <summary>
    /// Fixed type identifier for this bean class, returned by GetTypeId.
    /// </summary>
    public const int __ID__ = -1514145538;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Null elements are skipped. The four lists themselves are always created by the constructor,
    /// so none of the loops meets a null list.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _e in Sale) { _e?.Resolve(_tables); }
        foreach(var _e in SmithySale) { _e?.Resolve(_tables); }
        foreach(var _e in EngravingNeed) { _e?.Resolve(_tables); }
        foreach(var _e in ResetNeed) { _e?.Resolve(_tables); }
    }

    /// <summary>
    /// Each call passes the key and the current text, and the result is stored. Whatever the
    /// translator returns for an unknown key becomes the new text.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
                        Name = translator(Name_l10n_key, Name);
                            Suitintr = translator(Suitintr_l10n_key, Suitintr);
                foreach(var _e in Sale) { _e?.TranslateText(translator); }
                foreach(var _e in SmithySale) { _e?.TranslateText(translator); }
                foreach(var _e in EngravingNeed) { _e?.TranslateText(translator); }
                foreach(var _e in ResetNeed) { _e?.TranslateText(translator); }
    }

    /// <summary>
    /// Debug text with field names and values. The l10n keys are left out, and a comma stays before
    /// the closing brace.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "EquipId:" + EquipId + ","
        + "Name:" + Name + ","
        + "AtlasId:" + AtlasId + ","
        + "Suittype:" + Suittype + ","
        + "Suitintr:" + Suitintr + ","
        + "Pos:" + Pos + ","
        + "Job:" + Job + ","
        + "Race:" + Race + ","
        + "InitLv:" + InitLv + ","
        + "Color:" + Color + ","
        + "Effects:" + Effects + ","
        + "Leadlibrary:" + Leadlibrary + ","
        + "Addattrnum:" + Bright.Common.StringUtil.CollectionToString(Addattrnum) + ","
        + "Addattrnump:" + Bright.Common.StringUtil.CollectionToString(Addattrnump) + ","
        + "Addlibrary:" + Addlibrary + ","
        + "Ico:" + Ico + ","
        + "UseSkip:" + UseSkip + ","
        + "Sale:" + Bright.Common.StringUtil.CollectionToString(Sale) + ","
        + "SmithySale:" + Bright.Common.StringUtil.CollectionToString(SmithySale) + ","
        + "Salecoef:" + Salecoef + ","
        + "EngravingBonus:" + EngravingBonus + ","
        + "EngravingNeed:" + Bright.Common.StringUtil.CollectionToString(EngravingNeed) + ","
        + "ResetNeed:" + Bright.Common.StringUtil.CollectionToString(ResetNeed) + ","
        + "}";
    }
}

}
