/*
 * Reads one stage row from a ByteBuf, including three lists of atn values and two single atn
 * values nested in the row. Construction reads scalars, then the lists, then the remaining atn and
 * int fields. Resolve and TranslateText then forward to every nested atn, and TranslateText also
 * replaces the stage name with its localized form.
 */
namespace cfg.Game
{
using System;
using Bright.Serialization;
using System.Collections.Generic;

public sealed class StroneStageData : Bright.Config.BeanBase 
{
    public StroneStageData(ByteBuf _buf) 
    {
        // Read order is the wire layout. Each nested atn consumes its own bytes from the same
        // buffer, so reordering any step misaligns everything after it.
        Id = _buf.ReadInt();
        StageId = _buf.ReadInt();
        PreviouStage = _buf.ReadInt();
        // The key is read before the text it localizes and is getter-only, so TranslateText can
        // always find it after StageName has been replaced.
        StageName_l10n_key = _buf.ReadString();
        StageName = _buf.ReadString();
        RoomId = _buf.ReadInt();
        RoomGroup = _buf.ReadInt();
        PortalGroup = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size); Rewardpreview = new System.Collections.Generic.List<cfg.Game.atn>(n); for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf); Rewardpreview.Add(_e0);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size); TreasurePreview = new System.Collections.Generic.List<cfg.Game.atn>(n); for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf); TreasurePreview.Add(_e0);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size); FirstReward = new System.Collections.Generic.List<cfg.Game.atn>(n); for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf); FirstReward.Add(_e0);}}
        // Each list above reads a count, caps it at _buf.Size with Math.Min, then deserializes
        // that many atn values. For example, a count of 5 with a Size of 3 builds a three-element
        // list, and a count of zero gives an empty, non-null list.
        WeeklyPointPreview = _buf.ReadInt();
         WeeklyPoint = cfg.Game.atn.Deserializeatn(_buf);
         TalentItem = cfg.Game.atn.Deserializeatn(_buf);
        ReferenceLevel = _buf.ReadInt();
        StageValue = _buf.ReadInt();
    }

    public static StroneStageData DeserializeStroneStageData(ByteBuf _buf)
    {
        return new Game.StroneStageData(_buf);
    }

    public int Id { get; private set; }
    public int StageId { get; private set; }
    public int PreviouStage { get; private set; }
    public string StageName { get; private set; }
    public string StageName_l10n_key { get; }
    public int RoomId { get; private set; }
    public int RoomGroup { get; private set; }
    public int PortalGroup { get; private set; }
    public List<cfg.Game.atn> Rewardpreview { get; private set; }
    public List<cfg.Game.atn> TreasurePreview { get; private set; }
    public List<cfg.Game.atn> FirstReward { get; private set; }
    public int WeeklyPointPreview { get; private set; }
    public cfg.Game.atn WeeklyPoint { get; private set; }
    public cfg.Game.atn TalentItem { get; private set; }
    public int ReferenceLevel { get; private set; }
    public int StageValue { get; private set; }

    public const int __ID__ = 2146544311;
    public override int GetTypeId() => __ID__;

    public  void Resolve(Dictionary<string, object> _tables)
    {
        // The lists are always assigned in the constructor, so only their elements need the
        // null-conditional check.
        foreach(var _e in Rewardpreview) { _e?.Resolve(_tables);}
        foreach(var _e in TreasurePreview) { _e?.Resolve(_tables);}
        foreach(var _e in FirstReward) { _e?.Resolve(_tables);}
        WeeklyPoint?.Resolve(_tables);
        TalentItem?.Resolve(_tables);
    }

    public  void TranslateText(Func<string, string, string> translator)
    {
        // The row's own name is replaced before nested values are translated. The key argument
        // comes from the getter-only StageName_l10n_key, so repeated calls always look up the same
        // key.
        StageName = translator(StageName_l10n_key, StageName);
        foreach(var _e in Rewardpreview) { _e?.TranslateText(translator); }
        foreach(var _e in TreasurePreview) { _e?.TranslateText(translator); }
        foreach(var _e in FirstReward) { _e?.TranslateText(translator); }
        WeeklyPoint?.TranslateText(translator);
        TalentItem?.TranslateText(translator);
    }

    public override string ToString()
    {
        // Lists are rendered through StringUtil.CollectionToString and nested atn values through
        // their own ToString; the localization key is left out.
        return "{ "
        + "Id:" + Id + ","
        + "StageId:" + StageId + ","
        + "PreviouStage:" + PreviouStage + ","
        + "StageName:" + StageName + ","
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
