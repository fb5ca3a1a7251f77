/*
 * Describes one 奇遇战斗 battle entry. The constructor reads scalar fields, two int lists and atn
 * values from the buffer in a fixed order, and each list is length-prefixed and read element by
 * element. Resolve and TranslateText only touch the atn-typed members, Playexp and each Exreward
 * element, skipping nulls; the int and string fields need neither step.
 */
namespace cfg.Game
{

/// <summary>
/// 奇遇战斗
/// </summary>
public sealed class PlunderBattleData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// Field order here must match the serialized layout, because reading out of order would
    /// misinterpret every following value.
    /// </summary>
    public PlunderBattleData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);FormatList = new System.Collections.Generic.List<int>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { int _e0;  _e0 = _buf.ReadInt(); FormatList.Add(_e0);}}
        Battlescene = _buf.ReadString();
        Sceneeffect = _buf.ReadString();
        BattleReadyID = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);EventList = new System.Collections.Generic.List<int>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { int _e0;  _e0 = _buf.ReadInt(); EventList.Add(_e0);}}
        // Playexp is a nested atn read inline through its own deserializer, which consumes however
        // many bytes that type uses.
        Playexp = cfg.Game.atn.Deserializeatn(_buf);
        Carexe = _buf.ReadInt();
        Reward = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Exreward = new System.Collections.Generic.List<cfg.Game.atn>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf); Exreward.Add(_e0);}}
    }

    public static PlunderBattleData DeserializePlunderBattleData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.PlunderBattleData(_buf);
    }

    public int Id { get; private set; }
    /// <summary>
    /// 对战阵型
    /// </summary>
    public System.Collections.Generic.List<int> FormatList { get; private set; }
    /// <summary>
    /// 战斗场景
    /// </summary>
    public string Battlescene { get; private set; }
    /// <summary>
    /// 环境效果
    /// </summary>
    public string Sceneeffect { get; private set; }
    /// <summary>
    /// 战斗编队
    /// </summary>
    public int BattleReadyID { get; private set; }
    /// <summary>
    /// 胜利事件
    /// </summary>
    public System.Collections.Generic.List<int> EventList { get; private set; }
    /// <summary>
    /// 行动力
    /// </summary>
    public atn Playexp { get; private set; }
    /// <summary>
    /// 体力
    /// </summary>
    public int Carexe { get; private set; }
    /// <summary>
    /// 贡献值
    /// </summary>
    public int Reward { get; private set; }
    /// <summary>
    /// 额外奖励
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atn> Exreward { get; private set; }
   
    public const int __ID__ = 468075778;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// The ?. checks skip null atn entries, and Exreward is always assigned in the constructor, so
    /// the loop always has a list to walk.
    /// </summary>
    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        Playexp?.Resolve(_tables);
        foreach (var _e in Exreward) { _e?.Resolve(_tables); }
    }

    /// <summary>
    /// Nothing here is localized directly; translation is delegated to the atn members in the same
    /// order Resolve uses.
    /// </summary>
    public  void TranslateText(System.Func<string, string, string> translator)
    {
        Playexp?.TranslateText(translator);
        foreach (var _e in Exreward) { _e?.TranslateText(translator); }
    }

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
