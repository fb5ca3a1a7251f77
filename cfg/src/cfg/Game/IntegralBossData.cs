/*
 * Holds one boss-stage row, read from a ByteBuf in a fixed field order that must match how the
 * bytes were written. Each localized text arrives as a key followed by a default text.
 * TranslateText later replaces each default with the translator's result and also passes the call
 * to every Firstprize entry. Resolve reaches only the Firstprize entries, because they are the
 * only nested beans; Boss holds plain ints. Both methods act on lists the constructor has already
 * filled, so they must run after it.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;

namespace cfg.Game
{
public sealed class IntegralBossData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// Each read consumes the next value in the buffer, so adding, dropping or reordering a line
    /// shifts every later field and garbles the rest of the record. Firstprize and Boss are each
    /// prefixed by a count, and that count is clamped to _buf.Size. For example, a stored count of
    /// 5 with Size 3 builds a list by reading 3 elements.
    /// </summary>
    public IntegralBossData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Hdid = _buf.ReadInt();
        Difficulty = _buf.ReadInt();
        // The cast does not check the int against the declared EIntegralBossType members, so any
        // value read is kept as it is.
        Itype = (cfg.TEnum.EIntegralBossType)_buf.ReadInt();
        // The key comes before its default text. The key property is get-only and is set only
        // here, while Difficultytext can later be overwritten by TranslateText.
        Difficultytext_l10n_key = _buf.ReadString(); Difficultytext = _buf.ReadString();
        Coefficient = _buf.ReadFloat();
        Unlock = _buf.ReadInt();
        Unlockval = _buf.ReadInt();
        Unlockval2 = _buf.ReadInt();
        Name_l10n_key = _buf.ReadString(); Name = _buf.ReadString();
        Introduce_l10n_key = _buf.ReadString(); Introduce = _buf.ReadString();
        BattleReadyID = _buf.ReadInt();
        { int n = System.Math.Min(_buf.ReadSize(), _buf.Size); Firstprize = new System.Collections.Generic.List<cfg.Game.atn>(n); for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e;  _e = cfg.Game.atn.Deserializeatn(_buf); Firstprize.Add(_e);} }
        Drop = _buf.ReadInt();
        Heroexp = _buf.ReadInt();
        Spine = _buf.ReadString();
        HeroId = _buf.ReadInt();
        { int n = System.Math.Min(_buf.ReadSize(), _buf.Size); Boss = new System.Collections.Generic.List<int>(n); for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); Boss.Add(_e);} }
        BossIcon = _buf.ReadString();
        BackPng = _buf.ReadString();
        Recommendlv = _buf.ReadInt();
        Spbuff = _buf.ReadInt();
    }

    /// <summary>
    /// Does the same as the constructor and gives one static entry point for deserializing this
    /// bean.
    /// </summary>
    public static IntegralBossData DeserializeIntegralBossData(ByteBuf _buf)
    {
        return new Game.IntegralBossData(_buf);
    }

    public int Id { get; private set; }
    public int Hdid { get; private set; }
    public int Difficulty { get; private set; }
    public cfg.TEnum.EIntegralBossType Itype { get; private set; }
    public string Difficultytext { get; private set; }
    public string Difficultytext_l10n_key {get;}
    public float Coefficient { get; private set; }
    public int Unlock { get; private set; }
    public int Unlockval { get; private set; }
    public int Unlockval2 { get; private set; }
    public string Name { get; private set; }
    public string Name_l10n_key {get;}
    public string Introduce { get; private set; }
    public string Introduce_l10n_key {get;}
    public int BattleReadyID { get; private set; }
    public System.Collections.Generic.List<cfg.Game.atn> Firstprize { get; private set; }
    public int Drop { get; private set; }
    public int Heroexp { get; private set; }
    public string Spine { get; private set; }
    public int HeroId { get; private set; }
    public System.Collections.Generic.List<int> Boss { get; private set; }
    public string BossIcon { get; private set; }
    public string BackPng { get; private set; }
    public int Recommendlv { get; private set; }
    public int Spbuff { get; private set; }
   
    /// <summary>
    /// Constant type id that GetTypeId reports for every instance of this bean.
    /// </summary>
    public const int __ID__ = 1191591167;
    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // The ?. call skips null entries in the list.
        foreach(var _e in Firstprize) { _e?.Resolve(_tables); }
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        // translator receives (key, current text) and its result replaces the text. A second call
        // therefore passes the already translated text as the fallback.
        Difficultytext = translator(Difficultytext_l10n_key, Difficultytext);
        Name = translator(Name_l10n_key, Name);
        Introduce = translator(Introduce_l10n_key, Introduce);
        foreach(var _e in Firstprize) { _e?.TranslateText(translator); }
    }

    /// <summary>
    /// Builds a one-line debug dump. Lists are rendered through StringUtil.CollectionToString, and
    /// the l10n keys are left out.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Hdid:" + Hdid + ","
        + "Difficulty:" + Difficulty + ","
        + "Itype:" + Itype + ","
        + "Difficultytext:" + Difficultytext + ","
        + "Coefficient:" + Coefficient + ","
        + "Unlock:" + Unlock + ","
        + "Unlockval:" + Unlockval + ","
        + "Unlockval2:" + Unlockval2 + ","
        + "Name:" + Name + ","
        + "Introduce:" + Introduce + ","
        + "BattleReadyID:" + BattleReadyID + ","
        + "Firstprize:" + Bright.Common.StringUtil.CollectionToString(Firstprize) + ","
        + "Drop:" + Drop + ","
        + "Heroexp:" + Heroexp + ","
        + "Spine:" + Spine + ","
        + "HeroId:" + HeroId + ","
        + "Boss:" + Bright.Common.StringUtil.CollectionToString(Boss) + ","
        + "BossIcon:" + BossIcon + ","
        + "BackPng:" + BackPng + ","
        + "Recommendlv:" + Recommendlv + ","
        + "Spbuff:" + Spbuff + ","
        + "}";
    }

}

}
