/*
 * Holds one roulette entry: an id, a list of rewards, an integer weight, a list of needed atn
 * values and a broadcast flag, read from the buffer in that order. Resolve and TranslateText visit
 * both lists, Reward first, and skip null elements.
 */
namespace cfg.Game
{
using System;
using Bright.Serialization;
using System.Collections.Generic;


public sealed class GuildBossRouletteData :  Bright.Config.BeanBase 
{
    public GuildBossRouletteData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Reward = new System.Collections.Generic.List<atn>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { atn _e0;  _e0 = atn.Deserializeatn(_buf); Reward.Add(_e0);}}
        Weight = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Need = new System.Collections.Generic.List<atn>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { atn _e0;  _e0 = atn.Deserializeatn(_buf); Need.Add(_e0);}}
        Push = _buf.ReadBool();
    }

    public static GuildBossRouletteData DeserializeGuildBossRouletteData(ByteBuf _buf)
    {
        return new cfg.Game.GuildBossRouletteData(_buf);
    }

    public int Id { get; private set; }
    public List<atn> Reward { get; private set; }
    /// <summary>
    /// 权值
    /// </summary>
    public int Weight { get; private set; }
    /// <summary>
    /// 达到命中积分
    /// </summary>
    public List<atn> Need { get; private set; }
    /// <summary>
    /// 是否全服播报
    /// </summary>
    public bool Push { get; private set; }
   public const int __ID__ = 797473250;
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var _e in Reward) { _e?.Resolve(_tables); }
        foreach(var _e in Need) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in Reward) { _e?.TranslateText(translator); }
        foreach(var _e in Need) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        // Produces one line such as "{ Id:1,Reward:...,Weight:10,Need:...,Push:False,}", with a
        // trailing comma before the closing brace.
        return "{ "
        + "Id:" + Id + ","
        + "Reward:" + Bright.Common.StringUtil.CollectionToString(Reward) + ","
        + "Weight:" + Weight + ","
        + "Need:" + Bright.Common.StringUtil.CollectionToString(Need) + ","
        + "Push:" + Push + ","
        + "}";
    }
}

}
