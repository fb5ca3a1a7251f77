/*
 * Reads one league record from a ByteBuf: an LvId that Qualifying keys on, two score ints, a
 * localizable name with its key, five reward lists of atn entries, a win value, a fail value and
 * an image string. The constructor reads the fields in one fixed order. Resolve walks the five
 * lists in turn, skipping null entries, and TranslateText first replaces Name and then walks the
 * same five lists.
 */
namespace cfg.Game {

using System;
using Bright.Serialization;
using System.Collections.Generic;



public sealed class QualifyingData : Bright.Config.BeanBase 
{
    public QualifyingData(ByteBuf _buf) 
    {
        // LvId is read first, and Qualifying uses it as the dictionary key, so two records with
        // the same LvId stop the table load.
        LvId = _buf.ReadInt();
        // ScoreLow is read before ScoreUp, and this class stores both exactly as read without
        // comparing them.
        ScoreLow = _buf.ReadInt();
        ScoreUp = _buf.ReadInt();
        // After the name key and text come four reward lists in the order match win, match fail,
        // rank win, rank fail. Each count is capped at _buf.Size, so a stored 2 reads two entries,
        // while a stored 1000 with a Size of 300 reads 300.
        Name_l10n_key = _buf.ReadString(); Name = _buf.ReadString(); {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);MatewinReward = new System.Collections.Generic.List<cfg.Game.atn>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf);  MatewinReward.Add(_e0); }}{int n = System.Math.Min(_buf.ReadSize(), _buf.Size);MatefailReward = new System.Collections.Generic.List<cfg.Game.atn>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf);  MatefailReward.Add(_e0); }}{int n = System.Math.Min(_buf.ReadSize(), _buf.Size);RankwinReward = new System.Collections.Generic.List<cfg.Game.atn>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf);  RankwinReward.Add(_e0); }}{int n = System.Math.Min(_buf.ReadSize(), _buf.Size);RankfailReward = new System.Collections.Generic.List<cfg.Game.atn>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf);  RankfailReward.Add(_e0); }}
        // WinValue and FailValue are read only after all four lists, so a list that consumes more
        // or fewer bytes than were written shifts both values.
        WinValue = _buf.ReadInt();
        // FailValue is followed by the SettlementReward list and then, last of all, Png.
        FailValue = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);SettlementReward = new System.Collections.Generic.List<cfg.Game.atn>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf);  SettlementReward.Add(_e0); }}Png = _buf.ReadString();
    }

    public static QualifyingData DeserializeQualifyingData(ByteBuf _buf)
    {
        return new cfg.Game.QualifyingData(_buf);
    }

    /// <summary>
    /// 联赛ID
    /// </summary>
    public int LvId { get; private set; }

    /// <summary>
    /// 积分范围_0
    /// </summary>
    public int ScoreLow { get; private set; }

    /// <summary>
    /// 积分范围_1
    /// </summary>
    public int ScoreUp { get; private set; }

    /// <summary>
    /// 联赛名对应的number值
    /// </summary>
    public string Name { get; private set; }
    /// <summary>
    /// Getter-only, so only the constructor sets it, and it keeps the key after Name is translated.
    /// </summary>
    public string Name_l10n_key { get; }

    /// <summary>
    /// 匹配胜利物品奖励
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atn> MatewinReward { get; private set; }

    /// <summary>
    /// 匹配失败物品奖励
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atn> MatefailReward { get; private set; }

    /// <summary>
    /// 排名赛胜利物品奖励
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atn> RankwinReward { get; private set; }

    /// <summary>
    /// 排名赛失败物品奖励
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atn> RankfailReward { get; private set; }

    /// <summary>
    /// 胜利，增加积分（匹配赛和排名赛通用）
    /// </summary>
    public int WinValue { get; private set; }

    /// <summary>
    /// 失败，减少积分（匹配赛和排名赛通用）
    /// </summary>
    public int FailValue { get; private set; }

    /// <summary>
    /// 赛季末物品奖励
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atn> SettlementReward { get; private set; }

    /// <summary>
    /// 联赛等级图标
    /// </summary>
    public string Png { get; private set; }
    
    public const int __ID__ = 141547579;
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
        // The lists are resolved in declaration order, and each null entry is skipped; the lists
        // themselves are never null because the constructor always creates them.
        foreach(var _e in MatewinReward) { _e?.Resolve(_tables); }
        foreach(var _e in MatefailReward) { _e?.Resolve(_tables); }
        foreach(var _e in RankwinReward) { _e?.Resolve(_tables); }
        foreach(var _e in RankfailReward) { _e?.Resolve(_tables); }
        foreach(var _e in SettlementReward) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // Name is translated before the nested entries, and Png is not localized, so it stays as
        // read.
        Name = translator(Name_l10n_key, Name);
        foreach(var _e in MatewinReward) { _e?.TranslateText(translator); }
        foreach(var _e in MatefailReward) { _e?.TranslateText(translator); }
        foreach(var _e in RankwinReward) { _e?.TranslateText(translator); }
        foreach(var _e in RankfailReward) { _e?.TranslateText(translator); }
        foreach(var _e in SettlementReward) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        // Name_l10n_key is omitted, and every field, the last one included, ends with a comma.
        return "{ "
        + "LvId:" + LvId + ","
        + "ScoreLow:" + ScoreLow + ","
        + "ScoreUp:" + ScoreUp + ","
        + "Name:" + Name + ","
        + "MatewinReward:" + Bright.Common.StringUtil.CollectionToString(MatewinReward) + ","
        + "MatefailReward:" + Bright.Common.StringUtil.CollectionToString(MatefailReward) + ","
        + "RankwinReward:" + Bright.Common.StringUtil.CollectionToString(RankwinReward) + ","
        + "RankfailReward:" + Bright.Common.StringUtil.CollectionToString(RankfailReward) + ","
        + "WinValue:" + WinValue + ","
        + "FailValue:" + FailValue + ","
        + "SettlementReward:" + Bright.Common.StringUtil.CollectionToString(SettlementReward) + ","
        + "Png:" + Png + ","
        + "}";
    }
}

}
