/*
 * Represents one row describing an effect that follows an attack: probability, source, position
 * strings, ordering, limits, an effect type and several int lists of parameters and follow-up ids.
 * All values come from a ByteBuf in one fixed sequence. No field is localized or resolved, so the
 * row stays exactly as read. ToString dumps every field for debugging.
 */
namespace cfg.Game
{


public sealed class SkillAfteratkData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// Every read advances the same buffer, so this sequence must match the serialized layout field
    /// for field.
    /// </summary>
    public SkillAfteratkData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        EmitPR = _buf.ReadInt();
        // From is followed by the Where list, whose count is capped at _buf.Size and whose entries
        // are each read with ReadString.
        From = _buf.ReadInt();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Where = new System.Collections.Generic.List<string>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { string __e0;  __e0 = _buf.ReadString(); Where.Add(__e0);}}
        Order = _buf.ReadString();
        Limit = _buf.ReadInt();
        ExecuteCnt = _buf.ReadInt();
        TriggerAnim = _buf.ReadString();
        // The int is cast to SkillEffectType without a range check, so unnamed values are kept as
        // they are.
        Type = (SkillEffectType)_buf.ReadInt();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Argu = new System.Collections.Generic.List<int>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { int __e0;  __e0 = _buf.ReadInt(); Argu.Add(__e0);}}
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);FollowSK = new System.Collections.Generic.List<int>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { int __e0;  __e0 = _buf.ReadInt(); FollowSK.Add(__e0);}}
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);SucFollowSK = new System.Collections.Generic.List<int>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { int __e0;  __e0 = _buf.ReadInt(); SucFollowSK.Add(__e0);}}
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);FailFollowSK = new System.Collections.Generic.List<int>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { int __e0;  __e0 = _buf.ReadInt(); FailFollowSK.Add(__e0);}}
        // Before this come the Argu, FollowSK, SucFollowSK and FailFollowSK lists, each with its
        // own count prefix. MustHit itself is a single bool read.
        MustHit = _buf.ReadBool();
        DpsRevisiType = _buf.ReadInt();
        DpsCondition = _buf.ReadString();
        // RevisiParams is read after this as the last field. When the row is built by a table
        // loop, the next read is the following row's Id.
        RevisiCondition = _buf.ReadString();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);RevisiParams = new System.Collections.Generic.List<int>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { int __e0;  __e0 = _buf.ReadInt(); RevisiParams.Add(__e0);}}
    }

    public static SkillAfteratkData DeserializeSkillAfteratkData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.SkillAfteratkData(_buf);
    }

    /// <summary>
    /// ID
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 释放概率
    /// </summary>
    public int EmitPR { get; private set; }
    /// <summary>
    /// 释放者
    /// </summary>
    public int From { get; private set; }
    /// <summary>
    /// 释放位置
    /// </summary>
    public System.Collections.Generic.List<string> Where { get; private set; }
    /// <summary>
    /// 释放顺序
    /// </summary>
    public string Order { get; private set; }
    /// <summary>
    /// 释放上限(单场战斗,回合等等)
    /// </summary>
    public int Limit { get; private set; }
    /// <summary>
    /// 单次效果执行次数
    /// </summary>
    public int ExecuteCnt { get; private set; }
    /// <summary>
    /// 触发动作
    /// </summary>
    public string TriggerAnim { get; private set; }
    /// <summary>
    /// 效果类型
    /// </summary>
    public Game.SkillEffectType Type { get; private set; }
    /// <summary>
    /// 参数
    /// </summary>
    public System.Collections.Generic.List<int> Argu { get; private set; }
    /// <summary>
    /// 后续普攻Ⅲ 附加的攻击龙珠
    /// </summary>
    public System.Collections.Generic.List<int> FollowSK { get; private set; }
    /// <summary>
    /// 成功后续
    /// </summary>
    public System.Collections.Generic.List<int> SucFollowSK { get; private set; }
    /// <summary>
    /// 失败后续
    /// </summary>
    public System.Collections.Generic.List<int> FailFollowSK { get; private set; }
    /// <summary>
    /// 卡半抗
    /// </summary>
    public bool MustHit { get; private set; }
    /// <summary>
    /// DPS修正类型
    /// </summary>
    public int DpsRevisiType { get; private set; }
    /// <summary>
    /// DPS判定条件
    /// </summary>
    public string DpsCondition { get; private set; }
    /// <summary>
    /// DPS修正条件
    /// </summary>
    public string RevisiCondition { get; private set; }
    /// <summary>
    /// 参数
    /// </summary>
    public System.Collections.Generic.List<int> RevisiParams { get; private set; }
    /// <summary>
    /// A const, so every row of this type returns the same value from GetTypeId.
    /// </summary>
    public const int __ID__ = -281122053;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Empty, so ids such as the FollowSK entries stay plain ints and are never turned into
    /// references by this class.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    /// <summary>
    /// Empty, because no field here has a localization key; strings such as TriggerAnim and Order
    /// stay as read.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
    }

    /// <summary>
    /// Lists go through CollectionToString and bools print through their own ToString, so MustHit
    /// true appears as MustHit:True.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "EmitPR:" + EmitPR + ","
        + "From:" + From + ","
        + "Where:" + Bright.Common.StringUtil.CollectionToString(Where) + ","
        + "Order:" + Order + ","
        + "Limit:" + Limit + ","
        + "ExecuteCnt:" + ExecuteCnt + ","
        + "TriggerAnim:" + TriggerAnim + ","
        + "Type:" + Type + ","
        + "Argu:" + Bright.Common.StringUtil.CollectionToString(Argu) + ","
        + "FollowSK:" + Bright.Common.StringUtil.CollectionToString(FollowSK) + ","
        + "SucFollowSK:" + Bright.Common.StringUtil.CollectionToString(SucFollowSK) + ","
        + "FailFollowSK:" + Bright.Common.StringUtil.CollectionToString(FailFollowSK) + ","
        + "MustHit:" + MustHit + ","
        + "DpsRevisiType:" + DpsRevisiType + ","
        + "DpsCondition:" + DpsCondition + ","
        + "RevisiCondition:" + RevisiCondition + ","
        + "RevisiParams:" + Bright.Common.StringUtil.CollectionToString(RevisiParams) + ","
        + "}";
    }
}

}
