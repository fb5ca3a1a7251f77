/*
 * Holds one global fight event row: a count and two flags, a localized description, the triggering
 * event type, seven condition strings, an AddCon script list, an execution type and an Args list.
 * The constructor reads them in a fixed order. Resolve has no nested beans and only runs
 * PostResolve, and TranslateText replaces only Desc. The condition and script strings are stored
 * as read, with no parsing in this class.
 */
namespace cfg.Game
{

/// <summary>
/// 全局事件判断<br>
/// <br>
/// 简释文事件增加通用取值/通用条件/特殊条件<br>
/// <br>
/// 通用取值：<br>
/// getInt:haveBuffInt:[buff_id]:<br>
/// getInt:Role_Num_Fight<br>
/// <br>
/// 通用条件：<br>
/// IsEqualInt:[number]:[number]<br>
/// 特殊条件：<br>
/// Move_End_true<br>
/// --------<br>
/// 判断数据To_FightGlobalEventData表，<br>
/// 判断数据FightGlobalEventData表<br>
/// 执行数据FightGlobalEventData表
/// </summary>
public sealed partial class FightGlobalEventData :  Bright.Config.BeanBase 
{
    public const int __ID__ = 1534270285;
    /// <summary>
    /// The reads must follow the buffer layout: two ints, two bools, the Desc key and text, the
    /// When enum, seven check strings, the AddCon list, the Execution enum, then the Args list.
    /// </summary>
    public FightGlobalEventData(Bright.Serialization.ByteBuf _buf)
    {
        Id = _buf.ReadInt();
        Count = _buf.ReadInt();
        Progress = _buf.ReadBool();
        ResultInv = _buf.ReadBool();
        Desc_l10n_key = _buf.ReadString();
        Desc = _buf.ReadString();
        // Cast without validation, so an int with no matching FightEventType member is kept as is.
        When = (FightEventType)_buf.ReadInt();
        FromCheck = _buf.ReadString();
        TargetCheck = _buf.ReadString();
        PassiveCheck = _buf.ReadString();
        MainSkillCheck = _buf.ReadString();
        AfterSkillCheck = _buf.ReadString();
        BuffCheck = _buf.ReadString();
        // AddCon follows as a count, capped at the buffer's Size, and then that many strings. A
        // count of zero gives an empty list, never null.
        FightEndCheck = _buf.ReadString();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);AddCon = new System.Collections.Generic.List<string>(n);for(var i = 0 ; i < n ; i++) { string _e;  _e = _buf.ReadString(); AddCon.Add(_e);}}
        // This enum sits between the two string lists, so AddCon must be fully read first. Args
        // then follows the same capped-count pattern, and its items are stored whole without
        // splitting.
        Execution = (BattleExecutionType)_buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Args = new System.Collections.Generic.List<string>(n);for(var i = 0 ; i < n ; i++) { string _e;  _e = _buf.ReadString(); Args.Add(_e);}}
        PostInit();
    }

    public static FightGlobalEventData DeserializeFightGlobalEventData(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.FightGlobalEventData(_buf);
    }

    public int Id { get; private set; }
    /// <summary>
    /// 0没有数量限制
    /// </summary>
    public int Count { get; private set; }
    public bool Progress { get; private set; }
    /// <summary>
    /// 结果取反的时候选true
    /// </summary>
    public bool ResultInv { get; private set; }
    public string Desc { get; private set; }
    /// <summary>
    /// Getter-only: set once in the constructor and used as the translation key for Desc.
    /// </summary>
    public string Desc_l10n_key { get; }
    public FightEventType When { get; private set; }
    /// <summary>
    /// true:1
    /// </summary>
    public string FromCheck { get; private set; }
    /// <summary>
    /// true:2
    /// </summary>
    public string TargetCheck { get; private set; }
    /// <summary>
    /// true:3999|300|500
    /// </summary>
    public string PassiveCheck { get; private set; }
    /// <summary>
    /// true:9|false:-10-2-4
    /// </summary>
    public string MainSkillCheck { get; private set; }
    /// <summary>
    /// 填写数量为[When]添加类型规定的数量<br>
    /// 废弃：After_Execution4444|After_Execution<br>
    /// 废弃：After_AddCon7-10003-444|After_AddCon
    /// </summary>
    public string AfterSkillCheck { get; private set; }
    /// <summary>
    /// true:test_buff2
    /// </summary>
    public string BuffCheck { get; private set; }
    public string FightEndCheck { get; private set; }
    /// <summary>
    /// 就是AfterAct的脚本<br>
    /// SetInt:hadExGoTurn:1<br>
    /// <br>
    /// 增加一回合，处于决胜界面时：<br>
    /// SetFightInt:BubbleTime:10000<br>
    /// 由AfterAct决定：<br>
    /// ExtraRound
    /// </summary>
    public System.Collections.Generic.List<string> AddCon { get; private set; }
    public BattleExecutionType Execution { get; private set; }
    /// <summary>
    /// 数值，存，多个，之间用|间隔<br>
    /// 也用于存脚本的参数，之间用:间隔
    /// </summary>
    public System.Collections.Generic.List<string> Args { get; private set; }
   
    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // There are no bean fields, so Resolve only calls the hook.
        PostResolve();
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        // Only Desc is localized; the check strings, AddCon and Args never reach the translator.
        Desc = translator(Desc_l10n_key, Desc);
    }

    public override string ToString()
    {
        // Lists are formatted with StringUtil.CollectionToString, and Desc_l10n_key is not
        // printed.
        return "{ "
        + "Id:" + Id + ","
        + "Count:" + Count + ","
        + "Progress:" + Progress + ","
        + "ResultInv:" + ResultInv + ","
        + "Desc:" + Desc + ","
        + "When:" + When + ","
        + "FromCheck:" + FromCheck + ","
        + "TargetCheck:" + TargetCheck + ","
        + "PassiveCheck:" + PassiveCheck + ","
        + "MainSkillCheck:" + MainSkillCheck + ","
        + "AfterSkillCheck:" + AfterSkillCheck + ","
        + "BuffCheck:" + BuffCheck + ","
        + "FightEndCheck:" + FightEndCheck + ","
        + "AddCon:" + Bright.Common.StringUtil.CollectionToString(AddCon) + ","
        + "Execution:" + Execution + ","
        + "Args:" + Bright.Common.StringUtil.CollectionToString(Args) + ","
        + "}";
    }
    
    partial void PostInit();
    partial void PostResolve();
}

} // end of namespace cfg.Game
