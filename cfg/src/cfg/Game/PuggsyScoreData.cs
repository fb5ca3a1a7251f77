/*
 * Reads one record: an Id, a BossId, two rank bounds and a Reward list of atn entries. No text
 * here is localized, so TranslateText, like Resolve, only forwards to the non-null Reward entries.
 */
namespace cfg.Game {

using System;
using Bright.Serialization;
using System.Collections.Generic;



public sealed class PuggsyScoreData : Bright.Config.BeanBase 
{
    public PuggsyScoreData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        BossId = _buf.ReadInt();
        RankLow = _buf.ReadInt();
        // RankLow is read before RankUp, and both are stored as read. The Reward count that
        // follows is capped at _buf.Size, so a stored count of 2 reads two entries.
        RankUp = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Reward = new System.Collections.Generic.List<cfg.Game.atn>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf);  Reward.Add(_e0); }}
    }

    public static PuggsyScoreData DeserializePuggsyScoreData(ByteBuf _buf)
    {
        return new cfg.Game.PuggsyScoreData(_buf);
    }

    /// <summary>
    /// 自动 ID
    /// </summary>
    public int Id { get; private set; }

    /// <summary>
    /// Puggsy ID
    /// </summary>
    public int BossId { get; private set; }

    /// <summary>
    /// 排名下限
    /// </summary>
    public int RankLow { get; private set; }

    /// <summary>
    /// 排名上限
    /// </summary>
    public int RankUp { get; private set; }

    /// <summary>
    /// 奖励
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atn> Reward { get; private set; }
    
    public const int __ID__ = -424957739;
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
        // Null entries are skipped, and Reward is always created by the constructor, so the loop
        // runs even when the list is empty.
        foreach(var _e in Reward) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in Reward) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        // The Reward entries are printed through StringUtil.CollectionToString, and a comma
        // follows every field.
        return "{ "
        + "Id:" + Id + ","
        + "BossId:" + BossId + ","
        + "RankLow:" + RankLow + ","
        + "RankUp:" + RankUp + ","
        + "Reward:" + Bright.Common.StringUtil.CollectionToString(Reward) + ","
        + "}";
    }
}

}
