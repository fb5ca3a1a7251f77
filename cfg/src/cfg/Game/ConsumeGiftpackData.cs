/*
 * Reads one gift pack row, made of two ints followed by two lists of atn elements. Resolve and
 * TranslateText only pass their argument on to those elements, first Reward and then Exreward.
 * None of this row's own fields are localized.
 */
using Bright.Serialization;
using System.Collections.Generic;
using System;



namespace cfg.Game
{
public sealed class ConsumeGiftpackData :  Bright.Config.BeanBase 
{
    public ConsumeGiftpackData(ByteBuf _buf) 
    {
        // The read order is Lv, Integral, Reward, Exreward. Each list is a count followed by that
        // many atn elements. Each count is first capped with Math.Min against _buf.Size; for
        // example, a count of 5 with a Size of 3 reads only three elements.
        Lv = _buf.ReadInt();
        Integral = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Reward = new System.Collections.Generic.List<cfg.Game.atn>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf); Reward.Add(_e0);}}
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Exreward = new System.Collections.Generic.List<cfg.Game.atn>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf); Exreward.Add(_e0);}}
    }

    public static ConsumeGiftpackData DeserializeConsumeGiftpackData(ByteBuf _buf)
    {
        return new ConsumeGiftpackData(_buf);
    }

    /// <summary>
    /// 礼包等级
    /// </summary>
    public int Lv { get; private set; }
    /// <summary>
    /// 标识的积分数量
    /// </summary>
    public int Integral { get; private set; }
    /// <summary>
    /// 礼包奖励的物品
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atn> Reward { get; private set; }
    /// <summary>
    /// 溢出奖励
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atn> Exreward { get; private set; }
   
    public const int __ID__ = 661115059;
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
        // The ?. skips null elements. Each remaining element receives the same table dictionary.
        foreach(var _e0 in Reward) { _e0?.Resolve(_tables); }
        foreach(var _e0 in Exreward) { _e0?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // Only the list elements are translated, because this row has no localized fields of its
        // own.
        foreach(var _e0 in Reward) { _e0?.TranslateText(translator); }
        foreach(var _e0 in Exreward) { _e0?.TranslateText(translator); }
    }

    public override string ToString()
    {
        // Lists are rendered with CollectionToString. Each field is followed by a comma.
        return "{ "
        + "Lv:" + Lv + ","
        + "Integral:" + Integral + ","
        + "Reward:" + Bright.Common.StringUtil.CollectionToString(Reward) + ","
        + "Exreward:" + Bright.Common.StringUtil.CollectionToString(Exreward) + ","
        + "}";
    }
}

}
