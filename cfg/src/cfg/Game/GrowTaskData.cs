/*
 * Holds one growth task row read from a ByteBuf: an id, a type, two localizable strings with their
 * keys, flag integers, a portrait name, a jump target and a reward list of atn entries.
 * Construction fixes every field except Title and Txt, which TranslateText overwrites. Resolve
 * only reaches into the rewards.
 */
namespace cfg.Game
{/// <summary>
///成长任务
/// </summary>
public sealed class GrowTaskData :  Bright.Config.BeanBase 
{
    public const int __ID__ = 1157523582;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Fields are read in exactly this order, with each key string before its text and the reward
    /// list last. The reward count is capped with Math.Min at _buf.Size before the list is
    /// allocated, so neither the capacity nor the loop exceeds that value, and a count of 0 still
    /// gives an empty list rather than null.
    /// </summary>
    public GrowTaskData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        // Type is kept as a raw integer; the values listed in its comment are not checked here.
        Type = _buf.ReadInt();
        Title_l10n_key = _buf.ReadString();
        Title = _buf.ReadString();
        Onetask = _buf.ReadInt();
        Txt_l10n_key = _buf.ReadString();
        Txt = _buf.ReadString();
        Portrait = _buf.ReadString();
        Fstask = _buf.ReadInt();
        Jump = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Reward = new System.Collections.Generic.List<cfg.Game.atn>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf);  Reward.Add(_e0);}}
    }

    public static GrowTaskData DeserializeGrowTaskData(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.GrowTaskData(_buf);
    }

    /// <summary>
    ///任务ID
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    ///任务类型：1一次性任务2每日任务3每周任务
    /// </summary>
    public int Type { get; private set; }
    /// <summary>
    ///标题
    /// </summary>
    public string Title { get; private set; }
    /// <summary>
    ///标题
    /// </summary>
    public string Title_l10n_key { get; }
    /// <summary>
    ///onetask外前端任务完成条件达成就直接显示领取，fstask外前端任务等级条件达成后无需刷新达成条件直接显示领取,如果选择了在线刷新，需要判断如果发生了上次使用刷新时间大于刷新时间，则触发一次刷新
    /// </summary>
    public int Onetask { get; private set; }
    /// <summary>
    ///介绍
    /// </summary>
    public string Txt { get; private set; }
    /// <summary>
    ///介绍
    /// </summary>
    public string Txt_l10n_key { get; }
    /// <summary>
    ///靠这个字段查找任务立绘图片资源A:图片资源名字
    /// </summary>
    public string Portrait { get; private set; }
    /// <summary>
    ///首次任务
    /// </summary>
    public int Fstask { get; private set; }
    /// <summary>
    ///跳转目标1英雄限界界面2宝石强化/宝石嵌刻界面3兵团强化/兵团试炼界面4关卡副本占星界面5机甲强化界面
    /// </summary>
    public int Jump { get; private set; }
    /// <summary>
    ///奖励
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atn> Reward { get; private set; }
   
    /// <summary>
    /// Only the Reward entries have anything to resolve, and null entries are skipped.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _e in Reward) { _e?.Resolve(_tables); }
    }

    /// <summary>
    /// Title and Txt each become translator(key, current text), in that order, before the rewards
    /// are visited. Portrait is never passed to the translator and keeps the value read from the
    /// buffer.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        Title = translator(Title_l10n_key, Title);
        Txt = translator(Txt_l10n_key, Txt);
        foreach(var _e in Reward) { _e?.TranslateText(translator); }
    }

    /// <summary>
    /// Lists every field except the two key strings, with Reward formatted by CollectionToString,
    /// for example "{ Id:3,Type:1,...,Reward:...,}".
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Type:" + Type + ","
        + "Title:" + Title + ","
        + "Onetask:" + Onetask + ","
        + "Txt:" + Txt + ","
        + "Portrait:" + Portrait + ","
        + "Fstask:" + Fstask + ","
        + "Jump:" + Jump + ","
        + "Reward:" + Bright.Common.StringUtil.CollectionToString(Reward) + ","
        + "}";
    }
}
}
