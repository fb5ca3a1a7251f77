/*
 * Deserializes one stage row of a configuration table from a ByteBuf and exposes it as read-only
 * properties. The constructor reads every field in one fixed sequence: ints, bools, floats, enums
 * cast from ints, strings, count-prefixed lists, and lists of atn beans that read themselves from
 * the same buffer. Each text column arrives as a localization key followed by a default string.
 * After loading, Resolve gives each atn element in the four cost and reward lists a chance to link
 * to other tables, and TranslateText replaces the seven localized strings and forwards the
 * translator into the same atn lists.
 */
namespace cfg.Game
{
using System;
using Bright.Serialization;
using System.Collections.Generic;
using Bright.Common;



/// <summary>
/// Setters are private, so among the members shown only the constructor and TranslateText assign
/// these properties; the list properties still hand out the List instances themselves.
/// </summary>
public sealed class MainStageData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// The reads must follow the exact order in which the row was written: the buffer carries no
    /// field names, so adding, removing or reordering a line shifts every later value and misreads
    /// the rest of this row and all rows after it. Each list is read as a size followed by that
    /// many elements, with the size capped by Math.Min against _buf.Size; for example a size of 3
    /// with Size 200 gives n = 3 and three elements read.
    /// </summary>
    public MainStageData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Chapterid = _buf.ReadInt();
        GroupId = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);PreviousGroupId = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e0;  _e0 = _buf.ReadInt(); PreviousGroupId.Add(_e0);}}
        // PreviousGroupId, read just above, may hold any number of ids; a size of 0 stores an
        // empty list, never null, and the same holds for every list in this constructor.
        Previoustage = _buf.ReadInt();
        BuriedType = _buf.ReadInt();
        Buried = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Grouptype = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e0;  _e0 = _buf.ReadInt(); Grouptype.Add(_e0);}}
        // Enum columns are stored as ints and cast without a range check, so a number with no
        // named member still becomes an EMainStageType holding that number; the same applies to
        // MoveType, Venturetype and Herocolor.
        Episodetype = (cfg.TEnum.EMainStageType)_buf.ReadInt();
        StageParam = _buf.ReadInt();
        Inherit = _buf.ReadBool();
        BattleFail = _buf.ReadBool();
        Venturemodelspeed = _buf.ReadFloat();
        Venturemodelscale = _buf.ReadFloat();
        MoveType = (cfg.TEnum.EPlayerMoveType)_buf.ReadInt();
        Venturemodel = _buf.ReadString();
        // A localized column is stored key first, then default text, and both are kept: the key
        // stays as read while TranslateText may later replace the text. The key properties have
        // only a getter, so this constructor is the single place that can set them.
        Bubbletalk_l10n_key = _buf.ReadString(); Bubbletalk = _buf.ReadString();
        Venturetype = (cfg.TEnum.EVentureType)_buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Ventureavatar = new System.Collections.Generic.List<string>(n);for(var i = 0 ; i < n ; i++) { string _e0;  _e0 = _buf.ReadString(); Ventureavatar.Add(_e0);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);SceneEffect = new System.Collections.Generic.List<string>(n);for(var i = 0 ; i < n ; i++) { string _e0;  _e0 = _buf.ReadString(); SceneEffect.Add(_e0);}}
        // Ventureavatar and SceneEffect, read just above, are string lists using the same capped
        // size-prefix pattern as the int lists.
        SceneEffectfilter = _buf.ReadString();
        IsNear = _buf.ReadBool();
        Openlevel = _buf.ReadInt();
        EditorStage = _buf.ReadInt();
        Herocolor = (cfg.TEnum.EStageColor)_buf.ReadInt();
        Heroimg = _buf.ReadString();
        // Bubbletext follows Heroimg and precedes the Animation string list; like Bubbletalk it is
        // a key plus default text pair.
        Bubbletext_l10n_key = _buf.ReadString(); Bubbletext = _buf.ReadString();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Animation = new System.Collections.Generic.List<string>(n);for(var i = 0 ; i < n ; i++) { string _e0;  _e0 = _buf.ReadString(); Animation.Add(_e0);}}
        // Prewarbubbletext is the third localized pair; its key and text are read back to back
        // before the run of bool flags.
        Prewarbubbletext_l10n_key = _buf.ReadString(); Prewarbubbletext = _buf.ReadString();
        Hide = _buf.ReadBool();
        Destroy = _buf.ReadBool();
        Progress = _buf.ReadInt();
        Timelineplayer = _buf.ReadBool();
        Stroyshow = _buf.ReadBool();
        // Frontstoryid and Afterstoryid stay plain ints; Resolve does not look them up in any
        // other table.
        Frontstoryid = _buf.ReadInt();
        Afterstoryid = _buf.ReadInt();
        // Five localized pairs follow (MaingroupName, MainlineName, Title, Desc, with the plain
        // MaingroupIcon string in between), each read key first.
        MaingroupName_l10n_key = _buf.ReadString(); MaingroupName = _buf.ReadString();
        MaingroupIcon = _buf.ReadString();
        MainlineName_l10n_key = _buf.ReadString(); MainlineName = _buf.ReadString();
        Title_l10n_key = _buf.ReadString(); Title = _buf.ReadString();
        Desc_l10n_key = _buf.ReadString(); Desc = _buf.ReadString();
        Exp = _buf.ReadInt();
        HeroExp = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);PsConsume = new System.Collections.Generic.List<atn>(n);for(var i = 0 ; i < n ; i++) { atn _e0;  _e0 = atn.Deserializeatn(_buf); PsConsume.Add(_e0);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);PsMg = new System.Collections.Generic.List<atn>(n);for(var i = 0 ; i < n ; i++) { atn _e0;  _e0 = atn.Deserializeatn(_buf); PsMg.Add(_e0);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Firstaward = new System.Collections.Generic.List<atn>(n);for(var i = 0 ; i < n ; i++) { atn _e0;  _e0 = atn.Deserializeatn(_buf); Firstaward.Add(_e0);}}
        // PsConsume, PsMg and Firstaward above are built by atn.Deserializeatn, which reads from
        // this same buffer, so any change to the atn layout also moves where Lotteryward and every
        // later field are read.
        Lotteryward = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Commonaward = new System.Collections.Generic.List<atn>(n);for(var i = 0 ; i < n ; i++) { atn _e0;  _e0 = atn.Deserializeatn(_buf); Commonaward.Add(_e0);}}
        // Commonaward, read just above, is the fourth and last atn list; only these four lists
        // take part in Resolve and in the nested part of TranslateText.
        BattleReadyID = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);FormatList = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e0;  _e0 = _buf.ReadInt(); FormatList.Add(_e0);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Helphero = new System.Collections.Generic.List<string>(n);for(var i = 0 ; i < n ; i++) { string _e0;  _e0 = _buf.ReadString(); Helphero.Add(_e0);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Banhero = new System.Collections.Generic.List<string>(n);for(var i = 0 ; i < n ; i++) { string _e0;  _e0 = _buf.ReadString(); Banhero.Add(_e0);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Star = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e0;  _e0 = _buf.ReadInt(); Star.Add(_e0);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);StarType = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e0;  _e0 = _buf.ReadInt(); StarType.Add(_e0);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);StarValue = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e0;  _e0 = _buf.ReadInt(); StarValue.Add(_e0);}}
        // Star, StarType and StarValue are read above as three separate lists, each with its own
        // size prefix, so their lengths are independent of one another.
        Challengeward = _buf.ReadInt();
    }

    /// <summary>
    /// Static factory that only calls the constructor, following the DeserializeX pattern the table
    /// classes in this document use to read their rows.
    /// </summary>
    public static MainStageData DeserializeMainStageData(ByteBuf _buf)
    {
        return new Game.MainStageData(_buf);
    }

    /// <summary>
    /// Id{^}}
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// ID{^}}
    /// </summary>
    public int Chapterid { get; private set; }
    /// <summary>
    /// 关卡分支组{^}}
    /// </summary>
    public int GroupId { get; private set; }
    /// <summary>
    /// 上级分支组 eg:1{^}}
    /// </summary>
    public System.Collections.Generic.List<int> PreviousGroupId { get; private set; }
    /// <summary>
    /// 上一关卡ID{^}}
    /// </summary>
    public int Previoustage { get; private set; }
    /// <summary>
    /// 关卡打点ID 记录关卡结束时候要打的点{^}}
    /// </summary>
    public int BuriedType { get; private set; }
    /// <summary>
    /// 关卡打点 本关卡客户端需要的打点ID{^}}
    /// </summary>
    public int Buried { get; private set; }
    /// <summary>
    /// 关卡类型 EMainStageType{^}}
    /// </summary>
    public System.Collections.Generic.List<int> Grouptype { get; private set; }
    /// <summary>
    /// 30:启航阶段 40:探险阶段 50:启航-探险入口阶段 60:胜利阶段{^}}
    /// </summary>
    public cfg.TEnum.EMainStageType Episodetype { get; private set; }
    /// <summary>
    /// 启航阶段：2 参照动作数据表ID 探险阶段：参照Stageevent表&explore表ID 启航-探险入口阶段：默认诗人1066 胜利阶段：默认阿芙洛狄忒1006{^}}
    /// </summary>
    public int StageParam { get; private set; }
    /// <summary>
    /// 继承启航阶段的位置x,z{^}}
    /// </summary>
    public bool Inherit { get; private set; }
    /// <summary>
    /// 是否进入失败状态{^}}
    /// </summary>
    public bool BattleFail { get; private set; }
    /// <summary>
    /// 探险素材移动速度{^}}
    /// </summary>
    public float Venturemodelspeed { get; private set; }
    /// <summary>
    /// 探险素材缩放{^}}
    /// </summary>
    public float Venturemodelscale { get; private set; }
    /// <summary>
    /// 探险界面-移动方式 EPlayerMoveType{^}}
    /// </summary>
    public cfg.TEnum.EPlayerMoveType MoveType { get; private set; }
    /// <summary>
    /// 探险界面-模型预制体 eg:1001001{^}}
    /// </summary>
    public string Venturemodel { get; private set; }
    /// <summary>
    /// 探险界面 - 气泡文字（无头先行显示，随机） 格式类型/气泡文字 eg:1/XXXX|2/XXX{^}}
    /// </summary>
    public string Bubbletalk { get; private set; } 
    /// <summary>
    /// Key passed as the first argument to translator for Bubbletalk; the other _l10n_key
    /// properties below pair with their text in the same way.
    /// </summary>
    public string Bubbletalk_l10n_key { get; }
    /// <summary>
    /// 探险界面-展示形式 EVentureType{^}}
    /// </summary>
    public cfg.TEnum.EVentureType Venturetype { get; private set; }
    /// <summary>
    /// 探险界面-可选头像 eg:1002002{^}}
    /// </summary>
    public System.Collections.Generic.List<string> Ventureavatar { get; private set; }
    /// <summary>
    /// 探险界面-场景特效 eg:Make_WashAndDress_001{^}}
    /// </summary>
    public System.Collections.Generic.List<string> SceneEffect { get; private set; }
    /// <summary>
    /// 探险界面-场景材质 eg:1015{^}}
    /// </summary>
    public string SceneEffectfilter { get; private set; }
    /// <summary>
    /// 探险界面-ABswitch是否靠近{^}}
    /// </summary>
    public bool IsNear { get; private set; }
    /// <summary>
    /// 探险界面 - 人物解锁等级{^}}
    /// </summary>
    public int Openlevel { get; private set; }
    /// <summary>
    /// 编辑器对应的关卡 ↓↓使用ID↓↓{^}}
    /// </summary>
    public int EditorStage { get; private set; }
    /// <summary>
    /// 启航-探险入口阶段 英雄文字背景颜色 Estagecolor 默认{^}}
    /// </summary>
    public cfg.TEnum.EStageColor Herocolor { get; private set; }
    /// <summary>
    /// 启航-探险入口阶段 英雄图片 格式类型/路径 1/头像 2/动作编辑器{^}}
    /// </summary>
    public string Heroimg { get; private set; }
    /// <summary>
    /// 启航-探险入口阶段 英雄文字（例如Zoe:XXXX）{^}}
    /// </summary>
    public string Bubbletext { get; private set; } 
    public string Bubbletext_l10n_key { get; }
    /// <summary>
    /// 启航-探险入口阶段 英雄文字延时弹出时间 1/2/3/4{^}}
    /// </summary>
    public System.Collections.Generic.List<string> Animation { get; private set; }
    /// <summary>
    /// 启航-探险入口阶段 英雄动画预警（胜利场景EV_Victory_01 ）{^}}
    /// </summary>
    public string Prewarbubbletext { get; private set; } 
    public string Prewarbubbletext_l10n_key { get; }
    /// <summary>
    /// 隐藏节点{^}}
    /// </summary>
    public bool Hide { get; private set; }
    /// <summary>
    /// 销毁节点{^}}
    /// </summary>
    public bool Destroy { get; private set; }
    /// <summary>
    /// Progress{^}}
    /// </summary>
    public int Progress { get; private set; }
    /// <summary>
    /// 触发timeline播放{^}}
    /// </summary>
    public bool Timelineplayer { get; private set; }
    /// <summary>
    /// 触发动画事件播放{^}}
    /// </summary>
    public bool Stroyshow { get; private set; }
    /// <summary>
    /// 故事的ID(即将开始)参照：Storyplot(不与对于关卡时填-1){^}}
    /// </summary>
    public int Frontstoryid { get; private set; }
    /// <summary>
    /// 故事的ID(已经结束)参照：Storyplot{^}}
    /// </summary>
    public int Afterstoryid { get; private set; }
    /// <summary>
    /// 主线选择界面-大章节{^}}
    /// </summary>
    public string MaingroupName { get; private set; } 
    public string MaingroupName_l10n_key { get; }
    /// <summary>
    /// 主线选择界面-大章节{^}}
    /// </summary>
    public string MaingroupIcon { get; private set; }
    /// <summary>
    /// 主线选择界面-大章节下的节点{^}}
    /// </summary>
    public string MainlineName { get; private set; } 
    public string MainlineName_l10n_key { get; }
    /// <summary>
    /// 启航界面|探险界面|胜利界面-标题{^}}
    /// </summary>
    public string Title { get; private set; } 
    public string Title_l10n_key { get; }
    /// <summary>
    /// 关卡简介{^}}
    /// </summary>
    public string Desc { get; private set; } 
    public string Desc_l10n_key { get; }
    /// <summary>
    /// 经验{^}}
    /// </summary>
    public int Exp { get; private set; }
    /// <summary>
    /// 经验{^}}
    /// </summary>
    public int HeroExp { get; private set; }
    /// <summary>
    /// 玩家消耗体力类型&数量|eg：ObtainSources/100|ObtainSources/1000{^}}
    /// </summary>
    public System.Collections.Generic.List<atn> PsConsume { get; private set; }
    /// <summary>
    /// 英雄消耗体力类型&数量 注：001\002 Consumables:回赛勇气(神铸石英) 003 EMonsterAttr:回复体力{^}}
    /// </summary>
    public System.Collections.Generic.List<atn> PsMg { get; private set; }
    /// <summary>
    /// 首胜奖励|eg:ObtainSources/100|ObtainSources/1000{^}}
    /// </summary>
    public System.Collections.Generic.List<atn> Firstaward { get; private set; }
    /// <summary>
    /// 首胜奖励 抽卡包{^}}
    /// </summary>
    public int Lotteryward { get; private set; }
    /// <summary>
    /// 普通奖励{^}}
    /// </summary>
    public System.Collections.Generic.List<atn> Commonaward { get; private set; }
    /// <summary>
    /// 关卡战斗准备 -1 战前翻牌 -3 战中技能选择{^}}
    /// </summary>
    public int BattleReadyID { get; private set; }
    /// <summary>
    /// 出战阵型编号{^}}
    /// </summary>
    public System.Collections.Generic.List<int> FormatList { get; private set; }
    /// <summary>
    /// 助战限制{^}}
    /// </summary>
    public System.Collections.Generic.List<string> Helphero { get; private set; }
    /// <summary>
    /// 禁用英雄{^}}
    /// </summary>
    public System.Collections.Generic.List<string> Banhero { get; private set; }
    /// <summary>
    /// 成就ID{^}}
    /// </summary>
    public System.Collections.Generic.List<int> Star { get; private set; }
    /// <summary>
    /// 成就类型{^}}
    /// </summary>
    public System.Collections.Generic.List<int> StarType { get; private set; }
    /// <summary>
    /// 成就内容(ID or 数值)动态文本需转ID{^}}
    /// </summary>
    public System.Collections.Generic.List<int> StarValue { get; private set; }
    /// <summary>
    /// 章节奖励 宝厢ID{^}}
    /// </summary>
    public int Challengeward { get; private set; }
   
    /// <summary>
    /// Constant returned by GetTypeId for every instance of this type.
    /// </summary>
    public const int __ID__ = -1084910317;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Only the four atn lists are visited; the ?. skips null elements, and the lists themselves
    /// are non-null because the constructor always assigns each one, even for a size of 0.
    /// </summary>
    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var _e in PsConsume) { _e?.Resolve(_tables); }
        foreach(var _e in PsMg) { _e?.Resolve(_tables); }
        foreach(var _e in Firstaward) { _e?.Resolve(_tables); }
        foreach(var _e in Commonaward) { _e?.Resolve(_tables); }
    }

    /// <summary>
    /// Each localized field is set to translator(key, currentText), for the seven pairs in order,
    /// and then the translator is passed into every non-null atn element. With a translator that
    /// returns its second argument, every field keeps its loaded text; calling this twice passes
    /// the already translated text as the second argument while the key stays the same.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        Bubbletalk = translator(Bubbletalk_l10n_key, Bubbletalk);
        Bubbletext = translator(Bubbletext_l10n_key, Bubbletext);
        Prewarbubbletext = translator(Prewarbubbletext_l10n_key, Prewarbubbletext);
        MaingroupName = translator(MaingroupName_l10n_key, MaingroupName);
        MainlineName = translator(MainlineName_l10n_key, MainlineName);
        Title = translator(Title_l10n_key, Title);
        Desc = translator(Desc_l10n_key, Desc);
        foreach(var _e in PsConsume) { _e?.TranslateText(translator); }
        foreach(var _e in PsMg) { _e?.TranslateText(translator); }
        foreach(var _e in Firstaward) { _e?.TranslateText(translator); }
        foreach(var _e in Commonaward) { _e?.TranslateText(translator); }
    }

    /// <summary>
    /// Builds a "{ Name:value,...}" string covering every property except the _l10n_key ones, so
    /// localized fields show their current, possibly translated, text. Lists go through
    /// StringUtil.CollectionToString, enums print their member name (or the number when no member
    /// matches), and bools print True or False.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Chapterid:" + Chapterid + ","
        + "GroupId:" + GroupId + ","
        + "PreviousGroupId:" + StringUtil.CollectionToString(PreviousGroupId) + ","
        + "Previoustage:" + Previoustage + ","
        + "BuriedType:" + BuriedType + ","
        + "Buried:" + Buried + ","
        + "Grouptype:" + StringUtil.CollectionToString(Grouptype) + ","
        + "Episodetype:" + Episodetype + ","
        + "StageParam:" + StageParam + ","
        + "Inherit:" + Inherit + ","
        + "BattleFail:" + BattleFail + ","
        + "Venturemodelspeed:" + Venturemodelspeed + ","
        + "Venturemodelscale:" + Venturemodelscale + ","
        + "MoveType:" + MoveType + ","
        + "Venturemodel:" + Venturemodel + ","
        + "Bubbletalk:" + Bubbletalk + ","
        + "Venturetype:" + Venturetype + ","
        + "Ventureavatar:" + StringUtil.CollectionToString(Ventureavatar) + ","
        + "SceneEffect:" + StringUtil.CollectionToString(SceneEffect) + ","
        + "SceneEffectfilter:" + SceneEffectfilter + ","
        + "IsNear:" + IsNear + ","
        + "Openlevel:" + Openlevel + ","
        + "EditorStage:" + EditorStage + ","
        + "Herocolor:" + Herocolor + ","
        + "Heroimg:" + Heroimg + ","
        + "Bubbletext:" + Bubbletext + ","
        + "Animation:" + StringUtil.CollectionToString(Animation) + ","
        + "Prewarbubbletext:" + Prewarbubbletext + ","
        + "Hide:" + Hide + ","
        + "Destroy:" + Destroy + ","
        + "Progress:" + Progress + ","
        + "Timelineplayer:" + Timelineplayer + ","
        + "Stroyshow:" + Stroyshow + ","
        + "Frontstoryid:" + Frontstoryid + ","
        + "Afterstoryid:" + Afterstoryid + ","
        + "MaingroupName:" + MaingroupName + ","
        + "MaingroupIcon:" + MaingroupIcon + ","
        + "MainlineName:" + MainlineName + ","
        + "Title:" + Title + ","
        + "Desc:" + Desc + ","
        + "Exp:" + Exp + ","
        + "HeroExp:" + HeroExp + ","
        + "PsConsume:" + StringUtil.CollectionToString(PsConsume) + ","
        + "PsMg:" + StringUtil.CollectionToString(PsMg) + ","
        + "Firstaward:" + StringUtil.CollectionToString(Firstaward) + ","
        + "Lotteryward:" + Lotteryward + ","
        + "Commonaward:" + StringUtil.CollectionToString(Commonaward) + ","
        + "BattleReadyID:" + BattleReadyID + ","
        + "FormatList:" + StringUtil.CollectionToString(FormatList) + ","
        + "Helphero:" + StringUtil.CollectionToString(Helphero) + ","
        + "Banhero:" + StringUtil.CollectionToString(Banhero) + ","
        + "Star:" + StringUtil.CollectionToString(Star) + ","
        + "StarType:" + StringUtil.CollectionToString(StarType) + ","
        + "StarValue:" + StringUtil.CollectionToString(StarValue) + ","
        + "Challengeward:" + Challengeward + ","
        + "}";
    }
}
}
