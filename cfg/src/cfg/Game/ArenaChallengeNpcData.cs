/*
 * Describes one challenge NPC row, read from a ByteBuf in a fixed order that must match the
 * serialized layout. It holds unlock data, linked ids, formation ids, story ids, a localized Name,
 * a revive time and two reward lists. Only the two reward lists and Name take part in the later
 * passes. Resolve passes the tables to non-null entries of NpcReward and NewNpcReward.
 * TranslateText replaces Name and forwards the translator to the same lists, while the int fields
 * and MonsterformatId are left untouched.
 */
using cfg.Game;

namespace cfg.Game
{
public sealed class ArenaChallengeNpcData : Bright.Config.BeanBase 
{
    /// <summary>
    /// This constant is returned by GetTypeId and does not depend on the row's data.
    /// </summary>
    public const int __ID__ = 362128499;

    public ArenaChallengeNpcData(Bright.Serialization.ByteBuf _buf) 
    {
        // Each read advances the buffer, so the sequence below must match the serialized field
        // order exactly.
        Id = _buf.ReadInt();
        // The raw int is cast to EArenaOpenType without a range check, so a value with no named
        // member is stored as is.
        OpenCond = (cfg.TEnum.EArenaOpenType)_buf.ReadInt();
        OpenValue = _buf.ReadInt();
        Afterid = _buf.ReadInt();
        BattleReadyID = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);MonsterformatId = new System.Collections.Generic.List<int>(n0);for(var i = 0 ; i < n0 ; i++) { int _e0;  _e0 = _buf.ReadInt(); MonsterformatId.Add(_e0);}}
        StroyIdFront = _buf.ReadInt();
        StroyIdAfter = _buf.ReadInt();
        // The localization key comes first in the stream and the display name second.
        Name_l10n_key = _buf.ReadString(); Name = _buf.ReadString();
        ReviveCd = _buf.ReadInt();
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);NpcReward = new System.Collections.Generic.List<atn>(n2);for(var i = 0 ; i < n2 ; i++) { atn _e2;  _e2 = atn.Deserializeatn(_buf); NpcReward.Add(_e2);}}
        {int n3 = System.Math.Min(_buf.ReadSize(), _buf.Size);NewNpcReward = new System.Collections.Generic.List<atn>(n3);for(var i = 0 ; i < n3 ; i++) { atn _e3;  _e3 = atn.Deserializeatn(_buf); NewNpcReward.Add(_e3);}}
    }

    public static ArenaChallengeNpcData DeserializeArenaChallengeNpcData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.ArenaChallengeNpcData(_buf);
    }

    public int Id { get; private set; }
    /// <summary>
    /// 解锁条件
    /// </summary>
    public cfg.TEnum.EArenaOpenType OpenCond { get; private set; }
    /// <summary>
    /// 解锁参数
    /// </summary>
    public int OpenValue { get; private set; }
    /// <summary>
    /// 后置ID
    /// </summary>
    public int Afterid { get; private set; }
    /// <summary>
    /// 备战界面
    /// </summary>
    public int BattleReadyID { get; private set; }
    /// <summary>
    /// 怪物酒馆阵型ID
    /// </summary>
    public System.Collections.Generic.List<int> MonsterformatId { get; private set; }
    /// <summary>
    /// 前置剧情ID
    /// </summary>
    public int StroyIdFront { get; private set; }
    /// <summary>
    /// 后置剧情ID
    /// </summary>
    public int StroyIdAfter { get; private set; }
    /// <summary>
    /// NPC_姓名
    /// </summary>
    public string Name { get; private set; }
    /// <summary>
    /// This property is get-only, so only the constructor sets it, and it survives translation
    /// unchanged.
    /// </summary>
    public string Name_l10n_key { get;}
    /// <summary>
    /// 复活时间
    /// </summary>
    public int ReviveCd { get; private set; }
    /// <summary>
    /// 战胜NPC奖励
    /// </summary>
    public System.Collections.Generic.List<atn> NpcReward { get; private set; }
    /// <summary>
    /// 击败奖励(首次)
    /// </summary>
    public System.Collections.Generic.List<atn> NewNpcReward { get; private set; }

   public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // Both reward lists are walked in their stored order, and null entries are skipped by the
        // null-conditional call.
        foreach(var _e in NpcReward) { _e?.Resolve(_tables); }
        foreach(var _e in NewNpcReward) { _e?.Resolve(_tables); }
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
    // The translator gets the key and the current Name, and its return value overwrites Name.
    Name = translator(Name_l10n_key, Name);
    foreach(var _e in NpcReward) { _e?.TranslateText(translator); }
    foreach(var _e in NewNpcReward) { _e?.TranslateText(translator); }
    }

    /// <summary>
    /// The string includes the formatted lists but omits Name_l10n_key.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "OpenCond:" + OpenCond + ","
        + "OpenValue:" + OpenValue + ","
        + "Afterid:" + Afterid + ","
        + "BattleReadyID:" + BattleReadyID + ","
        + "MonsterformatId:" + Bright.Common.StringUtil.CollectionToString(MonsterformatId) + ","
        + "StroyIdFront:" + StroyIdFront + ","
        + "StroyIdAfter:" + StroyIdAfter + ","
        + "Name:" + Name + ","
        + "ReviveCd:" + ReviveCd + ","
        + "NpcReward:" + Bright.Common.StringUtil.CollectionToString(NpcReward) + ","
        + "NewNpcReward:" + Bright.Common.StringUtil.CollectionToString(NewNpcReward) + ","
        + "}";
    }
}

}
