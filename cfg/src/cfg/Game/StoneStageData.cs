/*
 * Holds one stone stage row read from a ByteBuf. It covers a stage type enum, stage and
 * predecessor ids, a localized name, room and portal group ids, three lists of atn preview and
 * reward values, weekly point numbers, a single atn talent item, a reference level and a stage
 * value. Resolve walks the three lists and then TalentItem, passing the table dictionary to each.
 * TranslateText first replaces StageName, then forwards to the same atn values in the same order.
 * The StoneStage table keys these rows by Id.
 */
namespace cfg.Game
{

/// <summary>
/// 巨石探索-副本
/// </summary>
public sealed class StoneStageData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// Reads values in the binary layout's order, and every read depends on the one before it
    /// having consumed exactly its bytes. Any layout change must be matched here.
    /// </summary>
    public StoneStageData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        // The int is cast to the enum without a range check, so an unnamed number passes through
        // unchanged.
        StageType = (cfg.TEnum.EStonehengeStageType)_buf.ReadInt();
        StageId = _buf.ReadInt();
        PreviouStage = _buf.ReadInt();
        // The name's localization key is read just before the name itself.
        StageName_l10n_key = _buf.ReadString();
        StageName = _buf.ReadString();
        StageEffect = _buf.ReadString();
        RoomId = _buf.ReadInt();
        RoomGroup = _buf.ReadInt();
        PortalGroup = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Rewardpreview = new System.Collections.Generic.List<cfg.Game.atn>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf); Rewardpreview.Add(_e0);}}
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);TreasurePreview = new System.Collections.Generic.List<cfg.Game.atn>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf); TreasurePreview.Add(_e0);}}
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);FirstReward = new System.Collections.Generic.List<cfg.Game.atn>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf); FirstReward.Add(_e0);}}
        // WeeklyPointPreview follows three length-prefixed atn lists read back to back:
        // Rewardpreview, TreasurePreview, then FirstReward. Each list's count is clamped to the
        // buffer's Size, so a prefix of 500 on a buffer of Size 64 reads at most 64 entries.
        WeeklyPointPreview = _buf.ReadInt();
        WeeklyPoint = _buf.ReadInt();
        // TalentItem is a single atn value rather than a list, and it is deserialized between the
        // weekly points and ReferenceLevel.
        TalentItem = cfg.Game.atn.Deserializeatn(_buf);
        ReferenceLevel = _buf.ReadInt();
        StageValue = _buf.ReadInt();
    }

    public static StoneStageData DeserializeStoneStageData(Bright.Serialization.ByteBuf _buf)
    {
        return new StoneStageData(_buf);
    }

    /// <summary>
    /// 巨石事件ID
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 巨石事件类型（1为梦境,2为猎魂,3为裔之选拔正常通过）
    /// </summary>
    public cfg.TEnum.EStonehengeStageType StageType { get; private set; }
    /// <summary>
    /// 副本id
    /// </summary>
    public int StageId { get; private set; }
    /// <summary>
    /// 前置副本
    /// </summary>
    public int PreviouStage { get; private set; }
    /// <summary>
    /// 事件名称
    /// </summary>
    public string StageName { get; private set; }
    /// <summary>
    /// Key handed to the translator for StageName; it is set only by the constructor.
    /// </summary>
    public string StageName_l10n_key { get; }
    /// <summary>
    /// 副本效果
    /// </summary>
    public string StageEffect { get; private set; }
    /// <summary>
    /// 基础Portal
    /// </summary>
    public int RoomId { get; private set; }
    /// <summary>
    /// room组控制
    /// </summary>
    public int RoomGroup { get; private set; }
    /// <summary>
    /// portal组控制
    /// </summary>
    public int PortalGroup { get; private set; }
    /// <summary>
    /// 副本奖励预览
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atn> Rewardpreview { get; private set; }
    /// <summary>
    /// 宝箱内容预览
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atn> TreasurePreview { get; private set; }
    /// <summary>
    /// 关卡通关奖励
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atn> FirstReward { get; private set; }
    /// <summary>
    /// 周积分预览
    /// </summary>
    public int WeeklyPointPreview { get; private set; }
    /// <summary>
    /// 周积分奖励
    /// </summary>
    public int WeeklyPoint { get; private set; }
    /// <summary>
    /// 天赋图节点道具消耗
    /// </summary>
    public cfg.Game.atn TalentItem { get; private set; }
    /// <summary>
    /// 参考等级
    /// </summary>
    public int ReferenceLevel { get; private set; }
    /// <summary>
    /// 关卡价值
    /// </summary>
    public int StageValue { get; private set; }

    public const int __ID__ = -431423905;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // The lists are resolved in declaration order and null entries are skipped. The
        // constructor always assigns all three lists, so none of the loops meets a null list.
        foreach(var _e in Rewardpreview) { _e?.Resolve(_tables); }
        foreach(var _e in TreasurePreview) { _e?.Resolve(_tables); }
        foreach(var _e in FirstReward) { _e?.Resolve(_tables); }
        // The null-conditional call skips a null TalentItem.
        TalentItem?.Resolve(_tables);
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // StageName becomes the translator's result for its key, with the current name passed as
        // the fallback. The atn values after it are only forwarded to.
        StageName = translator(StageName_l10n_key, StageName);
        foreach(var _e in Rewardpreview) { _e?.TranslateText(translator); }
        foreach(var _e in TreasurePreview) { _e?.TranslateText(translator); }
        foreach(var _e in FirstReward) { _e?.TranslateText(translator); }
        TalentItem?.TranslateText(translator);
    }

    public override string ToString()
    {
        // StageName_l10n_key is omitted. The three lists go through StringUtil.CollectionToString,
        // TalentItem is rendered by its own ToString, and a null TalentItem adds an empty string.
        return "{ "
        + "Id:" + Id + ","
        + "StageType:" + StageType + ","
        + "StageId:" + StageId + ","
        + "PreviouStage:" + PreviouStage + ","
        + "StageName:" + StageName + ","
        + "StageEffect:" + StageEffect + ","
        + "RoomId:" + RoomId + ","
        + "RoomGroup:" + RoomGroup + ","
        + "PortalGroup:" + PortalGroup + ","
        + "Rewardpreview:" + Bright.Common.StringUtil.CollectionToString(Rewardpreview) + ","
        + "TreasurePreview:" + Bright.Common.StringUtil.CollectionToString(TreasurePreview) + ","
        + "FirstReward:" + Bright.Common.StringUtil.CollectionToString(FirstReward) + ","
        + "WeeklyPointPreview:" + WeeklyPointPreview + ","
        + "WeeklyPoint:" + WeeklyPoint + ","
        + "TalentItem:" + TalentItem + ","
        + "ReferenceLevel:" + ReferenceLevel + ","
        + "StageValue:" + StageValue + ","
        + "}";
    }
}

}
