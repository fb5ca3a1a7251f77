/*
 * One row mixing scalars, strings, three atn lists and an int list. Name, MainText and
 * StrategyText are each read after a matching _l10n_key string. TranslateText later replaces each
 * of those three strings with translator(key, current text), while the keys stay fixed. Resolve
 * and TranslateText also forward to the non-null atn entries in Dropshow, PsConsume and PsMg. The
 * Boss int list and the remaining scalars, such as Spine, Icon, BackPng and BossIcon, are only
 * read and shown by ToString.
 */
namespace cfg.Game
{
using System = System;
using System.Collections.Generic;
using Bright.Serialization;

public sealed class EnchantBossData :  Bright.Config.BeanBase 
{
    public EnchantBossData(ByteBuf _buf) 
    {
        // Every l10n key is read before its text, for example Name_l10n_key before Name, and this
        // read order, not the property order below, is what must match the stream.
        Bossid = _buf.ReadInt();
        Name_l10n_key = _buf.ReadString();
        Name = _buf.ReadString();
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);Dropshow = new System.Collections.Generic.List<atn>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { atn _e2;  _e2 = atn.Deserializeatn(_buf); Dropshow.Add(_e2);}}
        // HeroId is a plain string with no l10n key, so translation leaves it as read.
        HeroId = _buf.ReadString();
        MainText_l10n_key = _buf.ReadString();
        MainText = _buf.ReadString();
        StrategyText_l10n_key = _buf.ReadString();
        StrategyText = _buf.ReadString();
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);Boss = new System.Collections.Generic.List<int>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { int _e2;  _e2 = _buf.ReadInt(); Boss.Add(_e2);}}
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);PsConsume = new System.Collections.Generic.List<atn>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { atn _e2;  _e2 = atn.Deserializeatn(_buf); PsConsume.Add(_e2);}}
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);PsMg = new System.Collections.Generic.List<atn>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { atn _e2;  _e2 = atn.Deserializeatn(_buf); PsMg.Add(_e2);}}
        // BattleReadyID and the fields after it follow three variable-length lists, and each list
        // reads its own size prefix capped at _buf.Size.
        BattleReadyID = _buf.ReadInt();
        Heroexp = _buf.ReadInt();
        Spine = _buf.ReadString();
        Icon = _buf.ReadString();
        BackPng = _buf.ReadString();
        BossIcon = _buf.ReadString();
    }

    public static EnchantBossData DeserializeEnchantBossData(ByteBuf _buf)
    {
        return new Game.EnchantBossData(_buf);
    }

    public int Bossid { get; private set; }
    public string Name { get; private set; }
    /// <summary>
    /// This get-only property can be set only in the constructor, so the key survives translation
    /// while Name changes.
    /// </summary>
    public string Name_l10n_key { get; }
    public System.Collections.Generic.List<atn> Dropshow { get; private set; }
    public string HeroId { get; private set; }
    public string MainText { get; private set; }
    public string MainText_l10n_key { get; }
    public string StrategyText { get; private set; }
    public string StrategyText_l10n_key { get; }
    public System.Collections.Generic.List<int> Boss { get; private set; }
    public System.Collections.Generic.List<atn> PsConsume { get; private set; }
    public System.Collections.Generic.List<atn> PsMg { get; private set; }
    public int BattleReadyID { get; private set; }
    public int Heroexp { get; private set; }
    public string Spine { get; private set; }
    public string Icon { get; private set; }
    public string BackPng { get; private set; }
    public string BossIcon { get; private set; }

    public const int __ID__ = -287548876;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Only the atn lists resolve; Boss holds plain ints and has nothing to resolve.
    /// </summary>
    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var _e in Dropshow) { _e?.Resolve(_tables); }
        foreach(var _e in PsConsume) { _e?.Resolve(_tables); }
        foreach(var _e in PsMg) { _e?.Resolve(_tables); }
    }

    /// <summary>
    /// Each text is replaced with translator(key, current text). A second call passes the
    /// already-translated text as the second argument, while the key stays the same.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        Name = translator(Name_l10n_key, Name);
        foreach(var _e in Dropshow) { _e?.TranslateText(translator); }
        MainText = translator(MainText_l10n_key, MainText);
        StrategyText = translator(StrategyText_l10n_key, StrategyText);
        foreach(var _e in PsConsume) { _e?.TranslateText(translator); }
        foreach(var _e in PsMg) { _e?.TranslateText(translator); }
    }

    /// <summary>
    /// The _l10n_key fields are left out, so the output shows Name, MainText and StrategyText as
    /// they stand, translated or not.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Bossid:" + Bossid + ","
        + "Name:" + Name + ","
        + "Dropshow:" + Bright.Common.StringUtil.CollectionToString(Dropshow) + ","
        + "HeroId:" + HeroId + ","
        + "MainText:" + MainText + ","
        + "StrategyText:" + StrategyText + ","
        + "Boss:" + Bright.Common.StringUtil.CollectionToString(Boss) + ","
        + "PsConsume:" + Bright.Common.StringUtil.CollectionToString(PsConsume) + ","
        + "PsMg:" + Bright.Common.StringUtil.CollectionToString(PsMg) + ","
        + "BattleReadyID:" + BattleReadyID + ","
        + "Heroexp:" + Heroexp + ","
        + "Spine:" + Spine + ","
        + "Icon:" + Icon + ","
        + "BackPng:" + BackPng + ","
        + "BossIcon:" + BossIcon + ","
        + "}";
    }
    }
}
