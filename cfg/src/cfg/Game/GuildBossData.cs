/*
 * Holds one guild boss row read from a ByteBuf. A row has identity and level fields, a localizable
 * name and description, two reward lists of atn entries, a list of extra boss ids, and score and
 * buff ids. TranslateText replaces the name and the description and reaches into both reward
 * lists. Resolve touches only the reward lists.
 */
namespace cfg.Game
{public sealed class GuildBossData :  Bright.Config.BeanBase 
{
    public const int __ID__ = 1643692238;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Reads follow the buffer layout: the scalar fields through HeroId, then PreviewReward,
    /// KillReward and Boss in that order, then Score, Buff and the description key and text. Each
    /// list count is capped with Math.Min at _buf.Size, so allocation and loop stay within that
    /// value. A zero count gives an empty list, never null.
    /// </summary>
    public GuildBossData(Bright.Serialization.ByteBuf _buf) 
    {
        BossId = _buf.ReadInt();
        Group = _buf.ReadInt();
        BossName_l10n_key = _buf.ReadString();
        BossName = _buf.ReadString();
        BossLv = _buf.ReadInt();
        // Hp is a 32-bit int, so values above int.MaxValue cannot be represented in this row.
        Hp = _buf.ReadInt();
        BattleReadyID = _buf.ReadInt();
        HeroId = _buf.ReadString();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);PreviewReward = new System.Collections.Generic.List<cfg.Game.atn>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf);  PreviewReward.Add(_e0);}}
        {int n1 = System.Math.Min(_buf.ReadSize(), _buf.Size);KillReward = new System.Collections.Generic.List<cfg.Game.atn>(n1);for(var i1 = 0 ; i1 < n1 ; i1++) { cfg.Game.atn _e1;  _e1 = cfg.Game.atn.Deserializeatn(_buf);  KillReward.Add(_e1);}}
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);Boss = new System.Collections.Generic.List<int>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { int _e2;  _e2 = _buf.ReadInt();  Boss.Add(_e2);}}
        Score = _buf.ReadInt();
        Buff = _buf.ReadInt();
        BossDes_l10n_key = _buf.ReadString();
        BossDes = _buf.ReadString();
    }

    public static GuildBossData DeserializeGuildBossData(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.GuildBossData(_buf);
    }

    /// <summary>
    /// BossId is the key GuildBoss uses for its dictionary.
    /// </summary>
    public int BossId { get; private set; }
    /// <summary>
    ///Boss大组
    /// </summary>
    public int Group { get; private set; }
    /// <summary>
    ///名字
    /// </summary>
    public string BossName { get; private set; }
    /// <summary>
    ///名字
    /// </summary>
    public string BossName_l10n_key { get; }
    /// <summary>
    ///BOSS等级
    /// </summary>
    public int BossLv { get; private set; }
    /// <summary>
    ///血量
    /// </summary>
    public int Hp { get; private set; }
    /// <summary>
    /// Stored as a raw integer; nothing here looks it up.
    /// </summary>
    public int BattleReadyID { get; private set; }
    /// <summary>
    ///HeroId
    /// </summary>
    public string HeroId { get; private set; }
    /// <summary>
    /// PreviewReward and KillReward are separate atn lists, resolved and translated in that order.
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atn> PreviewReward { get; private set; }
    public System.Collections.Generic.List<cfg.Game.atn> KillReward { get; private set; }
    /// <summary>
    ///多BOSSID
    /// </summary>
    public System.Collections.Generic.List<int> Boss { get; private set; }
    /// <summary>
    ///积分
    /// </summary>
    public int Score { get; private set; }
    /// <summary>
    ///BUFFID
    /// </summary>
    public int Buff { get; private set; }
    /// <summary>
    ///简介
    /// </summary>
    public string BossDes { get; private set; }
    /// <summary>
    ///简介
    /// </summary>
    public string BossDes_l10n_key { get; }
   
    /// <summary>
    /// Boss holds plain ints, so only the two reward lists are resolved, and null entries are
    /// skipped.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _e in PreviewReward) { _e?.Resolve(_tables); }
        foreach(var _e in KillReward) { _e?.Resolve(_tables); }
    }

    /// <summary>
    /// The order is BossName, the preview rewards, the kill rewards, then BossDes. Each string
    /// becomes translator(key, current text).
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        BossName = translator(BossName_l10n_key, BossName);
        foreach(var _e in PreviewReward) { _e?.TranslateText(translator); }
        foreach(var _e in KillReward) { _e?.TranslateText(translator); }
        BossDes = translator(BossDes_l10n_key, BossDes);
    }

    /// <summary>
    /// Prints every field except the two key strings, with the three lists formatted by
    /// CollectionToString, ending with ",}".
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "BossId:" + BossId + ","
        + "Group:" + Group + ","
        + "BossName:" + BossName + ","
        + "BossLv:" + BossLv + ","
        + "Hp:" + Hp + ","
        + "BattleReadyID:" + BattleReadyID + ","
        + "HeroId:" + HeroId + ","
        + "PreviewReward:" + Bright.Common.StringUtil.CollectionToString(PreviewReward) + ","
        + "KillReward:" + Bright.Common.StringUtil.CollectionToString(KillReward) + ","
        + "Boss:" + Bright.Common.StringUtil.CollectionToString(Boss) + ","
        + "Score:" + Score + ","
        + "Buff:" + Buff + ","
        + "BossDes:" + BossDes + ","
        + "}";
    }
}
}
