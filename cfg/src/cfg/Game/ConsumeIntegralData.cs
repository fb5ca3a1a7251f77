/*
 * Reads one score row: ints, three lists of atn elements and two localized strings. Resolve passes
 * the table dictionary to the elements of all three lists. TranslateText translates those elements
 * first and then the row's Name and Txt. The constructor's order of reads must match the row's
 * byte layout.
 */
using Bright.Serialization;
using System.Collections.Generic;
using System;



namespace cfg.Game
{
public sealed class ConsumeIntegralData :  Bright.Config.BeanBase 
{
    public ConsumeIntegralData(ByteBuf _buf) 
    {
        // The read order is Key, Type, Onereward, Rewards, Boxid, Deductrewards, Reducewards,
        // Addwards, then the Name and Txt pairs. Each list is a count capped by _buf.Size,
        // followed by that many atn elements.
        Key = _buf.ReadInt();
        Type = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Onereward = new System.Collections.Generic.List<cfg.Game.atn>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf); Onereward.Add(_e0);}}
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Rewards = new System.Collections.Generic.List<cfg.Game.atn>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf); Rewards.Add(_e0);}}
        // Kept as a plain int. Resolve does not look it up in any other table.
        Boxid = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Deductrewards = new System.Collections.Generic.List<cfg.Game.atn>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf); Deductrewards.Add(_e0);}}
        // Both are plain ints. How they change a score is up to the code that reads them.
        Reducewards = _buf.ReadInt();
        Addwards = _buf.ReadInt();
            // Each localization key is read before its default text.
            Name_l10n_key = _buf.ReadString();
            Name = _buf.ReadString();
            Txt_l10n_key = _buf.ReadString();
            Txt = _buf.ReadString();
    }

    public static ConsumeIntegralData DeserializeConsumeIntegralData(ByteBuf _buf)
    {
        return new ConsumeIntegralData(_buf);
    }

    /// <summary>
    /// 积分id
    /// </summary>
    public int Key { get; private set; }
    /// <summary>
    /// 积分类型 1现有 2累计 3累计最高(新增这个类型标识的结算后奖励不会清零,作用于消耗积分的活动中)
    /// </summary>
    public int Type { get; private set; }
    /// <summary>
    /// 广告奖励,每日仅可领取1次
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atn> Onereward { get; private set; }
    /// <summary>
    /// 积分称号
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atn> Rewards { get; private set; }
    /// <summary>
    /// 显示礼包物品id
    /// </summary>
    public int Boxid { get; private set; }
    /// <summary>
    /// 特殊奖励
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atn> Deductrewards { get; private set; }
    /// <summary>
    /// 满积分扣除的积分数量
    /// </summary>
    public int Reducewards { get; private set; }
    /// <summary>
    /// 失败时失败额外增加的积分数量,未满足积分数量则仅加消耗积分数量
    /// </summary>
    public int Addwards { get; private set; }
    /// <summary>
    /// 称号名称
    /// </summary>
    public string Name { get; private set; }
    /// <summary>
    /// Set once in the constructor, so it keeps the lookup key after Name has been translated.
    /// </summary>
    public string Name_l10n_key { get; }
    /// <summary>
    /// 奖励弹窗描叙
    /// </summary>
    public string Txt { get; private set; }
    public string Txt_l10n_key { get; }
   
    public const int __ID__ = -1538782826;
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
        // The lists are visited in read order, and the ?. skips null elements.
        foreach(var _e0 in Onereward) { _e0?.Resolve(_tables); }
        foreach(var _e0 in Rewards) { _e0?.Resolve(_tables); }
        foreach(var _e0 in Deductrewards) { _e0?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // The list elements are translated before the row's own strings. Each translator call gets
        // a key and the current text, and its result replaces the text.
        foreach(var _e0 in Onereward) { _e0?.TranslateText(translator); }
        foreach(var _e0 in Rewards) { _e0?.TranslateText(translator); }
        foreach(var _e0 in Deductrewards) { _e0?.TranslateText(translator); }
    Name = translator(Name_l10n_key, Name);
    Txt = translator(Txt_l10n_key, Txt);
    }

    public override string ToString()
    {
        // Each field is followed by a comma, and lists are rendered with CollectionToString.
        return "{ "
        + "Key:" + Key + ","
        + "Type:" + Type + ","
        + "Onereward:" + Bright.Common.StringUtil.CollectionToString(Onereward) + ","
        + "Rewards:" + Bright.Common.StringUtil.CollectionToString(Rewards) + ","
        + "Boxid:" + Boxid + ","
        + "Deductrewards:" + Bright.Common.StringUtil.CollectionToString(Deductrewards) + ","
        + "Reducewards:" + Reducewards + ","
        + "Addwards:" + Addwards + ","
        + "Name:" + Name + ","
        + "Txt:" + Txt + ","
        + "}";
    }
}

}
