/*
 * Holds one tool entry read field by field from a ByteBuf: Id, SkillType, SkillLv, Preconditions,
 * the UpMaterial list of atn entries, name and content texts with their localization keys, an
 * image string and Value. Resolve only forwards the table dictionary to the UpMaterial entries.
 * TranslateText first forwards the translator to those entries, then replaces NameText and
 * ContentText with the translator's result for each key.
 */
using System;
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.Game
{
public sealed class SmithyIdToolData :  Bright.Config.BeanBase
{
    public SmithyIdToolData(ByteBuf _buf) 
    {
        // The read order must match the writer exactly, since the stream carries no field names.
        Id = _buf.ReadInt();
        // Cast without a range check, so an int outside EToolType's members is kept as it is.
        SkillType = (cfg.TEnum.EToolType)_buf.ReadInt();
        SkillLv = _buf.ReadInt();
        Preconditions = _buf.ReadInt();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);UpMaterial = new System.Collections.Generic.List<cfg.Game.atn>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; ++__i0) { cfg.Game.atn _e0; _e0 = cfg.Game.atn.Deserializeatn(_buf); UpMaterial.Add(_e0);}}
        // The UpMaterial count was capped at _buf.Size, so the loop above runs at most that many
        // times. Each key is read just before its text.
        NameText_l10n_key = _buf.ReadString();
        NameText = _buf.ReadString();
        ContentText_l10n_key = _buf.ReadString();
        ContentText = _buf.ReadString();
        // ContentPng is never passed to the translator.
        ContentPng = _buf.ReadString();
        Value = _buf.ReadInt();
    }

    public static SmithyIdToolData DeserializeSmithyIdToolData(ByteBuf _buf)
    {
        return new SmithyIdToolData(_buf);
    }

    public int Id { get; private set; }
    public cfg.TEnum.EToolType SkillType { get; private set; }
    public int SkillLv { get; private set; }
    public int Preconditions { get; private set; }
    public System.Collections.Generic.List<cfg.Game.atn> UpMaterial { get; private set; }
    public string NameText { get; private set; }
    public string NameText_l10n_key { get; }
    public string ContentText { get; private set; }
    public string ContentText_l10n_key { get; }
    public string ContentPng { get; private set; }
    public int Value { get; private set; }
   
    public const int __ID__ = -644953201;
    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach (var _e in UpMaterial) { _e?.Resolve(_tables); }
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        // Null elements in UpMaterial are skipped.
        foreach (var _e in UpMaterial) { _e?.TranslateText(translator); }
        // translator receives (key, current text). The key stays fixed while the text is replaced
        // on each call.
        NameText = translator(NameText_l10n_key, NameText);
        ContentText = translator(ContentText_l10n_key, ContentText);
    }

    public override string ToString()
    {
        // Both localization keys are left out of the output.
        return "{ "
        + "Id:" + Id + ","
        + "SkillType:" + SkillType + ","
        + "SkillLv:" + SkillLv + ","
        + "Preconditions:" + Preconditions + ","
        + "UpMaterial:" + Bright.Common.StringUtil.CollectionToString(UpMaterial) + ","
        + "NameText:" + NameText + ","
        + "ContentText:" + ContentText + ","
        + "ContentPng:" + ContentPng + ","
        + "Value:" + Value + ","
        + "}";
    }
}

}
