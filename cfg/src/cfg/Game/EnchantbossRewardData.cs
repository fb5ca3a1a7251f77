/*
 * One row: Score and Type as ints, followed by five lists in stream order. These are the atn list
 * Dropshow1, the int lists Probability and Reward1Drop, the atn list Reward2 and the int list
 * Reward2Drop. Only Dropshow1 and Reward2 take part in Resolve and TranslateText.
 */
namespace cfg.Game
{
using System = System;
using System.Collections.Generic;
using Bright.Serialization;

public sealed class EnchantbossRewardData :  Bright.Config.BeanBase 
{
    public EnchantbossRewardData(ByteBuf _buf) 
    {
        // Score comes first and serves as the key in EnchantbossReward. Each of the five lists
        // after Type reads its own size prefix capped at _buf.Size, so the lengths are independent
        // of each other.
        Score = _buf.ReadInt();
        Type = _buf.ReadInt();
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);Dropshow1 = new System.Collections.Generic.List<atn>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { atn _e2;  _e2 = atn.Deserializeatn(_buf); Dropshow1.Add(_e2);}}
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);Probability = new System.Collections.Generic.List<int>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { int _e2;  _e2 = _buf.ReadInt(); Probability.Add(_e2);}}
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);Reward1Drop = new System.Collections.Generic.List<int>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { int _e2;  _e2 = _buf.ReadInt(); Reward1Drop.Add(_e2);}}
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);Reward2 = new System.Collections.Generic.List<atn>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { atn _e2;  _e2 = atn.Deserializeatn(_buf); Reward2.Add(_e2);}}
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);Reward2Drop = new System.Collections.Generic.List<int>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { int _e2;  _e2 = _buf.ReadInt(); Reward2Drop.Add(_e2);}}
    }

    public static EnchantbossRewardData DeserializeEnchantbossRewardData(ByteBuf _buf)
    {
        return new Game.EnchantbossRewardData(_buf);
    }

    /// <summary>
    /// Nothing in this class checks that Probability, Reward1Drop and Reward2Drop have matching
    /// lengths; an empty prefix simply gives an empty list.
    /// </summary>
    public int Score { get; private set; }
    public int Type { get; private set; }
    public System.Collections.Generic.List<atn> Dropshow1 { get; private set; }
    public System.Collections.Generic.List<int> Probability { get; private set; }
    public System.Collections.Generic.List<int> Reward1Drop { get; private set; }
    public System.Collections.Generic.List<atn> Reward2 { get; private set; }
    public System.Collections.Generic.List<int> Reward2Drop { get; private set; }

    public const int __ID__ = -233729437;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Null entries in either atn list are skipped by ?.; the three int lists are left as read.
    /// </summary>
    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var _e in Dropshow1) { _e?.Resolve(_tables); }
        foreach(var _e in Reward2) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in Dropshow1) { _e?.TranslateText(translator); }
        foreach(var _e in Reward2) { _e?.TranslateText(translator); }
    }

    /// <summary>
    /// The debug output lists all seven fields in declaration order, formatting each list with
    /// StringUtil.CollectionToString.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Score:" + Score + ","
        + "Type:" + Type + ","
        + "Dropshow1:" + Bright.Common.StringUtil.CollectionToString(Dropshow1) + ","
        + "Probability:" + Bright.Common.StringUtil.CollectionToString(Probability) + ","
        + "Reward1Drop:" + Bright.Common.StringUtil.CollectionToString(Reward1Drop) + ","
        + "Reward2:" + Bright.Common.StringUtil.CollectionToString(Reward2) + ","
        + "Reward2Drop:" + Bright.Common.StringUtil.CollectionToString(Reward2Drop) + ","
        + "}";
    }
    }
}
