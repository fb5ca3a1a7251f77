/*
 * Holds one stone room row read from a ByteBuf: a localized name, scene and portal names, several
 * int group ids for reward, battle, story, treasure and store events, a boss event id, and an
 * unlock condition as an int list plus localized text. Resolve has nothing to forward and is
 * empty. TranslateText replaces both RoomName and ConditionText, each through its own key.
 */
namespace cfg.Game
{

/// <summary>
/// 巨石房间
/// </summary>
public sealed class StoneRoomData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// Reads values in the binary layout's order. Each localized string is preceded by its key, so
    /// RoomName_l10n_key comes before RoomName.
    /// </summary>
    public StoneRoomData(Bright.Serialization.ByteBuf _buf) 
    {
        RoomId = _buf.ReadInt();
        RoomName_l10n_key = _buf.ReadString();
        RoomName = _buf.ReadString();
        SceneName = _buf.ReadString();
        PortalName = _buf.ReadString();
        EventrewardGroup = _buf.ReadInt();
        EventBattleGroup = _buf.ReadInt();
        EventStoryNpcGroup = _buf.ReadInt();
        EventTreasureGroup = _buf.ReadInt();
        EventStoreGroup = _buf.ReadInt();
        // BossEvent is read right before the Condition list. That list's length prefix is clamped
        // to the buffer's Size, and the condition text key and text follow the list.
        BossEvent = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Condition = new System.Collections.Generic.List<int>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { int _e0;  _e0 = _buf.ReadInt(); Condition.Add(_e0);}}
        ConditionText_l10n_key = _buf.ReadString();
        ConditionText = _buf.ReadString();
    }

    public static StoneRoomData DeserializeStoneRoomData(Bright.Serialization.ByteBuf _buf)
    {
        return new StoneRoomData(_buf);
    }

    /// <summary>
    /// 巨石事件房间ID
    /// </summary>
    public int RoomId { get; private set; }
    /// <summary>
    /// 房间名
    /// </summary>
    public string RoomName { get; private set; }
    /// <summary>
    /// Key handed to the translator for RoomName; it is only assigned in the constructor.
    /// </summary>
    public string RoomName_l10n_key { get; }
    /// <summary>
    /// 场景名称
    /// </summary>
    public string SceneName { get; private set; }
    /// <summary>
    /// Portal组
    /// </summary>
    public string PortalName { get; private set; }
    /// <summary>
    /// 奖励事件组
    /// </summary>
    public int EventrewardGroup { get; private set; }
    /// <summary>
    /// 战斗事件组
    /// </summary>
    public int EventBattleGroup { get; private set; }
    /// <summary>
    /// 剧情npc事件组
    /// </summary>
    public int EventStoryNpcGroup { get; private set; }
    /// <summary>
    /// 宝箱事件组
    /// </summary>
    public int EventTreasureGroup { get; private set; }
    /// <summary>
    /// 商店事件组
    /// </summary>
    public int EventStoreGroup { get; private set; }
    /// <summary>
    /// 最终BossEvent
    /// </summary>
    public int BossEvent { get; private set; }
    /// <summary>
    /// 解锁条件
    /// </summary>
    public System.Collections.Generic.List<int> Condition { get; private set; }
    /// <summary>
    /// 解锁条件字典
    /// </summary>
    public string ConditionText { get; private set; }
    /// <summary>
    /// Key handed to the translator for ConditionText; it is fixed after construction.
    /// </summary>
    public string ConditionText_l10n_key { get; }

    public const int __ID__ = -108410450;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    /// <summary>
    /// The two translations are independent. Each call passes the key and the current string, and
    /// the result replaces that string.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        RoomName = translator(RoomName_l10n_key, RoomName);
        ConditionText = translator(ConditionText_l10n_key, ConditionText);
    }

    public override string ToString()
    {
        // Both localization keys are omitted. Condition is rendered by
        // StringUtil.CollectionToString.
        return "{ "
        + "RoomId:" + RoomId + ","
        + "RoomName:" + RoomName + ","
        + "SceneName:" + SceneName + ","
        + "PortalName:" + PortalName + ","
        + "EventrewardGroup:" + EventrewardGroup + ","
        + "EventBattleGroup:" + EventBattleGroup + ","
        + "EventStoryNpcGroup:" + EventStoryNpcGroup + ","
        + "EventTreasureGroup:" + EventTreasureGroup + ","
        + "EventStoreGroup:" + EventStoreGroup + ","
        + "BossEvent:" + BossEvent + ","
        + "Condition:" + Bright.Common.StringUtil.CollectionToString(Condition) + ","
        + "ConditionText:" + ConditionText + ","
        + "}";
    }
}

}
