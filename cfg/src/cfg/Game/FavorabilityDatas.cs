/*
 * Holds one hero's favorability row: level and experience, localized texts, food likes and
 * dislikes, biography and plot ids, and six lists of nested reward beans. The constructor reads
 * everything from the buffer in a fixed order. Resolve hands the table dictionary to every bean in
 * the six reward lists. TranslateText replaces each display string with what the translator
 * returns for its localization key and passes the translator on to the reward beans. The keys are
 * set once in the constructor, so later calls look up the same keys.
 */
namespace cfg.Game
{

/// <summary>
/// 英烈的好感度和返还掉落，脚本打开好感度界面时，读取这张表<br>
/// 主要用于小剧场解锁和剧情解锁<br>
/// <br>
/// H0001<br>
/// Th0001<br>
/// 
/// 脚本：<br>
/// 刷新好感度：Refresh_Fav:<br>
/// 菜单栏切换按钮：Change_MenuTab_To<br>
/// 菜单栏切换按钮：OnClick_Event<br>
/// 解锁剧情后，参考好感度<br>
/// 解锁小剧场后，参考小剧场<br>
/// 读取受追赠物的英烈姓名和等级<br>
/// <br>
/// 新手引导时，改变你的传奇印信，影响该系统设置的奖励或者数值
/// </summary>
public sealed partial class FavorabilityData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// Type identifier returned by GetTypeId.
    /// </summary>
    public const int __ID__ = -1618357902;
    /// <summary>
    /// Each read consumes the next value in the buffer, so this sequence is the data layout.
    /// Reordering or removing a read misaligns every field after it.
    /// </summary>
    public FavorabilityData(Bright.Serialization.ByteBuf _buf)
    {
        Id = _buf.ReadInt();
        Hid = _buf.ReadString();
        // Each translatable string is read as a localization key followed by its default text, and
        // TranslateText later uses both.
        Name_l10n_key = _buf.ReadString();
        Name = _buf.ReadString();
        FavorLv = _buf.ReadInt();
        FavorExp = _buf.ReadInt();
        LvName_l10n_key = _buf.ReadString();
        LvName = _buf.ReadString();
        // From here, list fields are read as a count followed by that many elements. The count is
        // capped at the buffer's Size, and the result serves as both capacity and loop bound. For
        // example, a count of 3 with Size 200 gives n = 3 and reads three reward beans. A count of
        // 0 gives an empty list, never null.
        PrivilegeType = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);ReturnReward = new System.Collections.Generic.List<cfg.Game.atn>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e;  _e = cfg.Game.atn.Deserializeatn(_buf); ReturnReward.Add(_e);}}
        ReturnTxt_l10n_key = _buf.ReadString();
        // The two food lists read next hold raw strings and are never passed to the translator.
        ReturnTxt = _buf.ReadString();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);LikesFood = new System.Collections.Generic.List<string>(n);for(var i = 0 ; i < n ; i++) { string _e;  _e = _buf.ReadString(); LikesFood.Add(_e);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);DislikingFood = new System.Collections.Generic.List<string>(n);for(var i = 0 ; i < n ; i++) { string _e;  _e = _buf.ReadString(); DislikingFood.Add(_e);}}
        LikesTxt_l10n_key = _buf.ReadString();
        LikesTxt = _buf.ReadString();
        OrdinaryTxt_l10n_key = _buf.ReadString();
        OrdinaryTxt = _buf.ReadString();
        DislikingTxt_l10n_key = _buf.ReadString();
        DislikingTxt = _buf.ReadString();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Favorlv = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); Favorlv.Add(_e);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);BiographyName = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); BiographyName.Add(_e);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);BiographyReward1 = new System.Collections.Generic.List<cfg.Game.atn>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e;  _e = cfg.Game.atn.Deserializeatn(_buf); BiographyReward1.Add(_e);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);BiographyReward2 = new System.Collections.Generic.List<cfg.Game.atn>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e;  _e = cfg.Game.atn.Deserializeatn(_buf); BiographyReward2.Add(_e);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);BiographyReward3 = new System.Collections.Generic.List<cfg.Game.atn>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e;  _e = cfg.Game.atn.Deserializeatn(_buf); BiographyReward3.Add(_e);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);PlotUnlock = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); PlotUnlock.Add(_e);}}
        // Startid is a single int, while Endid, read next, is a list, so the two use different
        // reads. The Favorlv list read earlier is also separate from the FavorLv scalar, and only
        // FavorLv is part of the owning table's key.
        Startid = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Endid = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); Endid.Add(_e);}}
        Rightend = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Stroyprize = new System.Collections.Generic.List<cfg.Game.atn>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e;  _e = cfg.Game.atn.Deserializeatn(_buf); Stroyprize.Add(_e);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);SpecialStroyprize = new System.Collections.Generic.List<cfg.Game.atn>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e;  _e = cfg.Game.atn.Deserializeatn(_buf); SpecialStroyprize.Add(_e);}}
        // PostInit runs only after every field, including all lists, has been filled.
        PostInit();
    }

    public static FavorabilityData DeserializeFavorabilityData(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.FavorabilityData(_buf);
    }

    /// <summary>
    /// Not part of the owning table's index, which keys rows by Hid and FavorLv instead.
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 英雄ID<br>
    /// 水都拷贝进来
    /// </summary>
    public string Hid { get; private set; }
    /// <summary>
    /// 小队说
    /// </summary>
    public string Name { get; private set; }
    /// <summary>
    /// Getter-only, so only the constructor can set it, and it stays the key for Name on every
    /// TranslateText call.
    /// </summary>
    public string Name_l10n_key { get; }
    /// <summary>
    /// Together with Hid, forms the key of the owning table's index, so each pair must be unique
    /// across rows.
    /// </summary>
    public int FavorLv { get; private set; }
    public int FavorExp { get; private set; }
    /// <summary>
    /// 追赠物的名字和等级
    /// </summary>
    public string LvName { get; private set; }
    public string LvName_l10n_key { get; }
    public int PrivilegeType { get; private set; }
    /// <summary>
    /// 返还掉落
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atn> ReturnReward { get; private set; }
    /// <summary>
    /// 小队说
    /// </summary>
    public string ReturnTxt { get; private set; }
    public string ReturnTxt_l10n_key { get; }
    public System.Collections.Generic.List<string> LikesFood { get; private set; }
    public System.Collections.Generic.List<string> DislikingFood { get; private set; }
    /// <summary>
    /// 小队说
    /// </summary>
    public string LikesTxt { get; private set; }
    public string LikesTxt_l10n_key { get; }
    /// <summary>
    /// 小队说
    /// </summary>
    public string OrdinaryTxt { get; private set; }
    public string OrdinaryTxt_l10n_key { get; }
    /// <summary>
    /// 小队说
    /// </summary>
    public string DislikingTxt { get; private set; }
    public string DislikingTxt_l10n_key { get; }
    public System.Collections.Generic.List<int> Favorlv { get; private set; }
    /// <summary>
    /// 英烈生平绰号1、英烈生平绰号2<br>
    /// 填Txt表里的序号
    /// </summary>
    public System.Collections.Generic.List<int> BiographyName { get; private set; }
    /// <summary>
    /// The three biography reward lists are separate lists, and each is resolved and translated on
    /// its own.
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atn> BiographyReward1 { get; private set; }
    public System.Collections.Generic.List<cfg.Game.atn> BiographyReward2 { get; private set; }
    public System.Collections.Generic.List<cfg.Game.atn> BiographyReward3 { get; private set; }
    public System.Collections.Generic.List<int> PlotUnlock { get; private set; }
    public int Startid { get; private set; }
    public System.Collections.Generic.List<int> Endid { get; private set; }
    /// <summary>
    /// 注意区间配置
    /// </summary>
    public int Rightend { get; private set; }
    public System.Collections.Generic.List<cfg.Game.atn> Stroyprize { get; private set; }
    public System.Collections.Generic.List<cfg.Game.atn> SpecialStroyprize { get; private set; }
   
    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // The constructor always creates every list, so foreach never meets a null list; the
        // null-conditional only skips null elements. PostResolve runs after all six reward lists
        // are resolved.
        foreach(var _e in this.ReturnReward) { _e?.Resolve(_tables); }
        foreach(var _e in this.BiographyReward1) { _e?.Resolve(_tables); }
        foreach(var _e in this.BiographyReward2) { _e?.Resolve(_tables); }
        foreach(var _e in this.BiographyReward3) { _e?.Resolve(_tables); }
        foreach(var _e in this.Stroyprize) { _e?.Resolve(_tables); }
        foreach(var _e in this.SpecialStroyprize) { _e?.Resolve(_tables); }
        PostResolve();
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        // Each translator call receives the key and the current text, and its return value
        // replaces the text. For example, a translator that returns its second argument for an
        // unknown key leaves Name unchanged.
        Name = translator(Name_l10n_key, Name);
        LvName = translator(LvName_l10n_key, LvName);
        // Strings and reward lists are translated in field order. The food lists, ints and id
        // lists have no text to translate.
        foreach(var _e in this.ReturnReward) { _e?.TranslateText(translator); }
        ReturnTxt = translator(ReturnTxt_l10n_key, ReturnTxt);
        LikesTxt = translator(LikesTxt_l10n_key, LikesTxt);
        OrdinaryTxt = translator(OrdinaryTxt_l10n_key, OrdinaryTxt);
        DislikingTxt = translator(DislikingTxt_l10n_key, DislikingTxt);
        foreach(var _e in this.BiographyReward1) { _e?.TranslateText(translator); }
        foreach(var _e in this.BiographyReward2) { _e?.TranslateText(translator); }
        foreach(var _e in this.BiographyReward3) { _e?.TranslateText(translator); }
        foreach(var _e in this.Stroyprize) { _e?.TranslateText(translator); }
        foreach(var _e in this.SpecialStroyprize) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        // List fields are formatted with StringUtil.CollectionToString, and localization keys are
        // left out of the output.
        return "{ "
        + "Id:" + Id + ","
        + "Hid:" + Hid + ","
        + "Name:" + Name + ","
        + "FavorLv:" + FavorLv + ","
        + "FavorExp:" + FavorExp + ","
        + "LvName:" + LvName + ","
        + "PrivilegeType:" + PrivilegeType + ","
        + "ReturnReward:" + Bright.Common.StringUtil.CollectionToString(ReturnReward) + ","
        + "ReturnTxt:" + ReturnTxt + ","
        + "LikesFood:" + Bright.Common.StringUtil.CollectionToString(LikesFood) + ","
        + "DislikingFood:" + Bright.Common.StringUtil.CollectionToString(DislikingFood) + ","
        + "LikesTxt:" + LikesTxt + ","
        + "OrdinaryTxt:" + OrdinaryTxt + ","
        + "DislikingTxt:" + DislikingTxt + ","
        + "Favorlv:" + Bright.Common.StringUtil.CollectionToString(Favorlv) + ","
        + "BiographyName:" + Bright.Common.StringUtil.CollectionToString(BiographyName) + ","
        + "BiographyReward1:" + Bright.Common.StringUtil.CollectionToString(BiographyReward1) + ","
        + "BiographyReward2:" + Bright.Common.StringUtil.CollectionToString(BiographyReward2) + ","
        + "BiographyReward3:" + Bright.Common.StringUtil.CollectionToString(BiographyReward3) + ","
        + "PlotUnlock:" + Bright.Common.StringUtil.CollectionToString(PlotUnlock) + ","
        + "Startid:" + Startid + ","
        + "Endid:" + Bright.Common.StringUtil.CollectionToString(Endid) + ","
        + "Rightend:" + Rightend + ","
        + "Stroyprize:" + Bright.Common.StringUtil.CollectionToString(Stroyprize) + ","
        + "SpecialStroyprize:" + Bright.Common.StringUtil.CollectionToString(SpecialStroyprize) + ","
        + "}";
    }
    
    /// <summary>
    /// Partial hooks: without a body anywhere in the class, the calls in the constructor and in
    /// Resolve do nothing.
    /// </summary>
    partial void PostInit();
    partial void PostResolve();
}

} // end of namespace cfg.Game
