/*
 * Holds one guild task row: a TypeId used as the table key, two integers, a localized display text
 * with its key, two atn lists for the player and the guild, and an integer contribution. Fields
 * are read in declaration order, except that each key comes before its text. Resolve visits both
 * lists. TranslateText handles the text first, then both lists.
 */
namespace cfg.Game
{
using System;
using Bright.Serialization;
using System.Collections.Generic;


public sealed class GuildTaskData :  Bright.Config.BeanBase 
{
    public GuildTaskData(ByteBuf _buf) 
    {
        TypeId = _buf.ReadInt();
        IdList = _buf.ReadInt();
        JumpInterface = _buf.ReadInt();
        TaskDisplay_l10n_key = _buf.ReadString(); 
        TaskDisplay = _buf.ReadString();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Reward = new System.Collections.Generic.List<atn>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { atn _e0;  _e0 = atn.Deserializeatn(_buf); Reward.Add(_e0);}}
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);SociatyReward = new System.Collections.Generic.List<atn>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { atn _e0;  _e0 = atn.Deserializeatn(_buf); SociatyReward.Add(_e0);}}
        // Contribution is the last field of the row, so the next row in the table starts right
        // after it.
        Contribution = _buf.ReadInt();
    }

    public static GuildTaskData DeserializeGuildTaskData(ByteBuf _buf)
    {
        return new cfg.Game.GuildTaskData(_buf);
    }

    public int TypeId { get; private set; }
    /// <summary>
    /// 任务对应的编号(签到)
    /// </summary>
    public int IdList { get; private set; }
    /// <summary>
    /// 对应跳转的界面(签到:101)
    /// </summary>
    public int JumpInterface { get; private set; }
    public string TaskDisplay { get; private set; }
    public string TaskDisplay_l10n_key { get; }
    /// <summary>
    /// 玩家任务奖励
    /// </summary>
    public List<atn> Reward { get; private set; }
    /// <summary>
    /// 工会任务奖励
    /// </summary>
    public List<atn> SociatyReward { get; private set; }
    public int Contribution { get; private set; }
   public const int __ID__ = -892997914;
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var _e in Reward) { _e?.Resolve(_tables); }
        foreach(var _e in SociatyReward) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // Only TaskDisplay is rewritten. TaskDisplay_l10n_key has no setter and keeps its loaded
        // value.
        TaskDisplay = translator(TaskDisplay_l10n_key, TaskDisplay);
        foreach(var _e in Reward) { _e?.TranslateText(translator); }
        foreach(var _e in SociatyReward) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        return "{ "
        + "TypeId:" + TypeId + ","
        + "IdList:" + IdList + ","
        + "JumpInterface:" + JumpInterface + ","
        + "TaskDisplay:" + TaskDisplay + ","
        + "Reward:" + Bright.Common.StringUtil.CollectionToString(Reward) + ","
        + "SociatyReward:" + Bright.Common.StringUtil.CollectionToString(SociatyReward) + ","
        + "Contribution:" + Contribution + ","
        + "}";
    }
}

}
