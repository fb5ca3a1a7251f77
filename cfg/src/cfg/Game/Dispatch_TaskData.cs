/*
 * Holds one task row read from a ByteBuf: scalar fields, including an integer cast to
 * EDispatchType, and two texts with localization keys. Seven counted lists follow: DispatchCond
 * conditions, strings, more conditions, int weights, strings and two atn reward lists. A final
 * count ends the row. Resolve and TranslateText pass into the two DispatchCond lists and the two
 * atn lists, and TranslateText also replaces Taskname and Tasktxt. The string lists Reqtxt and
 * Reqextxt are not translated.
 */
using System;
using System.Collections.Generic;


namespace cfg.Game
{
   
public sealed class Dispatch_TaskData :  Bright.Config.BeanBase 
{
    public const int __ID__ = -350189032;

    public Dispatch_TaskData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        // The int is cast without validation, so an unknown value is kept as a bare number of
        // EDispatchType.
        Type = (cfg.TEnum.EDispatchType)_buf.ReadInt();
        Weight = _buf.ReadInt();
        // Each localization key is read just before its text. Icon, Taskcd and Tasktime sit
        // between the two pairs, so the field order here is the stream layout.
        Taskname_l10n_key = _buf.ReadString();
        Taskname = _buf.ReadString();
        Icon = _buf.ReadString();
        Taskcd = _buf.ReadInt();
        // Taskcd and Tasktime are read as raw integers, with no unit conversion here.
        Tasktime = _buf.ReadInt();
        Tasktxt_l10n_key = _buf.ReadString();
        Tasktxt = _buf.ReadString();
        // After Taskneed, seven counted lists follow. Each count is capped at the buffer's Size,
        // and each list is created even when empty, so Resolve and TranslateText can iterate them
        // without a null check on the list.
        Taskneed = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Taskreq = new System.Collections.Generic.List<cfg.Game.DispatchCond>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.DispatchCond _e;  _e = cfg.Game.DispatchCond.DeserializeDispatchCond(_buf); Taskreq.Add(_e);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Reqtxt = new System.Collections.Generic.List<string>(n);for(var i = 0 ; i < n ; i++) { string _e;  _e = _buf.ReadString(); Reqtxt.Add(_e);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Taskreqex = new System.Collections.Generic.List<cfg.Game.DispatchCond>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.DispatchCond _e;  _e = cfg.Game.DispatchCond.DeserializeDispatchCond(_buf); Taskreqex.Add(_e);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Raceweight = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); Raceweight.Add(_e);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Reqextxt = new System.Collections.Generic.List<string>(n);for(var i = 0 ; i < n ; i++) { string _e;  _e = _buf.ReadString(); Reqextxt.Add(_e);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Reward = new System.Collections.Generic.List<cfg.Game.atn>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e;  _e = cfg.Game.atn.Deserializeatn(_buf); Reward.Add(_e);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Rewardex = new System.Collections.Generic.List<cfg.Game.atn>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e;  _e = cfg.Game.atn.Deserializeatn(_buf); Rewardex.Add(_e);}}
        // Completecount is the last read of the row, so the next row in the table starts right
        // after it.
        Completecount = _buf.ReadInt();
    }

    public static Dispatch_TaskData DeserializeDispatch_TaskData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.Dispatch_TaskData(_buf);
    }

    /// <summary>
    /// {type},{自增长子ID}
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 地区ID
    /// </summary>
    public cfg.TEnum.EDispatchType Type { get; private set; }
    /// <summary>
    /// 权重
    /// </summary>
    public int Weight { get; private set; }
    /// <summary>
    /// 任务名字
    /// </summary>
    public string Taskname { get; private set; }
    public string Taskname_l10n_key { get; }
    /// <summary>
    /// 图标
    /// </summary>
    public string Icon { get; private set; }
    /// <summary>
    /// 任务刷新时间(小时)
    /// </summary>
    public int Taskcd { get; private set; }
    /// <summary>
    /// 任务周期(小时)
    /// </summary>
    public int Tasktime { get; private set; }
    /// <summary>
    /// 任务描述
    /// </summary>
    public string Tasktxt { get; private set; }
    public string Tasktxt_l10n_key { get; }
    /// <summary>
    /// 任务需求的武器胚子
    /// </summary>
    public int Taskneed { get; private set; }
    /// <summary>
    /// 标签匹配
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.DispatchCond> Taskreq { get; private set; }
    /// <summary>
    /// 标签匹配提示
    /// </summary>
    public System.Collections.Generic.List<string> Reqtxt { get; private set; }
    /// <summary>
    /// 为了监工任务种族增设的标签，暂时用不上
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.DispatchCond> Taskreqex { get; private set; }
    /// <summary>
    /// 监工种族匹配权重
    /// </summary>
    public System.Collections.Generic.List<int> Raceweight { get; private set; }
    /// <summary>
    /// 监工种族匹配提示
    /// </summary>
    public System.Collections.Generic.List<string> Reqextxt { get; private set; }
    /// <summary>
    /// 任务奖励
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atn> Reward { get; private set; }
    /// <summary>
    /// 任务奖励
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atn> Rewardex { get; private set; }
    /// <summary>
    /// 可完成次数
    /// </summary>
    public int Completecount { get; private set; }
   
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
        // DispatchCond.Resolve has an empty body, so only the Reward and Rewardex entries do work
        // here. Null elements are skipped.
        foreach(var _e in Taskreq) { _e?.Resolve(_tables); }
        foreach(var _e in Taskreqex) { _e?.Resolve(_tables); }
        foreach(var _e in Reward) { _e?.Resolve(_tables); }
        foreach(var _e in Rewardex) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // Each text field is replaced by the translator's result for its key. Reqtxt and Reqextxt
        // are left as read.
        Taskname = translator.Invoke(Taskname_l10n_key, Taskname);
        Tasktxt = translator.Invoke(Tasktxt_l10n_key, Tasktxt);
        // DispatchCond.TranslateText is empty, so these two loops change nothing. The reward loops
        // hand the translator to each atn entry.
        foreach(var _e in Taskreq) { _e?.TranslateText(translator); }
        foreach(var _e in Taskreqex) { _e?.TranslateText(translator); }
        foreach(var _e in Reward) { _e?.TranslateText(translator); }
        foreach(var _e in Rewardex) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        // Omits the two l10n keys and formats the lists with StringUtil.CollectionToString.
        return "{ "
        + "Id:" + Id + ","
        + "Type:" + Type + ","
        + "Weight:" + Weight + ","
        + "Taskname:" + Taskname + ","
        + "Icon:" + Icon + ","
        + "Taskcd:" + Taskcd + ","
        + "Tasktime:" + Tasktime + ","
        + "Tasktxt:" + Tasktxt + ","
        + "Taskneed:" + Taskneed + ","
        + "Taskreq:" + Bright.Common.StringUtil.CollectionToString(Taskreq) + ","
        + "Reqtxt:" + Bright.Common.StringUtil.CollectionToString(Reqtxt) + ","
        + "Taskreqex:" + Bright.Common.StringUtil.CollectionToString(Taskreqex) + ","
        + "Raceweight:" + Bright.Common.StringUtil.CollectionToString(Raceweight) + ","
        + "Reqextxt:" + Bright.Common.StringUtil.CollectionToString(Reqextxt) + ","
        + "Reward:" + Bright.Common.StringUtil.CollectionToString(Reward) + ","
        + "Rewardex:" + Bright.Common.StringUtil.CollectionToString(Rewardex) + ","
        + "Completecount:" + Completecount + ","
        + "}";
    }
}

}
