/*
 * Represents one row of a six-direction node table, built by reading its fields from a ByteBuf in
 * a fixed sequence. The row holds ints, strings, int lists, a PassConditionType list and two lists
 * of atn reward beans. Resolve passes the table dictionary down to the two reward lists.
 * TranslateText replaces the two display strings through their stored keys and forwards the
 * translator to the same lists. ToString reads the current property values, so after translation
 * it prints translated text.
 */
namespace cfg.Game
{

/// <summary>
/// 六向传送表
/// </summary>
public sealed class SixDirectionsData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// Every read consumes from the same buffer position in turn, so this sequence must match the
    /// serialized layout exactly; moving or dropping one read shifts every later field.
    /// </summary>
    public SixDirectionsData(Bright.Serialization.ByteBuf _buf) 
    {
        Floors = _buf.ReadInt();
        // Groud is followed by the Startype and Starnum lists. Each list reads a count with
        // ReadSize, caps it at _buf.Size with Math.Min, then reads that many entries. For example,
        // a count of 3 with a larger Size reads three ints, while a count above Size reads only
        // Size entries.
        Groud = _buf.ReadInt();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Startype = new System.Collections.Generic.List<PassConditionType>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { PassConditionType __e0;  __e0 = (PassConditionType)_buf.ReadInt(); Startype.Add(__e0);}}
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Starnum = new System.Collections.Generic.List<int>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { int __e0;  __e0 = _buf.ReadInt(); Starnum.Add(__e0);}}
        Groudreward = _buf.ReadInt();
        BattlereadyID = _buf.ReadInt();
        // Each localized string is stored as its key first and its default text second, and both
        // are read in that sequence.
        OpenDesc_l10n_key = _buf.ReadString();
        OpenDesc = _buf.ReadString();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Openingtime = new System.Collections.Generic.List<int>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { int __e0;  __e0 = _buf.ReadInt(); Openingtime.Add(__e0);}}
        // Unlock is kept as the raw string read from the buffer; nothing in this class parses it.
        Unlock = _buf.ReadString();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Monsterlineup = new System.Collections.Generic.List<int>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { int __e0;  __e0 = _buf.ReadInt(); Monsterlineup.Add(__e0);}}
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);KeyReward = new System.Collections.Generic.List<atn>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { atn __e0;  __e0 = atn.Deserializeatn(_buf); KeyReward.Add(__e0);}}
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Reward = new System.Collections.Generic.List<atn>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { atn __e0;  __e0 = atn.Deserializeatn(_buf); Reward.Add(__e0);}}
        // Before this, Monsterlineup is read, followed by the KeyReward and Reward lists. Each atn
        // in those lists is built by atn.Deserializeatn, which reads that bean's own fields from
        // the stream.
        Exp = _buf.ReadInt();
        NameDisplay_l10n_key = _buf.ReadString();
        NameDisplay = _buf.ReadString();
        ModelDisplay = _buf.ReadInt();
    }

    /// <summary>
    /// Static factory used by table loaders; it only runs the constructor.
    /// </summary>
    public static SixDirectionsData DeserializeSixDirectionsData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.SixDirectionsData(_buf);
    }

    /// <summary>
    /// 节点编号
    /// </summary>
    public int Floors { get; private set; }
    /// <summary>
    /// 对应组别
    /// </summary>
    public int Groud { get; private set; }
    /// <summary>
    /// 通关限制条件
    /// </summary>
    public System.Collections.Generic.List<PassConditionType> Startype { get; private set; }
    /// <summary>
    /// 通关限制条件
    /// </summary>
    public System.Collections.Generic.List<int> Starnum { get; private set; }
    /// <summary>
    /// 箱子ID
    /// </summary>
    public int Groudreward { get; private set; }
    /// <summary>
    /// 战斗规则
    /// </summary>
    public int BattlereadyID { get; private set; }
    /// <summary>
    /// 开启条件
    /// </summary>
    public string OpenDesc { get; private set; }
    /// <summary>
    /// Get-only, so it is fixed once the constructor sets it. TranslateText passes it as the lookup
    /// key.
    /// </summary>
    public string OpenDesc_l10n_key { get; }
    /// <summary>
    /// 时段变更显示模型
    /// </summary>
    public System.Collections.Generic.List<int> Openingtime { get; private set; }
    /// <summary>
    /// 解锁节点
    /// </summary>
    public string Unlock { get; private set; }
    /// <summary>
    /// 怪物塔的怪物配置
    /// </summary>
    public System.Collections.Generic.List<int> Monsterlineup { get; private set; }
    /// <summary>
    /// 首杀奖励
    /// </summary>
    public System.Collections.Generic.List<Game.atn> KeyReward { get; private set; }
    /// <summary>
    /// 重复奖励
    /// </summary>
    public System.Collections.Generic.List<Game.atn> Reward { get; private set; }
    /// <summary>
    /// 经验
    /// </summary>
    public int Exp { get; private set; }
    /// <summary>
    /// 节点名字显示
    /// </summary>
    public string NameDisplay { get; private set; }
    public string NameDisplay_l10n_key { get; }
    /// <summary>
    /// 节点上显示模型
    /// </summary>
    public int ModelDisplay { get; private set; }
    /// <summary>
    /// A const, so every row of this type returns the same value from GetTypeId.
    /// </summary>
    public const int __ID__ = -387737308;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Only the two atn reward lists have anything to resolve. The ?. skips null entries, and the
    /// lists themselves are always created by the constructor.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _e in KeyReward) { _e?.Resolve(_tables); }
        foreach(var _e in Reward) { _e?.Resolve(_tables); }
    }

    /// <summary>
    /// Calls translator with (key, current text) and stores whatever it returns. A second call
    /// passes the already translated text as the second argument.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        OpenDesc = translator(OpenDesc_l10n_key, OpenDesc);
        foreach(var _e in KeyReward) { _e?.TranslateText(translator); }
        foreach(var _e in Reward) { _e?.TranslateText(translator); }
        NameDisplay = translator(NameDisplay_l10n_key, NameDisplay);
    }

    /// <summary>
    /// Produces a one-line dump such as { Floors:1,Groud:2,…,ModelDisplay:5,} with a comma before
    /// the closing brace. The _l10n_key properties are not included.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Floors:" + Floors + ","
        + "Groud:" + Groud + ","
        + "Startype:" + Bright.Common.StringUtil.CollectionToString(Startype) + ","
        + "Starnum:" + Bright.Common.StringUtil.CollectionToString(Starnum) + ","
        + "Groudreward:" + Groudreward + ","
        + "BattlereadyID:" + BattlereadyID + ","
        + "OpenDesc:" + OpenDesc + ","
        + "Openingtime:" + Bright.Common.StringUtil.CollectionToString(Openingtime) + ","
        + "Unlock:" + Unlock + ","
        + "Monsterlineup:" + Bright.Common.StringUtil.CollectionToString(Monsterlineup) + ","
        + "KeyReward:" + Bright.Common.StringUtil.CollectionToString(KeyReward) + ","
        + "Reward:" + Bright.Common.StringUtil.CollectionToString(Reward) + ","
        + "Exp:" + Exp + ","
        + "NameDisplay:" + NameDisplay + ","
        + "ModelDisplay:" + ModelDisplay + ","
        + "}";
    }
}

}
