/*
 * Reads one DrawPoolData record from a ByteBuf as a long fixed sequence of ints, strings and
 * lists, then exposes it read-only. Five lists hold nested values: RecruitmentType of ks, and
 * ConsumeA, ConsumeA10, ConsumeB and ConsumeB10 of atn. Resolve visits only these five lists.
 * TranslateText visits the same five and then swaps Baodihelp for its translation. Weightreadonly
 * holds plain strings and is only read and printed.
 */
using System.Collections.Generic;

namespace cfg.Game
{
public sealed class DrawPoolData :  Bright.Config.BeanBase 
{
    public DrawPoolData(Bright.Serialization.ByteBuf _buf) 
    {
        // The RecruitmentType list follows Key. Like every list here, its length is the declared
        // count limited to _buf.Size, and each element comes from ks.Deserializeks.
        Key = _buf.ReadInt();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); RecruitmentType = new List<ks>(__n0); for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { ks __e0;  __e0 = ks.Deserializeks(_buf);  RecruitmentType.Add(__e0); }}
        // Star3w, Star4w and Star5w are three separate ints read in that order; this class stores
        // them as read and does not combine or check them.
        Star3w = _buf.ReadInt();
        Star4w = _buf.ReadInt();
        Star5w = _buf.ReadInt();
        Protect = _buf.ReadInt();
        // The six pool fields are strings read in P3, P4, P5, N3, N4, N5 order. Because all share
        // one type, swapping two reads would put one pool's string in another field without any
        // error.
        P3pool = _buf.ReadString();
        P4pool = _buf.ReadString();
        P5pool = _buf.ReadString();
        N3pool = _buf.ReadString();
        N4pool = _buf.ReadString();
        N5pool = _buf.ReadString();
        // Baodi4 and Baidi5 are read back to back, and their names are used as they stand by
        // ToString.
        Baodi4 = _buf.ReadInt();
        Baidi5 = _buf.ReadInt();
        Etime = _buf.ReadInt();
        // Permission is the last int before the four atn lists, which are read as ConsumeA,
        // ConsumeA10, ConsumeB, ConsumeB10, each with its own capped count.
        Permission = _buf.ReadInt();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); ConsumeA = new List<atn>(__n0); for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { atn __e0;  __e0 = atn.Deserializeatn(_buf);  ConsumeA.Add(__e0); }}
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); ConsumeA10 = new List<atn>(__n0); for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { atn __e0;  __e0 = atn.Deserializeatn(_buf);  ConsumeA10.Add(__e0); }}
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); ConsumeB = new List<atn>(__n0); for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { atn __e0;  __e0 = atn.Deserializeatn(_buf);  ConsumeB.Add(__e0); }}
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); ConsumeB10 = new List<atn>(__n0); for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { atn __e0;  __e0 = atn.Deserializeatn(_buf);  ConsumeB10.Add(__e0); }}
        // The localization key comes before the Baodihelp default text. Both are strings, so
        // reversing these two reads would not fail but would hand TranslateText the text as its
        // key.
        Baodihelp_l10n_key = _buf.ReadString();
        // Weightreadonly follows as a capped-count list of raw strings read with ReadString; they
        // have no Resolve or TranslateText of their own.
        Baodihelp = _buf.ReadString();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); Weightreadonly = new List<string>(__n0); for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { string __e0;  __e0 = _buf.ReadString();  Weightreadonly.Add(__e0); }}
        // Upweight is the last read, so the table's next record starts at the byte right after it.
        Upweight = _buf.ReadInt();
    }

    public static DrawPoolData DeserializeDrawPoolData(Bright.Serialization.ByteBuf _buf)
    {
        return new DrawPoolData(_buf);
    }

    /// <summary>
    /// 卡池唯一标识	
    /// </summary>
    public int Key { get; private set; }
    /// <summary>
    /// 招募类型
    /// </summary>
    public List<ks> RecruitmentType { get; private set; }
    /// <summary>
    /// 3星权重
    /// </summary>
    public int Star3w { get; private set; }
    /// <summary>
    /// 4星权重
    /// </summary>
    public int Star4w { get; private set; }
    /// <summary>
    /// 5星权重
    /// </summary>
    public int Star5w { get; private set; }
    /// <summary>
    /// 保底类型
    /// </summary>
    public int Protect { get; private set; }
    /// <summary>
    /// 3星抽取池
    /// </summary>
    public string P3pool { get; private set; }
    /// <summary>
    /// 4星抽取池
    /// </summary>
    public string P4pool { get; private set; }
    /// <summary>
    /// 5星抽取池
    /// </summary>
    public string P5pool { get; private set; }
    /// <summary>
    /// 非定向抽取池3星
    /// </summary>
    public string N3pool { get; private set; }
    /// <summary>
    /// 非定向抽取池4星
    /// </summary>
    public string N4pool { get; private set; }
    /// <summary>
    /// 非定向抽取池5星
    /// </summary>
    public string N5pool { get; private set; }
    /// <summary>
    /// 4星保底生效权重
    /// </summary>
    public int Baodi4 { get; private set; }
    /// <summary>
    /// 5星保底生效权重
    /// </summary>
    public int Baidi5 { get; private set; }
    /// <summary>
    /// 活动时间
    /// </summary>
    public int Etime { get; private set; }
    /// <summary>
    /// 活动开启需求
    /// </summary>
    public int Permission { get; private set; }
    /// <summary>
    /// 消耗道具
    /// </summary>
    public List<atn> ConsumeA { get; private set; }
    /// <summary>
    /// 10连抽消耗
    /// </summary>
    public List<atn> ConsumeA10 { get; private set; }
    /// <summary>
    /// 消耗道具B
    /// </summary>
    public List<atn> ConsumeB { get; private set; }
    /// <summary>
    /// 消耗道具B_十连
    /// </summary>
    public List<atn> ConsumeB10 { get; private set; }
    /// <summary>
    /// 保底概率提示key
    /// </summary>
    public string Baodihelp { get; private set; }
    /// <summary>
    /// 只读显示
    /// </summary>
    public List<string> Weightreadonly { get; private set; }
    /// <summary>
    /// 定向发放概率（万分比）
    /// </summary>
    public int Upweight { get; private set; }

    /// <summary>
    /// Get-only, so only the constructor assigns it, and it keeps its value after Baodihelp is
    /// translated.
    /// </summary>
    public string Baodihelp_l10n_key { get; }

    public const int __ID__ = 271747014;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Weightreadonly and the scalar fields are not visited, and a null element in any of the five
    /// lists is skipped.
    /// </summary>
    public  void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var _e in RecruitmentType) { _e?.Resolve(_tables); }
        foreach(var _e in ConsumeA) { _e?.Resolve(_tables); }
        foreach(var _e in ConsumeA10) { _e?.Resolve(_tables); }
        foreach(var _e in ConsumeB) { _e?.Resolve(_tables); }
        foreach(var _e in ConsumeB10) { _e?.Resolve(_tables); }
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in RecruitmentType) { _e?.TranslateText(translator); }
        foreach(var _e in ConsumeA) { _e?.TranslateText(translator); }
        foreach(var _e in ConsumeA10) { _e?.TranslateText(translator); }
        foreach(var _e in ConsumeB) { _e?.TranslateText(translator); }
        foreach(var _e in ConsumeB10) { _e?.TranslateText(translator); }
        // Runs after the nested lists. The translator receives the key and the current Baodihelp,
        // so a second call passes already translated text as the second argument.
        Baodihelp = translator(Baodihelp_l10n_key, Baodihelp);
    }

    /// <summary>
    /// Baodihelp_l10n_key is not printed, and each list goes through CollectionToString.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Key:" + Key + ","
        + "RecruitmentType:" + Bright.Common.StringUtil.CollectionToString(RecruitmentType) + ","
        + "Star3w:" + Star3w + ","
        + "Star4w:" + Star4w + ","
        + "Star5w:" + Star5w + ","
        + "Protect:" + Protect + ","
        + "P3pool:" + P3pool + ","
        + "P4pool:" + P4pool + ","
        + "P5pool:" + P5pool + ","
        + "N3pool:" + N3pool + ","
        + "N4pool:" + N4pool + ","
        + "N5pool:" + N5pool + ","
        + "Baodi4:" + Baodi4 + ","
        + "Baidi5:" + Baidi5 + ","
        + "Etime:" + Etime + ","
        + "Permission:" + Permission + ","
        + "ConsumeA:" + Bright.Common.StringUtil.CollectionToString(ConsumeA) + ","
        + "ConsumeA10:" + Bright.Common.StringUtil.CollectionToString(ConsumeA10) + ","
        + "ConsumeB:" + Bright.Common.StringUtil.CollectionToString(ConsumeB) + ","
        + "ConsumeB10:" + Bright.Common.StringUtil.CollectionToString(ConsumeB10) + ","
        + "Baodihelp:" + Baodihelp + ","
        + "Weightreadonly:" + Bright.Common.StringUtil.CollectionToString(Weightreadonly) + ","
        + "Upweight:" + Upweight + ","
        + "}";
    }
}
}
