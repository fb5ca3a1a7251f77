/*
 * Reads one row of battle preparation settings from a ByteBuf. The row holds identifiers, scene
 * and music names, UI flags, localized tip texts, and lists of events, camps, heroes and slots.
 * The constructor reads the fields in a fixed order, so the binary layout and this order must
 * match exactly; one mismatch shifts every later read. Properties have private setters, so values
 * change only in the constructor and in TranslateText, which swaps RuleTips and BattleTips for
 * texts found through their stored localization keys. Resolve only runs the PostResolve hook.
 */
namespace cfg.Game
{
public sealed partial class BattleReadyData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// Each list is read as a length prefix followed by that many elements. The count is clamped
    /// with Math.Min against _buf.Size, so a prefix of 1000 on a buffer whose Size is 40 gives a
    /// loop of 40 iterations and a list capacity of 40 rather than 1000. A list with a zero prefix
    /// comes out empty, not null.
    /// </summary>
    public BattleReadyData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        // The enum cast does no range check, so an int with no matching BattlePlayType member is
        // kept as that raw value.
        PlayType = (BattlePlayType)_buf.ReadInt();
        HeroCount = _buf.ReadInt();
        ReadyScene = _buf.ReadString();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);BattleScenes = new System.Collections.Generic.List<System.String>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { System.String __e0;  __e0 = _buf.ReadString();  BattleScenes.Add(__e0); }}
        BGMusic = _buf.ReadString();
        LoadingId = _buf.ReadInt();
        HideAlienSpace = _buf.ReadBool();
        HideFightUI = _buf.ReadBool();
        // Each localized text is stored as its key first, then its default text, and TranslateText
        // later needs both. The key can only be assigned here because its property has no setter.
        RuleTips_l10n_key =_buf.ReadString();
        RuleTips = _buf.ReadString();
        BattleTips_l10n_key =_buf.ReadString();
        BattleTips = _buf.ReadString();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);BattleEvents = new System.Collections.Generic.List<System.Int32>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { System.Int32 __e0;  __e0 = _buf.ReadInt();  BattleEvents.Add(__e0); }}
        ScoreGroupID = _buf.ReadInt();
        PropertyGroupID = _buf.ReadInt();
        // The two camp lists read after this flag cast raw ints to ERace in the same way as
        // PlayType, with no check that a value names a member.
        DisableAiCamera = _buf.ReadBool();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);ChoseCamp = new System.Collections.Generic.List<TEnum.ERace>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { TEnum.ERace __e0;  __e0 = (TEnum.ERace)_buf.ReadInt();  ChoseCamp.Add(__e0); }}
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);DisableCamp = new System.Collections.Generic.List<TEnum.ERace>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { TEnum.ERace __e0;  __e0 = (TEnum.ERace)_buf.ReadInt();  DisableCamp.Add(__e0); }}
        DefaultHero = _buf.ReadInt();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);ChoseHero = new System.Collections.Generic.List<System.String>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { System.String __e0;  __e0 = _buf.ReadString();  ChoseHero.Add(__e0); }}
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);DisableHero = new System.Collections.Generic.List<System.String>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { System.String __e0;  __e0 = _buf.ReadString();  DisableHero.Add(__e0); }}
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);LockSlots = new System.Collections.Generic.List<System.Int32>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { System.Int32 __e0;  __e0 = _buf.ReadInt();  LockSlots.Add(__e0); }}
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);HeroCheck = new System.Collections.Generic.List<string>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { string __e0;  __e0 = _buf.ReadString();  HeroCheck.Add(__e0); }}
        RedAssistTeam = _buf.ReadInt();
        BlueAssistTeam = _buf.ReadInt();
        CanFriendHelp = _buf.ReadBool();
        ShowSweep = _buf.ReadBool();
        ShowAutoBattle = _buf.ReadBool();
        Numrounds = _buf.ReadInt();
        BossRounds = _buf.ReadInt();
        // Runs only after every field is read, so an implementation in another part of this
        // partial class can rely on all properties being filled.
        PostInit();
    }

    /// <summary>
    /// Static entry point that forwards to the constructor, which advances the buffer past this
    /// row.
    /// </summary>
    public static BattleReadyData DeserializeBattleReadyData(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.BattleReadyData(_buf);
    }

    /// <summary>
    /// 战斗ID 
    /// </summary>

    public int Id {get; private set; }
    /// <summary>
    /// Fixed type identifier returned by GetTypeId to identify this bean type.
    /// </summary>
    public const int __ID__ = -266091495;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// 战斗类型
    /// </summary>
    public cfg.Game.BattlePlayType PlayType { get; private set; }

    /// <summary>
    /// 双方英雄数量（用于积分计算）
    /// </summary>
    public int HeroCount { get; private set; }

    /// <summary>
    /// 战斗准备场景
    /// </summary>
    public string ReadyScene { get; private set; }

    /// <summary>
    /// 战斗场景
    /// </summary>
    public System.Collections.Generic.List<string> BattleScenes { get; private set; }

    /// <summary>
    /// 战斗背景音乐
    /// </summary>
    public string BGMusic { get; private set; }

    /// <summary>
    /// 战斗加载背景
    /// </summary>
    public int LoadingId { get; private set; }

    /// <summary>
    /// 是否隐藏星舰
    /// </summary>
    public bool HideAlienSpace { get; private set; }

    /// <summary>
    /// 是否隐藏战斗界面
    /// </summary>
    public bool HideFightUI { get; private set; }

    /// <summary>
    /// 战斗规则说明
    /// </summary>
    public string RuleTips { get; private set; }
    /// <summary>
    /// Get-only, so it is set in the constructor and never changes; TranslateText passes it as the
    /// lookup key for RuleTips.
    /// </summary>
    public string RuleTips_l10n_key { get; }

    /// <summary>
    /// 战斗玩法提示文本
    /// </summary>
    public string BattleTips { get; private set; }
    /// <summary>
    /// Lookup key that TranslateText passes with BattleTips; like RuleTips_l10n_key it is fixed
    /// after construction.
    /// </summary>
    public string BattleTips_l10n_key { get; }

    /// <summary>
    /// 战斗中要开启的战场事件
    /// </summary>
    public System.Collections.Generic.List<int> BattleEvents { get; private set; }

    /// <summary>
    /// 本战斗积分组
    /// </summary>
    public int ScoreGroupID { get; private set; }

    /// <summary>
    /// 默认积分满减组
    /// </summary>
    public int PropertyGroupID { get; private set; }

    /// <summary>
    /// 禁用AI镜头
    /// </summary>
    public bool DisableAiCamera { get; private set; }

    /// <summary>
    /// 可选择团（复数，选填）
    /// </summary>
    public System.Collections.Generic.List<cfg.TEnum.ERace> ChoseCamp { get; private set; }

    /// <summary>
    /// 禁用部落（复数，选填）
    /// </summary>
    public System.Collections.Generic.List<cfg.TEnum.ERace> DisableCamp { get; private set; }

    /// <summary>
    /// 默认英雄ID
    /// </summary>
    public int DefaultHero { get; private set; }

    /// <summary>
    /// 可选择英雄（复数，选填）
    /// </summary>
    public System.Collections.Generic.List<string> ChoseHero { get; private set; }

    /// <summary>
    /// 禁用英雄（复数，选填）
    /// </summary>
    public System.Collections.Generic.List<string> DisableHero { get; private set; }

    /// <summary>
    /// 选择界面上锁的位置（数字，下标）
    /// </summary>
    public System.Collections.Generic.List<int> LockSlots { get; private set; }

    /// <summary>
    /// 英雄碰撞先后
    /// </summary>
    public System.Collections.Generic.List<string> HeroCheck { get; private set; }

    /// <summary>
    /// 红方战斗无英雄技能辅助
    /// </summary>
    public int RedAssistTeam { get; private set; }

    /// <summary>
    /// 蓝方战斗无英雄技能辅助
    /// </summary>
    public int BlueAssistTeam { get; private set; }

    /// <summary>
    /// 能否请求好友支援
    /// </summary>
    public bool CanFriendHelp { get; private set; }

    /// <summary>
    /// 是否显示一键操作
    /// </summary>
    public bool ShowSweep { get; private set; }

    /// <summary>
    /// 是否显示自动战斗
    /// </summary>
    public bool ShowAutoBattle { get; private set; }

    /// <summary>
    /// 战斗回合限制
    /// </summary>
    public int Numrounds { get; private set; }

    public int BossRounds { get; private set; }

    /// <summary>
    /// No field here refers to another table, so the table dictionary is ignored and only the
    /// PostResolve hook runs.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        this.PostResolve();
    }

    /// <summary>
    /// The translator gets the key and the current text, and its return value replaces the text.
    /// Keys stay unchanged, so a second call passes the already translated text as the second
    /// argument. Only RuleTips and BattleTips are affected.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        RuleTips = translator(RuleTips_l10n_key, RuleTips);
        BattleTips = translator(BattleTips_l10n_key, BattleTips);
    }

    /// <summary>
    /// Lists are rendered through StringUtil.CollectionToString. The localization keys are left
    /// out, and RuleTips and BattleTips show their translated values once TranslateText has run.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "PlayType:" + PlayType + ","
        + "HeroCount:" + HeroCount + ","
        + "ReadyScene:" + ReadyScene + ","
        + "BattleScenes:" + Bright.Common.StringUtil.CollectionToString(BattleScenes) + ","
        + "BGMusic:" + BGMusic + ","
        + "LoadingId:" + LoadingId + ","
        + "HideAlienSpace:" + HideAlienSpace + ","
        + "HideFightUI:" + HideFightUI + ","
        + "RuleTips:" + RuleTips + ","
        + "BattleTips:" + BattleTips + ","
        + "BattleEvents:" + Bright.Common.StringUtil.CollectionToString(BattleEvents) + ","
        + "ScoreGroupID:" + ScoreGroupID + ","
        + "PropertyGroupID:" + PropertyGroupID + ","
        + "DisableAiCamera:" + DisableAiCamera + ","
        + "ChoseCamp:" + Bright.Common.StringUtil.CollectionToString(ChoseCamp) + ","
        + "DisableCamp:" + Bright.Common.StringUtil.CollectionToString(DisableCamp) + ","
        + "DefaultHero:" + DefaultHero + ","
        + "ChoseHero:" + Bright.Common.StringUtil.CollectionToString(ChoseHero) + ","
        + "DisableHero:" + Bright.Common.StringUtil.CollectionToString(DisableHero) + ","
        + "LockSlots:" + Bright.Common.StringUtil.CollectionToString(LockSlots) + ","
        + "HeroCheck:" + Bright.Common.StringUtil.CollectionToString(HeroCheck) + ","
        + "RedAssistTeam:" + RedAssistTeam + ","
        + "BlueAssistTeam:" + BlueAssistTeam + ","
        + "CanFriendHelp:" + CanFriendHelp + ","
        + "ShowSweep:" + ShowSweep + ","
        + "ShowAutoBattle:" + ShowAutoBattle + ","
        + "Numrounds:" + Numrounds + ","
        + "BossRounds:" + BossRounds + ","
        + "}";
    }

    /// <summary>
    /// Optional hooks: PostInit runs after the constructor's reads and PostResolve at the end of
    /// Resolve. Without an implementing part, C# removes both calls.
    /// </summary>
    partial void PostInit();
    partial void PostResolve();
}
}
