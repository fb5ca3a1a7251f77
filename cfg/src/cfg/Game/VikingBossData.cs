/*
 * Reads one boss row from the buffer in a fixed field order: ints, strings, int lists and atn
 * lists. Copytype is read as an int and cast to ECopyType. Bossid and Difficulty together form the
 * key that VikingBoss indexes rows by. Resolve passes its argument to every element of the five
 * atn lists. TranslateText rewrites Name from its key and then passes the translator to those same
 * five lists. Both methods leave the int lists SweepOpenId and Boss, and the plain strings such as
 * Scene, as they were read.
 */
namespace cfg.Game
{
public sealed class VikingBossData : Bright.Config.BeanBase 
{
    public VikingBossData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        // A cast from int to an enum accepts any value, including one that matches no named
        // ECopyType member. In that case ToString prints the number.
        Copytype = (cfg.TEnum.ECopyType)_buf.ReadInt();
        Bossid = _buf.ReadInt();
        // Name_l10n_key comes before Name in the stream, as in the other rows that carry
        // translated strings.
        Name_l10n_key = _buf.ReadString();
        Name = _buf.ReadString();
        Difficulty = _buf.ReadInt();
        SweepId = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);SweepOpenId = new System.Collections.Generic.List<int>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { int _e0;  _e0 = _buf.ReadInt(); SweepOpenId.Add(_e0);}}
        BattleReadyID = _buf.ReadInt();
        Captionrecommend = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Firstprize = new System.Collections.Generic.List<cfg.Game.atn>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf); Firstprize.Add(_e0);}}
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Dropshow = new System.Collections.Generic.List<cfg.Game.atn>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf); Dropshow.Add(_e0);}}
        Drop = _buf.ReadInt();
        Heroexp = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Manexp = new System.Collections.Generic.List<cfg.Game.atn>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf); Manexp.Add(_e0);}}
        // Scene has no key field, so TranslateText leaves it exactly as read.
        Scene = _buf.ReadString();
        Bossmodel = _buf.ReadInt();
        BossSkill = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Boss = new System.Collections.Generic.List<int>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { int _e0;  _e0 = _buf.ReadInt(); Boss.Add(_e0);}}
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);PsConsume = new System.Collections.Generic.List<cfg.Game.atn>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf); PsConsume.Add(_e0);}}
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);PsMg = new System.Collections.Generic.List<cfg.Game.atn>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf); PsMg.Add(_e0);}}
    }

    public static VikingBossData DeserializeVikingBossData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.VikingBossData(_buf);
    }

    public int Id { get; private set; }
    public cfg.TEnum.ECopyType Copytype { get; private set; }
    public int Bossid { get; private set; }
    public string Name { get; private set; }
    /// <summary>
    /// Set only in the constructor, so it stays as read while TranslateText rewrites Name.
    /// </summary>
    public string Name_l10n_key { get; }
    public int Difficulty { get; private set; }
    public int SweepId { get; private set; }
    public System.Collections.Generic.List<int> SweepOpenId { get; private set; }
    public int BattleReadyID { get; private set; }
    public int Captionrecommend { get; private set; }
    public System.Collections.Generic.List<cfg.Game.atn> Firstprize { get; private set; }
    public System.Collections.Generic.List<cfg.Game.atn> Dropshow { get; private set; }
    public int Drop { get; private set; }
    public int Heroexp { get; private set; }
    public System.Collections.Generic.List<cfg.Game.atn> Manexp { get; private set; }
    public string Scene { get; private set; }
    public int Bossmodel { get; private set; }
    public int BossSkill { get; private set; }
    public System.Collections.Generic.List<int> Boss { get; private set; }
    public System.Collections.Generic.List<cfg.Game.atn> PsConsume { get; private set; }
    public System.Collections.Generic.List<cfg.Game.atn> PsMg { get; private set; }

    public const int __ID__ = 550277405;
    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // The constructor always assigns all five lists, so no list needs a null check here, and
        // ?. skips any null element.
        foreach (var _e0 in Firstprize) { _e0?.Resolve(_tables); }
        foreach (var _e0 in Dropshow) { _e0?.Resolve(_tables); }
        foreach (var _e0 in Manexp) { _e0?.Resolve(_tables); }
        foreach (var _e0 in PsConsume) { _e0?.Resolve(_tables); }
        foreach (var _e0 in PsMg) { _e0?.Resolve(_tables); }
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        // Name is replaced first, using the fixed key and the current Name. A second call
        // therefore passes the already translated Name as the second argument.
        Name = translator(Name_l10n_key, Name);
        foreach (var _e0 in Firstprize) { _e0?.TranslateText(translator); }
        foreach (var _e0 in Dropshow) { _e0?.TranslateText(translator); }
        foreach (var _e0 in Manexp) { _e0?.TranslateText(translator); }
        foreach (var _e0 in PsConsume) { _e0?.TranslateText(translator); }
        foreach (var _e0 in PsMg) { _e0?.TranslateText(translator); }
    }

    public override string ToString()
    {
        // Lists are printed through StringUtil.CollectionToString. Name_l10n_key is left out, and
        // Name shows whatever TranslateText last set.
        return "{ "
        + "Id:" + Id + ","
        + "Copytype:" + Copytype + ","
        + "Bossid:" + Bossid + ","
        + "Name:" + Name + ","
        + "Difficulty:" + Difficulty + ","
        + "SweepId:" + SweepId + ","
        + "SweepOpenId:" + Bright.Common.StringUtil.CollectionToString(SweepOpenId) + ","
        + "BattleReadyID:" + BattleReadyID + ","
        + "Captionrecommend:" + Captionrecommend + ","
        + "Firstprize:" + Bright.Common.StringUtil.CollectionToString(Firstprize) + ","
        + "Dropshow:" + Bright.Common.StringUtil.CollectionToString(Dropshow) + ","
        + "Drop:" + Drop + ","
        + "Heroexp:" + Heroexp + ","
        + "Manexp:" + Bright.Common.StringUtil.CollectionToString(Manexp) + ","
        + "Scene:" + Scene + ","
        + "Bossmodel:" + Bossmodel + ","
        + "BossSkill:" + BossSkill + ","
        + "Boss:" + Bright.Common.StringUtil.CollectionToString(Boss) + ","
        + "PsConsume:" + Bright.Common.StringUtil.CollectionToString(PsConsume) + ","
        + "PsMg:" + Bright.Common.StringUtil.CollectionToString(PsMg) + ","
        + "}";
    }
}
} // end of namespace cfg.Game
