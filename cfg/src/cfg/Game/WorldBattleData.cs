/*
 * Reads one battle row. In stored order it holds an id, an int list, two strings, an int, a second
 * int list, a single atn, two ints and an atn list. Only Playexp and the Exreward entries take
 * part in Resolve and TranslateText. The row has no localization keys of its own, so no string or
 * int field changes after loading.
 */
namespace cfg.Game
{

/// <summary>
/// 战斗信息
/// </summary>
public sealed class WorldBattleData : Bright.Config.BeanBase 
{
    public const int __ID__ = 1096332216;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Each list read takes a count, caps it at _buf.Size and reads that many elements. FormatList
    /// and EventList are read as ints and Exreward as atn values. For example, a count of 2 for
    /// FormatList reads two ints.
    /// </summary>
    public WorldBattleData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);FormatList = new System.Collections.Generic.List<int>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { int __e0;  __e0 = _buf.ReadInt(); FormatList.Add(__e0);}}
        Battlescene = _buf.ReadString();
        Sceneeffect = _buf.ReadString();
        // BattleReadyID is read between Sceneeffect and the EventList count. Swapping it with
        // another int read would silently mix up values.
        BattleReadyID = _buf.ReadInt();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);EventList = new System.Collections.Generic.List<int>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { int __e0;  __e0 = _buf.ReadInt(); EventList.Add(__e0);}}
        // Playexp is a single atn read between EventList and Carexe. Its bytes must be consumed
        // before Carexe is read.
        Playexp = Game.atn.Deserializeatn(_buf);
        Carexe = _buf.ReadInt();
        // Reward is a plain int, separate from the Exreward list read next.
        Reward = _buf.ReadInt();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Exreward = new System.Collections.Generic.List<Game.atn>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { Game.atn __e0;  __e0 = cfg.Game.atn.Deserializeatn(_buf); Exreward.Add(__e0);}}
    }

    public static WorldBattleData DeserializeWorldBattleData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.WorldBattleData(_buf);
    }

    /// <summary>
    /// 战斗ID
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 阵型列表
    /// </summary>
    public System.Collections.Generic.List<int> FormatList { get; private set; }
    /// <summary>
    /// 战斗背景
    /// </summary>
    public string Battlescene { get; private set; }
    /// <summary>
    /// 场景特效
    /// </summary>
    public string Sceneeffect { get; private set; }
    /// <summary>
    /// 行动表（预处理）
    /// </summary>
    public int BattleReadyID { get; private set; }
    /// <summary>
    /// 固定事件
    /// </summary>
    public System.Collections.Generic.List<int> EventList { get; private set; }
    /// <summary>
    /// 女帝成长*
    /// </summary>
    public Game.atn Playexp { get; private set; }
    /// <summary>
    /// 武将经验
    /// </summary>
    public int Carexe { get; private set; }
    /// <summary>
    /// 战斗奖励
    /// </summary>
    public int Reward { get; private set; }
    /// <summary>
    /// 额外奖励
    /// </summary>
    public System.Collections.Generic.List<Game.atn> Exreward { get; private set; }
    
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // A null Playexp is skipped. FormatList and EventList hold plain ints and are not
        // resolved.
        Playexp?.Resolve(_tables);
        foreach(var _e in Exreward) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // No string field here is translated. Only the atn values receive the translator.
        Playexp?.TranslateText(translator);
        foreach(var _e in Exreward) { _e?.TranslateText(translator); }
    }

    /// <summary>
    /// A null Playexp prints as an empty value between its label and the comma.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "FormatList:" + Bright.Common.StringUtil.CollectionToString(FormatList) + ","
        + "Battlescene:" + Battlescene + ","
        + "Sceneeffect:" + Sceneeffect + ","
        + "BattleReadyID:" + BattleReadyID + ","
        + "EventList:" + Bright.Common.StringUtil.CollectionToString(EventList) + ","
        + "Playexp:" + Playexp + ","
        + "Carexe:" + Carexe + ","
        + "Reward:" + Reward + ","
        + "Exreward:" + Bright.Common.StringUtil.CollectionToString(Exreward) + ","
        + "}";
    }
}
}
