/*
 * Reads one row from a ByteBuf in a fixed order: an integer Key, an integer TaskIntegral, then a
 * counted Reward list of atn entries. Resolve and TranslateText are passed through to each reward
 * entry.
 */
using System;
using System.Collections.Generic;


namespace cfg.Game
{
   
public sealed class ConsumeTaskData :  Bright.Config.BeanBase 
{
    public const int __ID__ = 396748015;

    public ConsumeTaskData(Bright.Serialization.ByteBuf _buf) 
    {
        Key = _buf.ReadInt();
        // After TaskIntegral, the Reward count is read and capped at the buffer's Size before the
        // list is allocated. For example, a count of 3 with Size 40 reads three atn entries, each
        // taking its own bytes. The list is created even for a count of 0, so it is never null.
        TaskIntegral = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Reward = new System.Collections.Generic.List<cfg.Game.atn>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e;  _e = cfg.Game.atn.Deserializeatn(_buf); Reward.Add(_e);}}
    }

    public static ConsumeTaskData DeserializeConsumeTaskData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.ConsumeTaskData(_buf);
    }

    /// <summary>
    /// key
    /// </summary>
    public int Key { get; private set; }
    /// <summary>
    /// 任务积分
    /// </summary>
    public int TaskIntegral { get; private set; }
    /// <summary>
    /// 奖励
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atn> Reward { get; private set; }
   
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
        // The null-conditional call skips null entries and resolves the rest in list order.
        foreach(var _e in Reward) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in Reward) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        return "{ "
        + "Key:" + Key + ","
        + "TaskIntegral:" + TaskIntegral + ","
        + "Reward:" + Bright.Common.StringUtil.CollectionToString(Reward) + ","
        + "}";
    }
}

}
