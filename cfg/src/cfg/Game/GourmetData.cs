/*
 * Reads one 美食 row from a ByteBuf field by field, so the reads in the constructor must keep the
 * order the data was written in. Each localized text is read as a key followed by the text.
 * TranslateText later replaces each text with what the translator returns for that key and text.
 * Resolve and TranslateText also walk the three atn lists, Item, DeliciousConsume and
 * SkillConsume, skipping null elements.
 */
using Bright.Serialization;

namespace cfg.Game
{

/// <summary>
/// 美食
/// </summary>
public sealed class GourmetData :  Bright.Config.BeanBase 
{
    public GourmetData(ByteBuf _buf) 
    {
        // Every read advances the buffer. Swapping any two reads here shifts every later field
        // onto the wrong bytes.
        Id = _buf.ReadInt();
        Type = _buf.ReadInt();
        SkillType = _buf.ReadInt();
        Initial = _buf.ReadInt();
        Level = _buf.ReadInt();
        // The localization key comes before its text in the stream. Both are kept, and the key is
        // used later by TranslateText.
        ColourLevelAffix_l10n_key = _buf.ReadString(); ColourLevelAffix = _buf.ReadString();
        Name_l10n_key = _buf.ReadString(); Name = _buf.ReadString();
        Needtime = _buf.ReadInt();
        Display = _buf.ReadInt();
        Probability = _buf.ReadInt();
        DeliciousIcon = _buf.ReadString();
        SkillIcon = _buf.ReadString();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Item = new System.Collections.Generic.List<atn>(n);for(var i = 0 ; i < n ; i++) { Item.Add(atn.Deserializeatn(_buf)); }}
        // The Item list before this line is read as a size followed by that many atn entries. The
        // size is capped at _buf.Size, so a bad size cannot push the list capacity or loop count
        // past that value. A size of 0 still yields a non-null empty list, which Resolve and
        // TranslateText iterate without a null check.
        ItemColourAffix1_l10n_key = _buf.ReadString(); ItemColourAffix1 = _buf.ReadString();
        ItemColourAffix2_l10n_key = _buf.ReadString(); ItemColourAffix2 = _buf.ReadString();
        ItemColourAffix3_l10n_key = _buf.ReadString(); ItemColourAffix3 = _buf.ReadString();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);DeliciousConsume = new System.Collections.Generic.List<atn>(n);for(var i = 0 ; i < n ; i++) { DeliciousConsume.Add(atn.Deserializeatn(_buf)); }}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);SkillConsume = new System.Collections.Generic.List<atn>(n);for(var i = 0 ; i < n ; i++) { SkillConsume.Add(atn.Deserializeatn(_buf)); }}
        // DeliciousConsume and SkillConsume, read just before this line, use the same capped
        // size-then-entries format as Item.
        Using = _buf.ReadInt();
        Propsgroup = _buf.ReadInt();
        SkillDescription_l10n_key = _buf.ReadString(); SkillDescription = _buf.ReadString();
    }

    public static GourmetData DeserializeGourmetData(ByteBuf _buf)
    {
        return new Game.GourmetData(_buf);
    }

    /// <summary>
    /// 美食编号
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 类型
    /// </summary>
    public int Type { get; private set; }
    /// <summary>
    /// 技能类型
    /// </summary>
    public int SkillType { get; private set; }
    /// <summary>
    /// 初始数量
    /// </summary>
    public int Initial { get; private set; }
    /// <summary>
    /// 等级
    /// </summary>
    public int Level { get; private set; }
    /// <summary>
    /// 等级
    /// </summary>
    public string ColourLevelAffix { get; private set; }
    /// <summary>
    /// Get-only, so it is set once in the constructor and TranslateText never changes it. The same
    /// holds for every other _l10n_key property in this row.
    /// </summary>
    public string ColourLevelAffix_l10n_key { get; }
    /// <summary>
    /// 食材名
    /// </summary>
    public string Name { get; private set; }
    public string Name_l10n_key { get; }
    /// <summary>
    /// 制作时长
    /// </summary>
    public int Needtime { get; private set; }
    /// <summary>
    /// 要素排序
    /// </summary>
    public int Display { get; private set; }
    /// <summary>
    /// 概率
    /// </summary>
    public int Probability { get; private set; }
    /// <summary>
    /// 美食头像
    /// </summary>
    public string DeliciousIcon { get; private set; }
    /// <summary>
    /// 技能头像
    /// </summary>
    public string SkillIcon { get; private set; }
    /// <summary>
    /// 道具组
    /// </summary>
    public System.Collections.Generic.List<atn> Item { get; private set; }
    /// <summary>
    /// 词缀描述
    /// </summary>
    public string ItemColourAffix1 { get; private set; }
    public string ItemColourAffix1_l10n_key { get; }
    /// <summary>
    /// 词缀描述
    /// </summary>
    public string ItemColourAffix2 { get; private set; }
    public string ItemColourAffix2_l10n_key { get; }
    /// <summary>
    /// 词缀描述
    /// </summary>
    public string ItemColourAffix3 { get; private set; }
    public string ItemColourAffix3_l10n_key { get; }
    /// <summary>
    /// 制作消耗
    /// </summary>
    public System.Collections.Generic.List<atn> DeliciousConsume { get; private set; }
    /// <summary>
    /// 技能消耗
    /// </summary>
    public System.Collections.Generic.List<atn> SkillConsume { get; private set; }
    /// <summary>
    /// 技能使用次数
    /// </summary>
    public int Using { get; private set; }
    /// <summary>
    /// 技能特效
    /// </summary>
    public int Propsgroup { get; private set; }
    /// <summary>
    /// 技能描述
    /// </summary>
    public string SkillDescription { get; private set; }
    public string SkillDescription_l10n_key { get; }
    
    public const int __ID__ = -1202061691;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Passes the tables on to each atn element of the three lists. The lists are always created by
    /// the constructor, and null elements are skipped by the ?. call.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _e in Item) { _e?.Resolve(_tables); }
        foreach(var _e in DeliciousConsume) { _e?.Resolve(_tables); }
        foreach(var _e in SkillConsume) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // Each text is replaced by translator(key, current text). A translator that returns its
        // second argument leaves the text as read. Because the result is stored, a second call
        // feeds the already translated text back in as the second argument.
        ColourLevelAffix = translator(ColourLevelAffix_l10n_key, ColourLevelAffix);
        Name = translator(Name_l10n_key, Name);
        // Nested atn entries translate their own texts with the same translator, interleaved with
        // this row's own texts in field order.
        foreach(var _WHAT_ in Item) {  _WHAT_?.TranslateText(translator); }
        ItemColourAffix1 = translator(ItemColourAffix1_l10n_key, ItemColourAffix1);
        ItemColourAffix2 = translator(ItemColourAffix2_l10n_key, ItemColourAffix2);
        ItemColourAffix3 = translator(ItemColourAffix3_l10n_key, ItemColourAffix3);
        foreach(var _WHAT_ in DeliciousConsume) {  _WHAT_?.TranslateText(translator); }
        foreach(var _WHAT_ in SkillConsume) {  _WHAT_?.TranslateText(translator); }
        SkillDescription = translator(SkillDescription_l10n_key, SkillDescription);
    }

    public override string ToString()
    {
        // Lists are formatted through StringUtil.CollectionToString. Every field, including the
        // last, is followed by a comma before the closing brace.
        return "{ "
        + "Id:" + Id + ","
        + "Type:" + Type + ","
        + "SkillType:" + SkillType + ","
        + "Initial:" + Initial + ","
        + "Level:" + Level + ","
        + "ColourLevelAffix:" + ColourLevelAffix + ","
        + "Name:" + Name + ","
        + "Needtime:" + Needtime + ","
        + "Display:" + Display + ","
        + "Probability:" + Probability + ","
        + "DeliciousIcon:" + DeliciousIcon + ","
        + "SkillIcon:" + SkillIcon + ","
        + "Item:" + Bright.Common.StringUtil.CollectionToString(Item) + ","
        + "ItemColourAffix1:" + ItemColourAffix1 + ","
        + "ItemColourAffix2:" + ItemColourAffix2 + ","
        + "ItemColourAffix3:" + ItemColourAffix3 + ","
        + "DeliciousConsume:" + Bright.Common.StringUtil.CollectionToString(DeliciousConsume) + ","
        + "SkillConsume:" + Bright.Common.StringUtil.CollectionToString(SkillConsume) + ","
        + "Using:" + Using + ","
        + "Propsgroup:" + Propsgroup + ","
        + "SkillDescription:" + SkillDescription + ","
        + "}";
    }
}
}
