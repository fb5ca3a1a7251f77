/*
 * Holds one task row, read from a ByteBuf in this order: id, type, a tab text with its
 * localization key, and a list of reward entries. TranslateText replaces the tab text and lets
 * each reward entry translate itself.
 */
using System;
using Bright.Common;
using System.Collections.Generic;



namespace cfg.Game
{
public sealed class StoneTaskData : Bright.Config.BeanBase 
{
    public StoneTaskData(Bright.Serialization.ByteBuf _buf) 
    {
        TaskId = _buf.ReadInt();
        // The enum cast does no range check, so an unknown number stays as an unnamed value.
        TaskType = (cfg.TEnum.EStonehengeTaskType)_buf.ReadInt();
        TabText_l10n_key = _buf.ReadString();
        TabText = _buf.ReadString();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);TaskReward = new List<atn>(n);for(var i = 0 ; i < n ; i++) { atn _e;  _e = atn.Deserializeatn(_buf); TaskReward.Add(_e);}}
    }

    public static StoneTaskData DeserializeStoneTaskData(Bright.Serialization.ByteBuf _buf)
    {
        return new StoneTaskData(_buf);
    }

    /// <summary>
    /// 任务Id
    /// </summary>
    public int TaskId { get; private set; }
    /// <summary>
    /// 任务类型
    /// </summary>
    public cfg.TEnum.EStonehengeTaskType TaskType { get; private set; }
    /// <summary>
    /// 标签描述任务描述
    /// </summary>
    public string TabText { get; private set; }
    public string TabText_l10n_key { get; private set; }
    /// <summary>
    /// 奖励
    /// </summary>
    public List<atn> TaskReward { get; private set; }
   
    
    public const int __ID__ = -345237160;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Null entries in TaskReward are skipped by the ?. call.
    /// </summary>
    public  void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var _e in TaskReward) { _e?.Resolve(_tables); }
    }

    public  void TranslateText(Func<string, string, string> translator)
    {
        // The translator receives TabText_l10n_key and the current TabText, and its result
        // overwrites TabText.
        TabText = translator(TabText_l10n_key, TabText);
        foreach (var _e in TaskReward) { _e?.TranslateText(translator); }
    }

    /// <summary>
    /// Rewards are printed with StringUtil.CollectionToString, and the localization key is left
    /// out.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "TaskId:" + TaskId + ","
        + "TaskType:" + TaskType + ","
        + "TabText:" + TabText + ","
        + "TaskReward:" + Bright.Common.StringUtil.CollectionToString(TaskReward) + ","
        + "}";
    }
}

}
