/*
 * Reads one proficiency row from a ByteBuf in a fixed order: Id, ReelId, ProficiencyLv,
 * Proficiency, title and content texts each after its localization key, a Type enum and two ints.
 * ReelId and ProficiencyLv together form the key that the owning table indexes on. TranslateText
 * is the only member that changes a row after construction.
 */
using System;
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.Game
{
public sealed class SmithyProficiencyData :  Bright.Config.BeanBase
{
    public SmithyProficiencyData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        ReelId = _buf.ReadInt();
        ProficiencyLv = _buf.ReadInt();
        // Proficiency is read separately from ProficiencyLv; the table key uses ProficiencyLv, not
        // this value.
        Proficiency = _buf.ReadInt();
        TitleText_l10n_key = _buf.ReadString();
        TitleText = _buf.ReadString();
        ContentText_l10n_key = _buf.ReadString();
        ContentText = _buf.ReadString();
        // Cast to EProficiencyType without checking that the int names a member.
        Type = (cfg.TEnum.EProficiencyType)_buf.ReadInt();
        // Value1 and Value2 are kept as raw ints; nothing here ties them to Type.
        Value1 = _buf.ReadInt();
        Value2 = _buf.ReadInt();
    }

    public static SmithyProficiencyData DeserializeSmithyProficiencyData(ByteBuf _buf)
    {
        return new SmithyProficiencyData(_buf);
    }

    public int Id { get; private set; }
    public int ReelId { get; private set; }
    public int ProficiencyLv { get; private set; }
    public int Proficiency { get; private set; }
    public string TitleText { get; private set; }
    public string TitleText_l10n_key { get; }
    public string ContentText { get; private set; }
    public string ContentText_l10n_key { get; }
    public cfg.TEnum.EProficiencyType Type { get; private set; }
    public int Value1 { get; private set; }
    public int Value2 { get; private set; }
   
    public const int __ID__ = -1024047859;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Empty since this row has no nested entries.
    /// </summary>
    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        // Both texts go through the translator as (key, current text), and the keys themselves
        // never change.
        TitleText = translator(TitleText_l10n_key, TitleText);
        ContentText = translator(ContentText_l10n_key, ContentText);
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "ReelId:" + ReelId + ","
        + "ProficiencyLv:" + ProficiencyLv + ","
        + "Proficiency:" + Proficiency + ","
        + "TitleText:" + TitleText + ","
        + "ContentText:" + ContentText + ","
        + "Type:" + Type + ","
        + "Value1:" + Value1 + ","
        + "Value2:" + Value2 + ","
        + "}";
    }
}

}
