/*
 * Builds the whole set of game configuration tables from serialized buffers and keeps each one in
 * a getter-only property. The constructor makes two passes over the same 362 tables. The first
 * pass asks the loader delegate for each table's buffer by file name, constructs the table and
 * adds it to a local dictionary under a dotted string key. The second pass calls Resolve on every
 * table with that finished dictionary. TranslateText is a later, separate pass that forwards one
 * translator delegate to every table. A table takes part in every pass only if it appears in the
 * property list, both constructor passes and TranslateText.
 */
using cfg.Game;

namespace cfg
{
/// <summary>
/// Owns exactly one object per configuration table. Every property is assigned once, in the
/// constructor, from a new expression, so none is null once construction has returned and none can
/// be replaced afterwards. The constructor never passes a reference to this object anywhere. An
/// exception thrown by the loader, a table constructor or a Resolve call therefore leaves the
/// caller with no Tables object at all, rather than a partly filled one.
/// </summary>
public class Tables
{
    /// <summary>
    /// The three localization tables are the only cfg.Localize types here, and they follow their
    /// own naming. The loader string omits the Category suffix, while the dictionary key keeps it
    /// and adds a Localize prefix. The CN table, for example, is loaded as LocalizeConfig_CN and
    /// registered as Localize.LocalizeConfig_CNCategory. Code that looks these tables up by key
    /// must use the Category form, not the loader form.
    /// </summary>
    public cfg.Localize.LocalizeConfig_CNCategory LocalizeConfig_CNCategory {get;}
    public cfg.Localize.LocalizeConfig_ENCategory LocalizeConfig_ENCategory {get;}
    /// <summary>
    /// The CN, EN and TW localization tables come first in the constructor, in the Resolve pass and
    /// in TranslateText alike. In each of those passes they are handled before Global and before
    /// any other game table, and that position is the same in all three lists.
    /// </summary>
    public cfg.Localize.LocalizeConfig_TWCategory LocalizeConfig_TWCategory {get;}
    /// <summary>
    /// From Global on, every table is a cfg.Game type except the six cfg.TD ones declared among the
    /// TD entries further down. Being get-only auto-properties, these can be set only inside the
    /// constructor. Code elsewhere can read a table reference but can never swap it for another
    /// instance after construction.
    /// </summary>
    public cfg.Game.Global Global {get;}
    public cfg.Game.Ui Ui {get;}
    public cfg.Game.Extservers Extservers {get;}
    public cfg.Game.SkillAtk SkillAtk {get;}
    public cfg.Game.SkillAfteratk SkillAfteratk {get;}
    public cfg.Game.SkillBuff SkillBuff {get;}
    public cfg.Game.SkillPassive SkillPassive {get;}
    public cfg.Game.SkillProperty SkillProperty {get;}
    /// <summary>
    /// Naming scheme for game tables, worked through. The loader string is game_ followed by the
    /// property name in lower case, and the key is Game. followed by the property name exactly as
    /// written. So Hero is loaded as game_hero and found as Game.Hero, and HeroLevelupreward is
    /// loaded as game_herolevelupreward and found as Game.HeroLevelupreward.
    /// </summary>
    public cfg.Game.Hero Hero {get;}
    public cfg.Game.HeroStargrow HeroStargrow {get;}
    public cfg.Game.HeroLevelgrow HeroLevelgrow {get;}
    public cfg.Game.HeroStarup HeroStarup {get;}
    public cfg.Game.HeroSkill HeroSkill {get;}
    public cfg.Game.HeroExp HeroExp {get;}
    public cfg.Game.HeroLevelupreward HeroLevelupreward {get;}
    public cfg.Game.HeroLevelup HeroLevelup {get;}
    public cfg.Game.Equip Equip {get;}
    public cfg.Game.EquipAtlas EquipAtlas {get;}
    /// <summary>
    /// Lower-casing the loader string erases the trailing capital, giving game_equipattrlibrarys,
    /// while the key stays Game.EquipAttrlibraryS. The dictionary is created with the default
    /// string comparer, which compares ordinally and so is case-sensitive. A lookup under
    /// Game.EquipAttrlibrarys would not find this table.
    /// </summary>
    public cfg.Game.EquipAttrlibraryS EquipAttrlibraryS {get;}
    public cfg.Game.EquipSuit EquipSuit {get;}
    public cfg.Game.EquipIntensify EquipIntensify {get;}
    public cfg.Game.EquipCompose EquipCompose {get;}
    public cfg.Game.EquipAttribute EquipAttribute {get;}
    public cfg.Game.EquipEnchanting EquipEnchanting {get;}
    public cfg.Game.EquipUpsell EquipUpsell {get;}
    /// <summary>
    /// There is no lazy loading. Every table's buffer is requested and parsed during construction,
    /// including tables a caller never reads, and reading a property afterwards only returns the
    /// reference stored at that time.
    /// </summary>
    public cfg.Game.Item Item {get;}
    public cfg.Game.ItemLink ItemLink {get;}
    /// <summary>
    /// The order of these declarations has no runtime effect. HeroSkillLevel and HeroAwaken sit
    /// after Item rather than beside Hero, and nothing depends on that. The orders that act at
    /// runtime are the statement orders in the constructor and in TranslateText, which currently
    /// follow this same list.
    /// </summary>
    public cfg.Game.HeroSkillLevel HeroSkillLevel {get;}
    public cfg.Game.HeroAwaken HeroAwaken {get;}
    public cfg.Game.HeroMethod HeroMethod {get;}
    public cfg.Game.HeroMethodComment HeroMethodComment {get;}
    public cfg.Game.Shop Shop {get;}
    public cfg.Game.Shopitem Shopitem {get;}
    public cfg.Game.ShopBuyequiCos ShopBuyequiCos {get;}
    public cfg.Game.ActiveReward ActiveReward {get;}
    public cfg.Game.Model Model {get;}
    public cfg.Game.ChatChannel ChatChannel {get;}
    public cfg.Game.ChatSystem ChatSystem {get;}
    public cfg.Game.ChatServerGroup ChatServerGroup {get;}
    public cfg.Game.ChatChannelCom ChatChannelCom {get;}
    public cfg.Game.ChatExpression ChatExpression {get;}
    public cfg.Game.TaskRound TaskRound {get;}
    public cfg.Game.TaskActiveReward TaskActiveReward {get;}
    public cfg.Game.Coin Coin {get;}
    public cfg.Game.Initial Initial {get;}
    public cfg.Game.Monster Monster {get;}
    public cfg.Game.EquipPos EquipPos {get;}
    public cfg.Game.Playerlv Playerlv {get;}
    public cfg.Game.Msgdistrib Msgdistrib {get;}
    public cfg.Game.Opencond Opencond {get;}
    public cfg.Game.Pagoda Pagoda {get;}
    public cfg.Game.PagodaTaskReward PagodaTaskReward {get;}
    public cfg.Game.RdtaskNpc RdtaskNpc {get;}
    /// <summary>
    /// Callers reach tables only through these properties. The dictionary built during construction
    /// is a local that no public member exposes, so once construction is done there is no lookup by
    /// key string through this class.
    /// </summary>
    public cfg.Game.Drop Drop {get;}
    public cfg.Game.VikingBoss VikingBoss {get;}
    public cfg.Game.VikingLineup VikingLineup {get;}
    public cfg.Game.VikingEntrance VikingEntrance {get;}
    public cfg.Game.VikingRecommend VikingRecommend {get;}
    public cfg.Game.DreamlandBoos DreamlandBoos {get;}
    public cfg.Game.DreamlandChallenge DreamlandChallenge {get;}
    public cfg.Game.DreamlandTrigger DreamlandTrigger {get;}
    public cfg.Game.HuntingBoss HuntingBoss {get;}
    public cfg.Game.HuntingOpenTime HuntingOpenTime {get;}
    public cfg.Game.HuntingLineup HuntingLineup {get;}
    public cfg.Game.MonsterFormat MonsterFormat {get;}
    public cfg.Game.VikingBossSkill VikingBossSkill {get;}
    public cfg.Game.VikingReward VikingReward {get;}
    public cfg.Game.JumpView JumpView {get;}
    public cfg.Game.NameLibrary NameLibrary {get;}
    public cfg.Game.HeroConvertdata HeroConvertdata {get;}
    public cfg.Game.LinestoryTimeLine LinestoryTimeLine {get;}
    public cfg.Game.LinestoryMainTask LinestoryMainTask {get;}
    public cfg.Game.PlayerInfor PlayerInfor {get;}
    /// <summary>
    /// Underscores and lower-case segments carry through unchanged. PlayerInfor_overview is loaded
    /// as game_playerinfor_overview and registered as Game.PlayerInfor_overview, and
    /// PlayerInfor_barrage follows the same pattern with game_playerinfor_barrage and
    /// Game.PlayerInfor_barrage.
    /// </summary>
    public cfg.Game.PlayerInfor_overview PlayerInfor_overview {get;}
    public cfg.Game.PlayerInfor_barrage PlayerInfor_barrage {get;}
    public cfg.Game.ArenaActiveReward ArenaActiveReward {get;}
    public cfg.Game.ArenaRobot ArenaRobot {get;}
    public cfg.Game.ArenaRankReward ArenaRankReward {get;}
    public cfg.Game.ArenaChallengeNpc ArenaChallengeNpc {get;}
    public cfg.Game.ArenaWeeklyTask ArenaWeeklyTask {get;}
    public cfg.Game.ArenaActiveKing ArenaActiveKing {get;}
    public cfg.Game.ArenaActiveWin ArenaActiveWin {get;}
    public cfg.Game.GuildLv GuildLv {get;}
    public cfg.Game.GuildPng GuildPng {get;}
    public cfg.Game.GuildActivity GuildActivity {get;}
    public cfg.Game.GuildSign GuildSign {get;}
    public cfg.Game.GuildTask GuildTask {get;}
    public cfg.Game.Horoscope Horoscope {get;}
    public cfg.Game.Horoscopeconfig Horoscopeconfig {get;}
    public cfg.Game.Sign Sign {get;}
    public cfg.Game.SignReset SignReset {get;}
    public cfg.Game.SignExtra SignExtra {get;}
    public cfg.Game.GrowTask GrowTask {get;}
    public cfg.Game.GrowReward GrowReward {get;}
    public cfg.Game.Recharge Recharge {get;}
    public cfg.Game.RechargeDiamond RechargeDiamond {get;}
    public cfg.Game.PrivilegeCard PrivilegeCard {get;}
    public cfg.Game.Privilege Privilege {get;}
    public cfg.Game.WorldTask WorldTask {get;}
    public cfg.Game.WorldStory WorldStory {get;}
    public cfg.Game.WorldTxt WorldTxt {get;}
    public cfg.Game.WorldAll WorldAll {get;}
    public cfg.Game.WorldDeal WorldDeal {get;}
    public cfg.Game.WorldRd WorldRd {get;}
    public cfg.Game.Teaching Teaching {get;}
    public cfg.Game.HeroStrategy HeroStrategy {get;}
    public cfg.Game.FightGlobalEvent FightGlobalEvent {get;}
    public cfg.Game.PayPackage PayPackage {get;}
    public cfg.Game.PayGiftpack PayGiftpack {get;}
    public cfg.Game.WorldBattle WorldBattle {get;}
    public cfg.Game.PassCheck PassCheck {get;}
    public cfg.Game.PassCheckExp PassCheckExp {get;}
    public cfg.Game.PassCheckTask PassCheckTask {get;}
    public cfg.Game.PassCheckPrice PassCheckPrice {get;}
    public cfg.Game.Mail Mail {get;}
    public cfg.Game.CombatLevel CombatLevel {get;}
    public cfg.Game.CombatManster CombatManster {get;}
    public cfg.Game.CombatBox CombatBox {get;}
    /// <summary>
    /// An all-capital two-letter name gives the shortest loader string in the set: GM becomes
    /// game_gm, while its key keeps the capitals as Game.GM.
    /// </summary>
    public cfg.Game.GM GM {get;}
    public cfg.Game.Guide Guide {get;}
    public cfg.Game.Vip Vip {get;}
    public cfg.Game.EnchantShop EnchantShop {get;}
    public cfg.Game.EnchantBoss EnchantBoss {get;}
    public cfg.Game.EnchantLineup EnchantLineup {get;}
    public cfg.Game.MainChapter MainChapter {get;}
    public cfg.Game.MainStage MainStage {get;}
    public cfg.Game.MainStarreward MainStarreward {get;}
    public cfg.Game.MainStartype MainStartype {get;}
    public cfg.Game.Battletasktesting Battletasktesting {get;}
    public cfg.Game.BattleReady BattleReady {get;}
    /// <summary>
    /// Battleready_capskill keeps its mixed case and underscore in the key,
    /// Game.Battleready_capskill. That key differs from the neighbouring BattleReady key,
    /// Game.BattleReady, in both case and length, so the two are distinct strings and both sit in
    /// the dictionary without clashing.
    /// </summary>
    public cfg.Game.Battleready_capskill Battleready_capskill {get;}
    public cfg.Game.BattleScore BattleScore {get;}
    public cfg.Game.NewSmithy NewSmithy {get;}
    public cfg.Game.SmithyProficiency SmithyProficiency {get;}
    /// <summary>
    /// Digits stay in both names. SmithyStoveV1 is loaded as game_smithystovev1 and keyed
    /// Game.SmithyStoveV1, with the capital V kept only in the key.
    /// </summary>
    public cfg.Game.SmithyStoveV1 SmithyStoveV1 {get;}
    public cfg.Game.SmithyTool SmithyTool {get;}
    public cfg.Game.SmithyIdTool SmithyIdTool {get;}
    public cfg.Game.SmithyCustomer SmithyCustomer {get;}
    public cfg.Game.SmithyModelPool SmithyModelPool {get;}
    public cfg.Game.SmithyAtlas SmithyAtlas {get;}
    public cfg.Game.SmithyAtlasLv SmithyAtlasLv {get;}
    public cfg.Game.SmithyAtlasScore SmithyAtlasScore {get;}
    public cfg.Game.SmithyMake SmithyMake {get;}
    public cfg.Game.SmithyTask SmithyTask {get;}
    /// <summary>
    /// The three Dispatch tables keep their underscores, for example game_dispatch_task with key
    /// Game.Dispatch_Task, and likewise game_dispatch_lv and game_dispatch_battle. The loader has
    /// to serve file names that contain underscores.
    /// </summary>
    public cfg.Game.Dispatch_Task Dispatch_Task {get;}
    public cfg.Game.Dispatch_Lv Dispatch_Lv {get;}
    public cfg.Game.Dispatch_Battle Dispatch_Battle {get;}
    public cfg.Game.PandamasMz PandamasMz {get;}
    public cfg.Game.PandamasJs PandamasJs {get;}
    public cfg.Game.PandamasJx PandamasJx {get;}
    public cfg.Game.PandamasMryl PandamasMryl {get;}
    public cfg.Game.PandamasBuff PandamasBuff {get;}
    public cfg.Game.PandamasTj PandamasTj {get;}
    public cfg.Game.PandamasTjjl PandamasTjjl {get;}
    public cfg.Game.PandamasYxjx PandamasYxjx {get;}
    public cfg.Game.BubbleGroup BubbleGroup {get;}
    public cfg.Game.Breakingbad Breakingbad {get;}
    public cfg.Game.BreakingbadTag BreakingbadTag {get;}
    public cfg.Game.Potions Potions {get;}
    public cfg.Game.SellCoefficient SellCoefficient {get;}
    public cfg.Game.Lottery Lottery {get;}
    public cfg.Game.CaravanCity CaravanCity {get;}
    public cfg.Game.CaravanThing CaravanThing {get;}
    public cfg.Game.CaravanLv CaravanLv {get;}
    public cfg.Game.CaravanReward CaravanReward {get;}
    public cfg.Game.CaravanRank CaravanRank {get;}
    public cfg.Game.CaravanBattle CaravanBattle {get;}
    public cfg.Game.CaravanEvent CaravanEvent {get;}
    public cfg.Game.CaravanPaper CaravanPaper {get;}
    /// <summary>
    /// Each property and its dictionary entry refer to the same object. The constructor assigns the
    /// property first and then adds that same property value to the dictionary, so the instance
    /// read through RedDot is the one other tables receive under Game.RedDot.
    /// </summary>
    public cfg.Game.RedDot RedDot {get;}
    public cfg.Game.Talent Talent {get;}
    public cfg.Game.FavorabilityTxt FavorabilityTxt {get;}
    public cfg.Game.Favorability Favorability {get;}
    public cfg.Game.Friends Friends {get;}
    public cfg.Game.CampLv CampLv {get;}
    public cfg.Game.Navigation Navigation {get;}
    public cfg.Game.BuzkashiMount BuzkashiMount {get;}
    public cfg.Game.BuzkashiLv BuzkashiLv {get;}
    public cfg.Game.BuzkashiQteLv BuzkashiQteLv {get;}
    public cfg.Game.BuzkashiGrade BuzkashiGrade {get;}
    public cfg.Game.BuzkashiFm BuzkashiFm {get;}
    public cfg.Game.BuzkashiOpen BuzkashiOpen {get;}
    public cfg.Game.BuzkashiTrack BuzkashiTrack {get;}
    public cfg.Game.BuzkashiTrackLottery BuzkashiTrackLottery {get;}
    public cfg.Game.Pricegroup Pricegroup {get;}
    public cfg.Game.Loading Loading {get;}
    public cfg.Game.RuleDesc RuleDesc {get;}
    public cfg.Game.HeroTalent HeroTalent {get;}
    public cfg.Game.TalentBox TalentBox {get;}
    public cfg.Game.BuriedCondi BuriedCondi {get;}
    public cfg.Game.BuriedType BuriedType {get;}
    public cfg.Game.PhotoAction PhotoAction {get;}
    public cfg.Game.PhotoFilter PhotoFilter {get;}
    public cfg.Game.DrawPool DrawPool {get;}
    public cfg.Game.CardPool CardPool {get;}
    public cfg.Game.Robot Robot {get;}
    public cfg.Game.Passon Passon {get;}
    public cfg.Game.CirculateSeason CirculateSeason {get;}
    public cfg.Game.Circulate Circulate {get;}
    public cfg.Game.SixDirections SixDirections {get;}
    public cfg.Game.SixDirectionsReward SixDirectionsReward {get;}
    public cfg.Game.SixDirectionsStar SixDirectionsStar {get;}
    /// <summary>
    /// These three properties start with a lower-case letter, and so do their keys. drawReward is
    /// registered as Game.drawReward, and the case-sensitive dictionary would not match
    /// Game.DrawReward. Their loader strings, such as game_drawreward and game_drawcardreward, are
    /// the same as they would be for an upper-case name.
    /// </summary>
    public cfg.Game.drawReward drawReward {get;}
    public cfg.Game.drawReplace drawReplace {get;}
    public cfg.Game.drawcardReward drawcardReward {get;}
    public cfg.Game.AnnulartaskAll AnnulartaskAll {get;}
    /// <summary>
    /// Annulartask_Library is loaded as game_annulartask_library, while its key keeps the capital L
    /// after the underscore: Game.Annulartask_Library.
    /// </summary>
    public cfg.Game.Annulartask_Library Annulartask_Library {get;}
    public cfg.Game.AskAll AskAll {get;}
    public cfg.Game.AskLibrary AskLibrary {get;}
    public cfg.Game.SearchitemAll SearchitemAll {get;}
    public cfg.Game.SearchitemBox SearchitemBox {get;}
    public cfg.Game.GuildBoss GuildBoss {get;}
    public cfg.Game.GuildBossRoulette GuildBossRoulette {get;}
    public cfg.Game.GuildBossRank GuildBossRank {get;}
    public cfg.Game.GuildBossScore GuildBossScore {get;}
    public cfg.Game.TrendChose TrendChose {get;}
    public cfg.Game.Roomlottery Roomlottery {get;}
    public cfg.Game.Bufflottery Bufflottery {get;}
    public cfg.Game.Eventlottery Eventlottery {get;}
    public cfg.Game.StoneBuff StoneBuff {get;}
    public cfg.Game.StoneRoom StoneRoom {get;}
    public cfg.Game.StoneStage StoneStage {get;}
    public cfg.Game.StoneEvent StoneEvent {get;}
    public cfg.Game.StoneBattle StoneBattle {get;}
    public cfg.Game.StoneStore StoneStore {get;}
    public cfg.Game.StoneStory StoneStory {get;}
    /// <summary>
    /// The property is named StoneWeek but holds a cfg.Game.StroneWeek. The loader string
    /// game_stoneweek and the key Game.StoneWeek follow the property name, not the type name. Code
    /// looking this table up in the dictionary therefore uses Game.StoneWeek.
    /// </summary>
    public cfg.Game.StroneWeek StoneWeek {get;}
    public cfg.Game.StoneTalent StoneTalent {get;}
    public cfg.Game.StoneTask StoneTask {get;}
    public cfg.Game.StoneIllustrated StoneIllustrated {get;}
    public cfg.Game.StonePrivilege StonePrivilege {get;}
    public cfg.Game.GameSummaryTab GameSummaryTab {get;}
    public cfg.Game.GameSummary GameSummary {get;}
    public cfg.Game.CompositeAll CompositeAll {get;}
    public cfg.Game.VenturegiftsTask VenturegiftsTask {get;}
    public cfg.Game.VenturegiftsDraw VenturegiftsDraw {get;}
    public cfg.Game.VenturegiftsLogin VenturegiftsLogin {get;}
    public cfg.Game.VenturegiftsLvaward VenturegiftsLvaward {get;}
    public cfg.Game.FategiftFate FategiftFate {get;}
    public cfg.Game.Fategiftreward Fategiftreward {get;}
    public cfg.Game.Guidance Guidance {get;}
    public cfg.Game.ShopCenterControl ShopCenterControl {get;}
    public cfg.Game.ShopCenterSubmeter ShopCenterSubmeter {get;}
    public cfg.Game.ShopCenterFund ShopCenterFund {get;}
    public cfg.Game.Accumulate Accumulate {get;}
    public cfg.Game.Celebration Celebration {get;}
    public cfg.Game.Heroupstory Heroupstory {get;}
    public cfg.Game.HeroupstoryChapter HeroupstoryChapter {get;}
    public cfg.Game.HeroupstoryBattle HeroupstoryBattle {get;}
    public cfg.Game.HeroupstoryChaptertxt HeroupstoryChaptertxt {get;}
    public cfg.Game.UiGamePuzzle UiGamePuzzle {get;}
    public cfg.Game.UiGameLattice UiGameLattice {get;}
    public cfg.Game.UiGameMiner UiGameMiner {get;}
    public cfg.Game.PushGift PushGift {get;}
    public cfg.Game.UiGameConsum UiGameConsum {get;}
    /// <summary>
    /// A run of capitals collapses entirely in the loader string. TopUIConfig is loaded as
    /// game_topuiconfig and keyed Game.TopUIConfig.
    /// </summary>
    public cfg.Game.TopUIConfig TopUIConfig {get;}
    public cfg.Game.MainShopItem MainShopItem {get;}
    public cfg.Game.MainAchievement MainAchievement {get;}
    public cfg.Game.MainBoss MainBoss {get;}
    public cfg.Game.Trainlv Trainlv {get;}
    public cfg.Game.Qualifying Qualifying {get;}
    public cfg.Game.DragonPlay DragonPlay {get;}
    public cfg.Game.DragonPlot DragonPlot {get;}
    public cfg.Game.GameId GameId {get;}
    public cfg.Game.GameKlotski GameKlotski {get;}
    public cfg.Game.MainVenture MainVenture {get;}
    public cfg.Game.DragonLvItem DragonLvItem {get;}
    public cfg.Game.DragonWeeklyreward DragonWeeklyreward {get;}
    public cfg.Game.Title Title {get;}
    public cfg.Game.AchieveGroup AchieveGroup {get;}
    public cfg.Game.AchieveTask AchieveTask {get;}
    public cfg.Game.GameFast GameFast {get;}
    public cfg.Game.PlayingMethod PlayingMethod {get;}
    public cfg.Game.Block Block {get;}
    public cfg.Game.Lattice Lattice {get;}
    public cfg.Game.Integral Integral {get;}
    public cfg.Game.ConsumeHero ConsumeHero {get;}
    public cfg.Game.PlayerSkill PlayerSkill {get;}
    public cfg.Game.ConsumeBox ConsumeBox {get;}
    public cfg.Game.ConsumeGiftpack ConsumeGiftpack {get;}
    public cfg.Game.ConsumeTask ConsumeTask {get;}
    public cfg.Game.ConsumeRank ConsumeRank {get;}
    public cfg.Game.ConsumeTxt ConsumeTxt {get;}
    public cfg.Game.BukashiAi BukashiAi {get;}
    public cfg.Game.GColorGetfraction GColorGetfraction {get;}
    public cfg.Game.GColorReward GColorReward {get;}
    /// <summary>
    /// GColortTmedecay gives the loader string game_gcolorttmedecay and the key
    /// Game.GColortTmedecay. Both literals must match these spellings letter for letter, because
    /// neither is derived from the other at runtime.
    /// </summary>
    public cfg.Game.GColortTmedecay GColortTmedecay {get;}
    public cfg.Game.TreasureMap TreasureMap {get;}
    public cfg.Game.ConsumeIntegral ConsumeIntegral {get;}
    /// <summary>
    /// TDReward is a cfg.Game type despite its prefix, and the TD tables below mix cfg.TD and
    /// cfg.Game types. The namespace has no bearing on the key, which here is Game.TDReward.
    /// </summary>
    public cfg.Game.TDReward TDReward {get;}
    public cfg.Game.RepeatAll RepeatAll {get;}
    /// <summary>
    /// TDMonster is a cfg.TD type, yet it is registered under Game.TDMonster and loaded as
    /// game_tdmonster, just like the cfg.Game tables. The same holds for TDLv, TDHero,
    /// TDHeroGrowup, TDBuff and TDCard. A dictionary lookup for any of these six uses the Game
    /// prefix, not TD.
    /// </summary>
    public cfg.TD.TDMonster TDMonster {get;}
    /// <summary>
    /// TDMonsterAppear and the three TDWeapon tables are cfg.Game types interleaved with the cfg.TD
    /// ones. Only the declared type tells the two groups apart, since loader strings and keys
    /// follow one pattern for all of them.
    /// </summary>
    public cfg.Game.TDMonsterAppear TDMonsterAppear {get;}
    public cfg.TD.TDLv TDLv {get;}
    public cfg.Game.TDWeapon TDWeapon {get;}
    public cfg.Game.TDWeaponSkill TDWeaponSkill {get;}
    public cfg.Game.TDWeaponRandom TDWeaponRandom {get;}
    public cfg.TD.TDHero TDHero {get;}
    public cfg.TD.TDHeroGrowup TDHeroGrowup {get;}
    public cfg.TD.TDBuff TDBuff {get;}
    public cfg.TD.TDCard TDCard {get;}
    /// <summary>
    /// PuggsyIsLand is loaded as game_puggsyisland. The internal capital L survives only in the
    /// property and in the key, Game.PuggsyIsLand.
    /// </summary>
    public cfg.Game.PuggsyIsLand PuggsyIsLand {get;}
    public cfg.Game.PuggsyEvent PuggsyEvent {get;}
    public cfg.Game.PuggsyFight PuggsyFight {get;}
    public cfg.Game.PuggsyScore PuggsyScore {get;}
    public cfg.Game.Catchrabbit Catchrabbit {get;}
    public cfg.Game.Unblanking Unblanking {get;}
    public cfg.Game.CatchbugSset CatchbugSset {get;}
    public cfg.Game.CatchbugStage CatchbugStage {get;}
    public cfg.Game.CatchbugReward CatchbugReward {get;}
    public cfg.Game.CatchbugLllustrated CatchbugLllustrated {get;}
    public cfg.Game.CatchbugSkill CatchbugSkill {get;}
    public cfg.Game.Effect Effect {get;}
    public cfg.Game.MoonLv MoonLv {get;}
    public cfg.Game.MoonTask MoonTask {get;}
    public cfg.Game.AskedRecruit AskedRecruit {get;}
    public cfg.Game.TipstxtMain TipstxtMain {get;}
    public cfg.Game.TipstxtSence TipstxtSence {get;}
    public cfg.Game.TrackType TrackType {get;}
    public cfg.Game.PuggsyStar PuggsyStar {get;}
    public cfg.Game.PuggsyMake PuggsyMake {get;}
    public cfg.Game.PuggsyRecruit PuggsyRecruit {get;}
    public cfg.Game.MonkeyMain MonkeyMain {get;}
    public cfg.Game.MonkeyReward MonkeyReward {get;}
    public cfg.Game.MonkeyStage MonkeyStage {get;}
    public cfg.Game.IntegralBuffGroup IntegralBuffGroup {get;}
    public cfg.Game.IntegralBoss IntegralBoss {get;}
    public cfg.Game.IntegralAchieve IntegralAchieve {get;}
    public cfg.Game.IntegralReward IntegralReward {get;}
    public cfg.Game.IntegralCondition IntegralCondition {get;}
    public cfg.Game.IntegralBuff IntegralBuff {get;}
    public cfg.Game.Restore Restore {get;}
    public cfg.Game.FightEventCheck FightEventCheck {get;}
    public cfg.Game.CatchbugSetstage CatchbugSetstage {get;}
    public cfg.Game.IntegralLineup IntegralLineup {get;}
    public cfg.Game.ConsumeIntegralName ConsumeIntegralName {get;}
    public cfg.Game.BuzkashiCombo BuzkashiCombo {get;}
    public cfg.Game.Sweep Sweep {get;}
    public cfg.Game.Plunder Plunder {get;}
    public cfg.Game.PlunderRank PlunderRank {get;}
    public cfg.Game.PlunderBattle PlunderBattle {get;}
    public cfg.Game.PlunderLog PlunderLog {get;}
    public cfg.Game.PlunderIsLand PlunderIsLand {get;}
    public cfg.Game.ExpeditionBoss ExpeditionBoss {get;}
    public cfg.Game.PlunderDevelop PlunderDevelop {get;}
    public cfg.Game.SystemNotice SystemNotice {get;}
    public cfg.Game.SystemChatText SystemChatText {get;}
    public cfg.Game.SystemStroyTalk SystemStroyTalk {get;}
    public cfg.Game.ModHelpTxt ModHelpTxt {get;}
    public cfg.Game.EnchantbossReward EnchantbossReward {get;}
    public cfg.Game.ExclusiveWeapon ExclusiveWeapon {get;}
    public cfg.Game.ExclusiveUpgrade ExclusiveUpgrade {get;}
    public cfg.Game.ExclusiveRank ExclusiveRank {get;}
    public cfg.Game.ExclusiveStar ExclusiveStar {get;}
    public cfg.Game.ExclusiveItem ExclusiveItem {get;}
    public cfg.Game.ArenarealtimeConfig ArenarealtimeConfig {get;}
    public cfg.Game.ArenarealtimeWinStreak ArenarealtimeWinStreak {get;}
    public cfg.Game.ArenarealtimeRankreward ArenarealtimeRankreward {get;}
    /// <summary>
    /// ArenarealtimeOpentime is the last table in the constructor, in the Resolve pass and in
    /// TranslateText. Its loader call, its Resolve call and its translation each come after those
    /// of every other table.
    /// </summary>
    public cfg.Game.ArenarealtimeOpentime ArenarealtimeOpentime {get;}
    
    /// <summary>
    /// The loader is called once per table, 362 times in all, in the order shown, starting with
    /// LocalizeConfig_CN and ending with game_arenarealtimeopentime. Each returned buffer is handed
    /// straight to one table constructor and not touched again here. Nothing checks the strings
    /// passed to the loader for duplicates; only the dictionary keys are checked, by Add.
    /// </summary>
    public Tables(System.Func<string, Bright.Serialization.ByteBuf> loader)
    {
        // Maps each key to its table, typed as object, so anything reading from it gets object
        // back and needs a cast to the concrete table type. It is a local variable, filled in
        // construction order and handed only to the Resolve calls; Tables keeps no field for it.
        System.Collections.Generic.Dictionary<string, object> tables = new System.Collections.Generic.Dictionary<string, object>();
        // Each table is built from its own buffer alone, while tables later in the list do not yet
        // exist. Links between tables therefore cannot be made at this point, and the code leaves
        // any use of other tables to the Resolve pass below.
        LocalizeConfig_CNCategory = new cfg.Localize.LocalizeConfig_CNCategory(loader("LocalizeConfig_CN"));
        // Registering right after construction keeps the dictionary in step with the properties.
        // Dictionary.Add throws ArgumentException if the key is already present. Adding a table
        // under a key used above therefore aborts the whole constructor at that point.
        tables.Add("Localize.LocalizeConfig_CNCategory", LocalizeConfig_CNCategory);
        // The EN and TW tables repeat the CN pattern. Their loader strings are LocalizeConfig_EN
        // and LocalizeConfig_TW, and their keys are Localize.LocalizeConfig_ENCategory and
        // Localize.LocalizeConfig_TWCategory.
        LocalizeConfig_ENCategory = new cfg.Localize.LocalizeConfig_ENCategory(loader("LocalizeConfig_EN"));
        tables.Add("Localize.LocalizeConfig_ENCategory", LocalizeConfig_ENCategory);
        LocalizeConfig_TWCategory = new cfg.Localize.LocalizeConfig_TWCategory(loader("LocalizeConfig_TW"));
        tables.Add("Localize.LocalizeConfig_TWCategory", LocalizeConfig_TWCategory);
        // Game tables begin here. The loader string and the key are written out as literals, not
        // computed from the property name. Renaming a property leaves its key and file name as
        // they were unless both literals are edited too.
        Global = new cfg.Game.Global(loader("game_global"));
        // Once registered, Global is visible to every table's Resolve below under Game.Global,
        // including tables constructed before it. No Resolve call runs until the last Add has
        // completed.
        tables.Add("Game.Global", Global);
        Ui = new cfg.Game.Ui(loader("game_ui"));
        tables.Add("Game.Ui", Ui);
        Extservers = new cfg.Game.Extservers(loader("game_extservers"));
        tables.Add("Game.Extservers", Extservers);
        // If the loader throws for game_skillatk, the exception leaves the constructor at this
        // point. The localization tables, Global, Ui and Extservers have already been built and
        // registered, but they are unreachable, because no Tables object is returned.
        SkillAtk = new cfg.Game.SkillAtk(loader("game_skillatk"));
        tables.Add("Game.SkillAtk", SkillAtk);
        SkillAfteratk = new cfg.Game.SkillAfteratk(loader("game_skillafteratk"));
        tables.Add("Game.SkillAfteratk", SkillAfteratk);
        SkillBuff = new cfg.Game.SkillBuff(loader("game_skillbuff"));
        tables.Add("Game.SkillBuff", SkillBuff);
        SkillPassive = new cfg.Game.SkillPassive(loader("game_skillpassive"));
        tables.Add("Game.SkillPassive", SkillPassive);
        SkillProperty = new cfg.Game.SkillProperty(loader("game_skillproperty"));
        tables.Add("Game.SkillProperty", SkillProperty);
        // Buffers are requested strictly one after another on the calling thread. A loader that
        // reads files sees game_hero requested only after every skill table's file, and this
        // constructor never has two requests outstanding at once.
        Hero = new cfg.Game.Hero(loader("game_hero"));
        tables.Add("Game.Hero", Hero);
        HeroStargrow = new cfg.Game.HeroStargrow(loader("game_herostargrow"));
        tables.Add("Game.HeroStargrow", HeroStargrow);
        HeroLevelgrow = new cfg.Game.HeroLevelgrow(loader("game_herolevelgrow"));
        tables.Add("Game.HeroLevelgrow", HeroLevelgrow);
        HeroStarup = new cfg.Game.HeroStarup(loader("game_herostarup"));
        tables.Add("Game.HeroStarup", HeroStarup);
        HeroSkill = new cfg.Game.HeroSkill(loader("game_heroskill"));
        tables.Add("Game.HeroSkill", HeroSkill);
        HeroExp = new cfg.Game.HeroExp(loader("game_heroexp"));
        tables.Add("Game.HeroExp", HeroExp);
        HeroLevelupreward = new cfg.Game.HeroLevelupreward(loader("game_herolevelupreward"));
        tables.Add("Game.HeroLevelupreward", HeroLevelupreward);
        HeroLevelup = new cfg.Game.HeroLevelup(loader("game_herolevelup"));
        tables.Add("Game.HeroLevelup", HeroLevelup);
        // Adding a new table takes four edits kept in step: the property, a construct-and-Add pair
        // in this block, a Resolve call in the second pass and a TranslateText call. Without the
        // Add, the table is hidden from other tables' Resolve. Without the Resolve call, its
        // Resolve never runs during construction.
        Equip = new cfg.Game.Equip(loader("game_equip"));
        tables.Add("Game.Equip", Equip);
        EquipAtlas = new cfg.Game.EquipAtlas(loader("game_equipatlas"));
        tables.Add("Game.EquipAtlas", EquipAtlas);
        EquipAttrlibraryS = new cfg.Game.EquipAttrlibraryS(loader("game_equipattrlibrarys"));
        tables.Add("Game.EquipAttrlibraryS", EquipAttrlibraryS);
        EquipSuit = new cfg.Game.EquipSuit(loader("game_equipsuit"));
        tables.Add("Game.EquipSuit", EquipSuit);
        EquipIntensify = new cfg.Game.EquipIntensify(loader("game_equipintensify"));
        tables.Add("Game.EquipIntensify", EquipIntensify);
        EquipCompose = new cfg.Game.EquipCompose(loader("game_equipcompose"));
        tables.Add("Game.EquipCompose", EquipCompose);
        EquipAttribute = new cfg.Game.EquipAttribute(loader("game_equipattribute"));
        tables.Add("Game.EquipAttribute", EquipAttribute);
        EquipEnchanting = new cfg.Game.EquipEnchanting(loader("game_equipenchanting"));
        tables.Add("Game.EquipEnchanting", EquipEnchanting);
        EquipUpsell = new cfg.Game.EquipUpsell(loader("game_equipupsell"));
        tables.Add("Game.EquipUpsell", EquipUpsell);
        // Item is built in the middle of the list. Its position affects only when game_item is
        // requested and when its key joins the dictionary, not whether other tables can reach it
        // in the Resolve pass.
        Item = new cfg.Game.Item(loader("game_item"));
        tables.Add("Game.Item", Item);
        ItemLink = new cfg.Game.ItemLink(loader("game_itemlink"));
        tables.Add("Game.ItemLink", ItemLink);
        HeroSkillLevel = new cfg.Game.HeroSkillLevel(loader("game_heroskilllevel"));
        tables.Add("Game.HeroSkillLevel", HeroSkillLevel);
        HeroAwaken = new cfg.Game.HeroAwaken(loader("game_heroawaken"));
        tables.Add("Game.HeroAwaken", HeroAwaken);
        HeroMethod = new cfg.Game.HeroMethod(loader("game_heromethod"));
        tables.Add("Game.HeroMethod", HeroMethod);
        HeroMethodComment = new cfg.Game.HeroMethodComment(loader("game_heromethodcomment"));
        tables.Add("Game.HeroMethodComment", HeroMethodComment);
        Shop = new cfg.Game.Shop(loader("game_shop"));
        tables.Add("Game.Shop", Shop);
        Shopitem = new cfg.Game.Shopitem(loader("game_shopitem"));
        tables.Add("Game.Shopitem", Shopitem);
        ShopBuyequiCos = new cfg.Game.ShopBuyequiCos(loader("game_shopbuyequicos"));
        tables.Add("Game.ShopBuyequiCos", ShopBuyequiCos);
        ActiveReward = new cfg.Game.ActiveReward(loader("game_activereward"));
        tables.Add("Game.ActiveReward", ActiveReward);
        Model = new cfg.Game.Model(loader("game_model"));
        tables.Add("Game.Model", Model);
        ChatChannel = new cfg.Game.ChatChannel(loader("game_chatchannel"));
        tables.Add("Game.ChatChannel", ChatChannel);
        ChatSystem = new cfg.Game.ChatSystem(loader("game_chatsystem"));
        tables.Add("Game.ChatSystem", ChatSystem);
        ChatServerGroup = new cfg.Game.ChatServerGroup(loader("game_chatservergroup"));
        tables.Add("Game.ChatServerGroup", ChatServerGroup);
        ChatChannelCom = new cfg.Game.ChatChannelCom(loader("game_chatchannelcom"));
        tables.Add("Game.ChatChannelCom", ChatChannelCom);
        ChatExpression = new cfg.Game.ChatExpression(loader("game_chatexpression"));
        tables.Add("Game.ChatExpression", ChatExpression);
        TaskRound = new cfg.Game.TaskRound(loader("game_taskround"));
        tables.Add("Game.TaskRound", TaskRound);
        TaskActiveReward = new cfg.Game.TaskActiveReward(loader("game_taskactivereward"));
        tables.Add("Game.TaskActiveReward", TaskActiveReward);
        Coin = new cfg.Game.Coin(loader("game_coin"));
        tables.Add("Game.Coin", Coin);
        Initial = new cfg.Game.Initial(loader("game_initial"));
        tables.Add("Game.Initial", Initial);
        // Monster and MonsterFormat are constructed far apart: game_monster here and
        // game_monsterformat much later. Both are in the dictionary before the Resolve pass
        // starts, so the distance between them does not affect lookups there.
        Monster = new cfg.Game.Monster(loader("game_monster"));
        tables.Add("Game.Monster", Monster);
        EquipPos = new cfg.Game.EquipPos(loader("game_equippos"));
        tables.Add("Game.EquipPos", EquipPos);
        Playerlv = new cfg.Game.Playerlv(loader("game_playerlv"));
        tables.Add("Game.Playerlv", Playerlv);
        Msgdistrib = new cfg.Game.Msgdistrib(loader("game_msgdistrib"));
        tables.Add("Game.Msgdistrib", Msgdistrib);
        Opencond = new cfg.Game.Opencond(loader("game_opencond"));
        tables.Add("Game.Opencond", Opencond);
        Pagoda = new cfg.Game.Pagoda(loader("game_pagoda"));
        tables.Add("Game.Pagoda", Pagoda);
        PagodaTaskReward = new cfg.Game.PagodaTaskReward(loader("game_pagodataskreward"));
        tables.Add("Game.PagodaTaskReward", PagodaTaskReward);
        RdtaskNpc = new cfg.Game.RdtaskNpc(loader("game_rdtasknpc"));
        tables.Add("Game.RdtaskNpc", RdtaskNpc);
        // All work in this block runs in sequence on the thread that calls new Tables. Total
        // construction time is the sum of 362 loader calls and 362 table constructions, followed
        // by 362 Resolve calls.
        Drop = new cfg.Game.Drop(loader("game_drop"));
        tables.Add("Game.Drop", Drop);
        VikingBoss = new cfg.Game.VikingBoss(loader("game_vikingboss"));
        tables.Add("Game.VikingBoss", VikingBoss);
        VikingLineup = new cfg.Game.VikingLineup(loader("game_vikinglineup"));
        tables.Add("Game.VikingLineup", VikingLineup);
        VikingEntrance = new cfg.Game.VikingEntrance(loader("game_vikingentrance"));
        tables.Add("Game.VikingEntrance", VikingEntrance);
        VikingRecommend = new cfg.Game.VikingRecommend(loader("game_vikingrecommend"));
        tables.Add("Game.VikingRecommend", VikingRecommend);
        DreamlandBoos = new cfg.Game.DreamlandBoos(loader("game_dreamlandboos"));
        tables.Add("Game.DreamlandBoos", DreamlandBoos);
        DreamlandChallenge = new cfg.Game.DreamlandChallenge(loader("game_dreamlandchallenge"));
        tables.Add("Game.DreamlandChallenge", DreamlandChallenge);
        DreamlandTrigger = new cfg.Game.DreamlandTrigger(loader("game_dreamlandtrigger"));
        tables.Add("Game.DreamlandTrigger", DreamlandTrigger);
        HuntingBoss = new cfg.Game.HuntingBoss(loader("game_huntingboss"));
        tables.Add("Game.HuntingBoss", HuntingBoss);
        HuntingOpenTime = new cfg.Game.HuntingOpenTime(loader("game_huntingopentime"));
        tables.Add("Game.HuntingOpenTime", HuntingOpenTime);
        HuntingLineup = new cfg.Game.HuntingLineup(loader("game_huntinglineup"));
        tables.Add("Game.HuntingLineup", HuntingLineup);
        MonsterFormat = new cfg.Game.MonsterFormat(loader("game_monsterformat"));
        tables.Add("Game.MonsterFormat", MonsterFormat);
        VikingBossSkill = new cfg.Game.VikingBossSkill(loader("game_vikingbossskill"));
        tables.Add("Game.VikingBossSkill", VikingBossSkill);
        VikingReward = new cfg.Game.VikingReward(loader("game_vikingreward"));
        tables.Add("Game.VikingReward", VikingReward);
        JumpView = new cfg.Game.JumpView(loader("game_jumpview"));
        tables.Add("Game.JumpView", JumpView);
        NameLibrary = new cfg.Game.NameLibrary(loader("game_namelibrary"));
        tables.Add("Game.NameLibrary", NameLibrary);
        HeroConvertdata = new cfg.Game.HeroConvertdata(loader("game_heroconvertdata"));
        tables.Add("Game.HeroConvertdata", HeroConvertdata);
        LinestoryTimeLine = new cfg.Game.LinestoryTimeLine(loader("game_linestorytimeline"));
        tables.Add("Game.LinestoryTimeLine", LinestoryTimeLine);
        LinestoryMainTask = new cfg.Game.LinestoryMainTask(loader("game_linestorymaintask"));
        tables.Add("Game.LinestoryMainTask", LinestoryMainTask);
        PlayerInfor = new cfg.Game.PlayerInfor(loader("game_playerinfor"));
        tables.Add("Game.PlayerInfor", PlayerInfor);
        PlayerInfor_overview = new cfg.Game.PlayerInfor_overview(loader("game_playerinfor_overview"));
        tables.Add("Game.PlayerInfor_overview", PlayerInfor_overview);
        PlayerInfor_barrage = new cfg.Game.PlayerInfor_barrage(loader("game_playerinfor_barrage"));
        tables.Add("Game.PlayerInfor_barrage", PlayerInfor_barrage);
        ArenaActiveReward = new cfg.Game.ArenaActiveReward(loader("game_arenaactivereward"));
        tables.Add("Game.ArenaActiveReward", ArenaActiveReward);
        ArenaRobot = new cfg.Game.ArenaRobot(loader("game_arenarobot"));
        tables.Add("Game.ArenaRobot", ArenaRobot);
        ArenaRankReward = new cfg.Game.ArenaRankReward(loader("game_arenarankreward"));
        tables.Add("Game.ArenaRankReward", ArenaRankReward);
        ArenaChallengeNpc = new cfg.Game.ArenaChallengeNpc(loader("game_arenachallengenpc"));
        tables.Add("Game.ArenaChallengeNpc", ArenaChallengeNpc);
        ArenaWeeklyTask = new cfg.Game.ArenaWeeklyTask(loader("game_arenaweeklytask"));
        tables.Add("Game.ArenaWeeklyTask", ArenaWeeklyTask);
        ArenaActiveKing = new cfg.Game.ArenaActiveKing(loader("game_arenaactiveking"));
        tables.Add("Game.ArenaActiveKing", ArenaActiveKing);
        ArenaActiveWin = new cfg.Game.ArenaActiveWin(loader("game_arenaactivewin"));
        tables.Add("Game.ArenaActiveWin", ArenaActiveWin);
        GuildLv = new cfg.Game.GuildLv(loader("game_guildlv"));
        tables.Add("Game.GuildLv", GuildLv);
        GuildPng = new cfg.Game.GuildPng(loader("game_guildpng"));
        tables.Add("Game.GuildPng", GuildPng);
        GuildActivity = new cfg.Game.GuildActivity(loader("game_guildactivity"));
        tables.Add("Game.GuildActivity", GuildActivity);
        GuildSign = new cfg.Game.GuildSign(loader("game_guildsign"));
        tables.Add("Game.GuildSign", GuildSign);
        GuildTask = new cfg.Game.GuildTask(loader("game_guildtask"));
        tables.Add("Game.GuildTask", GuildTask);
        Horoscope = new cfg.Game.Horoscope(loader("game_horoscope"));
        tables.Add("Game.Horoscope", Horoscope);
        Horoscopeconfig = new cfg.Game.Horoscopeconfig(loader("game_horoscopeconfig"));
        tables.Add("Game.Horoscopeconfig", Horoscopeconfig);
        Sign = new cfg.Game.Sign(loader("game_sign"));
        tables.Add("Game.Sign", Sign);
        SignReset = new cfg.Game.SignReset(loader("game_signreset"));
        tables.Add("Game.SignReset", SignReset);
        SignExtra = new cfg.Game.SignExtra(loader("game_signextra"));
        tables.Add("Game.SignExtra", SignExtra);
        GrowTask = new cfg.Game.GrowTask(loader("game_growtask"));
        tables.Add("Game.GrowTask", GrowTask);
        GrowReward = new cfg.Game.GrowReward(loader("game_growreward"));
        tables.Add("Game.GrowReward", GrowReward);
        Recharge = new cfg.Game.Recharge(loader("game_recharge"));
        tables.Add("Game.Recharge", Recharge);
        RechargeDiamond = new cfg.Game.RechargeDiamond(loader("game_rechargediamond"));
        tables.Add("Game.RechargeDiamond", RechargeDiamond);
        PrivilegeCard = new cfg.Game.PrivilegeCard(loader("game_privilegecard"));
        tables.Add("Game.PrivilegeCard", PrivilegeCard);
        Privilege = new cfg.Game.Privilege(loader("game_privilege"));
        tables.Add("Game.Privilege", Privilege);
        WorldTask = new cfg.Game.WorldTask(loader("game_worldtask"));
        tables.Add("Game.WorldTask", WorldTask);
        WorldStory = new cfg.Game.WorldStory(loader("game_worldstory"));
        tables.Add("Game.WorldStory", WorldStory);
        WorldTxt = new cfg.Game.WorldTxt(loader("game_worldtxt"));
        tables.Add("Game.WorldTxt", WorldTxt);
        WorldAll = new cfg.Game.WorldAll(loader("game_worldall"));
        tables.Add("Game.WorldAll", WorldAll);
        WorldDeal = new cfg.Game.WorldDeal(loader("game_worlddeal"));
        tables.Add("Game.WorldDeal", WorldDeal);
        WorldRd = new cfg.Game.WorldRd(loader("game_worldrd"));
        tables.Add("Game.WorldRd", WorldRd);
        Teaching = new cfg.Game.Teaching(loader("game_teaching"));
        tables.Add("Game.Teaching", Teaching);
        HeroStrategy = new cfg.Game.HeroStrategy(loader("game_herostrategy"));
        tables.Add("Game.HeroStrategy", HeroStrategy);
        FightGlobalEvent = new cfg.Game.FightGlobalEvent(loader("game_fightglobalevent"));
        tables.Add("Game.FightGlobalEvent", FightGlobalEvent);
        PayPackage = new cfg.Game.PayPackage(loader("game_paypackage"));
        tables.Add("Game.PayPackage", PayPackage);
        PayGiftpack = new cfg.Game.PayGiftpack(loader("game_paygiftpack"));
        tables.Add("Game.PayGiftpack", PayGiftpack);
        WorldBattle = new cfg.Game.WorldBattle(loader("game_worldbattle"));
        tables.Add("Game.WorldBattle", WorldBattle);
        PassCheck = new cfg.Game.PassCheck(loader("game_passcheck"));
        tables.Add("Game.PassCheck", PassCheck);
        PassCheckExp = new cfg.Game.PassCheckExp(loader("game_passcheckexp"));
        tables.Add("Game.PassCheckExp", PassCheckExp);
        PassCheckTask = new cfg.Game.PassCheckTask(loader("game_passchecktask"));
        tables.Add("Game.PassCheckTask", PassCheckTask);
        PassCheckPrice = new cfg.Game.PassCheckPrice(loader("game_passcheckprice"));
        tables.Add("Game.PassCheckPrice", PassCheckPrice);
        Mail = new cfg.Game.Mail(loader("game_mail"));
        tables.Add("Game.Mail", Mail);
        CombatLevel = new cfg.Game.CombatLevel(loader("game_combatlevel"));
        tables.Add("Game.CombatLevel", CombatLevel);
        CombatManster = new cfg.Game.CombatManster(loader("game_combatmanster"));
        tables.Add("Game.CombatManster", CombatManster);
        CombatBox = new cfg.Game.CombatBox(loader("game_combatbox"));
        tables.Add("Game.CombatBox", CombatBox);
        GM = new cfg.Game.GM(loader("game_gm"));
        tables.Add("Game.GM", GM);
        Guide = new cfg.Game.Guide(loader("game_guide"));
        tables.Add("Game.Guide", Guide);
        Vip = new cfg.Game.Vip(loader("game_vip"));
        tables.Add("Game.Vip", Vip);
        EnchantShop = new cfg.Game.EnchantShop(loader("game_enchantshop"));
        tables.Add("Game.EnchantShop", EnchantShop);
        EnchantBoss = new cfg.Game.EnchantBoss(loader("game_enchantboss"));
        tables.Add("Game.EnchantBoss", EnchantBoss);
        EnchantLineup = new cfg.Game.EnchantLineup(loader("game_enchantlineup"));
        tables.Add("Game.EnchantLineup", EnchantLineup);
        MainChapter = new cfg.Game.MainChapter(loader("game_mainchapter"));
        tables.Add("Game.MainChapter", MainChapter);
        MainStage = new cfg.Game.MainStage(loader("game_mainstage"));
        tables.Add("Game.MainStage", MainStage);
        MainStarreward = new cfg.Game.MainStarreward(loader("game_mainstarreward"));
        tables.Add("Game.MainStarreward", MainStarreward);
        MainStartype = new cfg.Game.MainStartype(loader("game_mainstartype"));
        tables.Add("Game.MainStartype", MainStartype);
        Battletasktesting = new cfg.Game.Battletasktesting(loader("game_battletasktesting"));
        tables.Add("Game.Battletasktesting", Battletasktesting);
        BattleReady = new cfg.Game.BattleReady(loader("game_battleready"));
        tables.Add("Game.BattleReady", BattleReady);
        Battleready_capskill = new cfg.Game.Battleready_capskill(loader("game_battleready_capskill"));
        tables.Add("Game.Battleready_capskill", Battleready_capskill);
        BattleScore = new cfg.Game.BattleScore(loader("game_battlescore"));
        tables.Add("Game.BattleScore", BattleScore);
        NewSmithy = new cfg.Game.NewSmithy(loader("game_newsmithy"));
        tables.Add("Game.NewSmithy", NewSmithy);
        SmithyProficiency = new cfg.Game.SmithyProficiency(loader("game_smithyproficiency"));
        tables.Add("Game.SmithyProficiency", SmithyProficiency);
        SmithyStoveV1 = new cfg.Game.SmithyStoveV1(loader("game_smithystovev1"));
        tables.Add("Game.SmithyStoveV1", SmithyStoveV1);
        SmithyTool = new cfg.Game.SmithyTool(loader("game_smithytool"));
        tables.Add("Game.SmithyTool", SmithyTool);
        SmithyIdTool = new cfg.Game.SmithyIdTool(loader("game_smithyidtool"));
        tables.Add("Game.SmithyIdTool", SmithyIdTool);
        SmithyCustomer = new cfg.Game.SmithyCustomer(loader("game_smithycustomer"));
        tables.Add("Game.SmithyCustomer", SmithyCustomer);
        SmithyModelPool = new cfg.Game.SmithyModelPool(loader("game_smithymodelpool"));
        tables.Add("Game.SmithyModelPool", SmithyModelPool);
        SmithyAtlas = new cfg.Game.SmithyAtlas(loader("game_smithyatlas"));
        tables.Add("Game.SmithyAtlas", SmithyAtlas);
        SmithyAtlasLv = new cfg.Game.SmithyAtlasLv(loader("game_smithyatlaslv"));
        tables.Add("Game.SmithyAtlasLv", SmithyAtlasLv);
        SmithyAtlasScore = new cfg.Game.SmithyAtlasScore(loader("game_smithyatlasscore"));
        tables.Add("Game.SmithyAtlasScore", SmithyAtlasScore);
        SmithyMake = new cfg.Game.SmithyMake(loader("game_smithymake"));
        tables.Add("Game.SmithyMake", SmithyMake);
        SmithyTask = new cfg.Game.SmithyTask(loader("game_smithytask"));
        tables.Add("Game.SmithyTask", SmithyTask);
        Dispatch_Task = new cfg.Game.Dispatch_Task(loader("game_dispatch_task"));
        tables.Add("Game.Dispatch_Task", Dispatch_Task);
        Dispatch_Lv = new cfg.Game.Dispatch_Lv(loader("game_dispatch_lv"));
        tables.Add("Game.Dispatch_Lv", Dispatch_Lv);
        Dispatch_Battle = new cfg.Game.Dispatch_Battle(loader("game_dispatch_battle"));
        tables.Add("Game.Dispatch_Battle", Dispatch_Battle);
        PandamasMz = new cfg.Game.PandamasMz(loader("game_pandamasmz"));
        tables.Add("Game.PandamasMz", PandamasMz);
        PandamasJs = new cfg.Game.PandamasJs(loader("game_pandamasjs"));
        tables.Add("Game.PandamasJs", PandamasJs);
        PandamasJx = new cfg.Game.PandamasJx(loader("game_pandamasjx"));
        tables.Add("Game.PandamasJx", PandamasJx);
        PandamasMryl = new cfg.Game.PandamasMryl(loader("game_pandamasmryl"));
        tables.Add("Game.PandamasMryl", PandamasMryl);
        PandamasBuff = new cfg.Game.PandamasBuff(loader("game_pandamasbuff"));
        tables.Add("Game.PandamasBuff", PandamasBuff);
        PandamasTj = new cfg.Game.PandamasTj(loader("game_pandamastj"));
        tables.Add("Game.PandamasTj", PandamasTj);
        PandamasTjjl = new cfg.Game.PandamasTjjl(loader("game_pandamastjjl"));
        tables.Add("Game.PandamasTjjl", PandamasTjjl);
        PandamasYxjx = new cfg.Game.PandamasYxjx(loader("game_pandamasyxjx"));
        tables.Add("Game.PandamasYxjx", PandamasYxjx);
        BubbleGroup = new cfg.Game.BubbleGroup(loader("game_bubblegroup"));
        tables.Add("Game.BubbleGroup", BubbleGroup);
        Breakingbad = new cfg.Game.Breakingbad(loader("game_breakingbad"));
        tables.Add("Game.Breakingbad", Breakingbad);
        BreakingbadTag = new cfg.Game.BreakingbadTag(loader("game_breakingbadtag"));
        tables.Add("Game.BreakingbadTag", BreakingbadTag);
        Potions = new cfg.Game.Potions(loader("game_potions"));
        tables.Add("Game.Potions", Potions);
        SellCoefficient = new cfg.Game.SellCoefficient(loader("game_sellcoefficient"));
        tables.Add("Game.SellCoefficient", SellCoefficient);
        // Each pair of statements uses the same identifier on both lines, so the object registered
        // is the one just assigned. If a pair is copied for a new table and only one of its two
        // lines is changed, a different table ends up under the new key, or the new table under an
        // old key.
        Lottery = new cfg.Game.Lottery(loader("game_lottery"));
        tables.Add("Game.Lottery", Lottery);
        CaravanCity = new cfg.Game.CaravanCity(loader("game_caravancity"));
        tables.Add("Game.CaravanCity", CaravanCity);
        CaravanThing = new cfg.Game.CaravanThing(loader("game_caravanthing"));
        tables.Add("Game.CaravanThing", CaravanThing);
        CaravanLv = new cfg.Game.CaravanLv(loader("game_caravanlv"));
        tables.Add("Game.CaravanLv", CaravanLv);
        CaravanReward = new cfg.Game.CaravanReward(loader("game_caravanreward"));
        tables.Add("Game.CaravanReward", CaravanReward);
        CaravanRank = new cfg.Game.CaravanRank(loader("game_caravanrank"));
        tables.Add("Game.CaravanRank", CaravanRank);
        CaravanBattle = new cfg.Game.CaravanBattle(loader("game_caravanbattle"));
        tables.Add("Game.CaravanBattle", CaravanBattle);
        CaravanEvent = new cfg.Game.CaravanEvent(loader("game_caravanevent"));
        tables.Add("Game.CaravanEvent", CaravanEvent);
        CaravanPaper = new cfg.Game.CaravanPaper(loader("game_caravanpaper"));
        tables.Add("Game.CaravanPaper", CaravanPaper);
        RedDot = new cfg.Game.RedDot(loader("game_reddot"));
        tables.Add("Game.RedDot", RedDot);
        Talent = new cfg.Game.Talent(loader("game_talent"));
        tables.Add("Game.Talent", Talent);
        FavorabilityTxt = new cfg.Game.FavorabilityTxt(loader("game_favorabilitytxt"));
        tables.Add("Game.FavorabilityTxt", FavorabilityTxt);
        Favorability = new cfg.Game.Favorability(loader("game_favorability"));
        tables.Add("Game.Favorability", Favorability);
        Friends = new cfg.Game.Friends(loader("game_friends"));
        tables.Add("Game.Friends", Friends);
        CampLv = new cfg.Game.CampLv(loader("game_camplv"));
        tables.Add("Game.CampLv", CampLv);
        Navigation = new cfg.Game.Navigation(loader("game_navigation"));
        tables.Add("Game.Navigation", Navigation);
        BuzkashiMount = new cfg.Game.BuzkashiMount(loader("game_buzkashimount"));
        tables.Add("Game.BuzkashiMount", BuzkashiMount);
        BuzkashiLv = new cfg.Game.BuzkashiLv(loader("game_buzkashilv"));
        tables.Add("Game.BuzkashiLv", BuzkashiLv);
        BuzkashiQteLv = new cfg.Game.BuzkashiQteLv(loader("game_buzkashiqtelv"));
        tables.Add("Game.BuzkashiQteLv", BuzkashiQteLv);
        BuzkashiGrade = new cfg.Game.BuzkashiGrade(loader("game_buzkashigrade"));
        tables.Add("Game.BuzkashiGrade", BuzkashiGrade);
        BuzkashiFm = new cfg.Game.BuzkashiFm(loader("game_buzkashifm"));
        tables.Add("Game.BuzkashiFm", BuzkashiFm);
        BuzkashiOpen = new cfg.Game.BuzkashiOpen(loader("game_buzkashiopen"));
        tables.Add("Game.BuzkashiOpen", BuzkashiOpen);
        BuzkashiTrack = new cfg.Game.BuzkashiTrack(loader("game_buzkashitrack"));
        tables.Add("Game.BuzkashiTrack", BuzkashiTrack);
        BuzkashiTrackLottery = new cfg.Game.BuzkashiTrackLottery(loader("game_buzkashitracklottery"));
        tables.Add("Game.BuzkashiTrackLottery", BuzkashiTrackLottery);
        Pricegroup = new cfg.Game.Pricegroup(loader("game_pricegroup"));
        tables.Add("Game.Pricegroup", Pricegroup);
        Loading = new cfg.Game.Loading(loader("game_loading"));
        tables.Add("Game.Loading", Loading);
        RuleDesc = new cfg.Game.RuleDesc(loader("game_ruledesc"));
        tables.Add("Game.RuleDesc", RuleDesc);
        HeroTalent = new cfg.Game.HeroTalent(loader("game_herotalent"));
        tables.Add("Game.HeroTalent", HeroTalent);
        TalentBox = new cfg.Game.TalentBox(loader("game_talentbox"));
        tables.Add("Game.TalentBox", TalentBox);
        BuriedCondi = new cfg.Game.BuriedCondi(loader("game_buriedcondi"));
        tables.Add("Game.BuriedCondi", BuriedCondi);
        BuriedType = new cfg.Game.BuriedType(loader("game_buriedtype"));
        tables.Add("Game.BuriedType", BuriedType);
        PhotoAction = new cfg.Game.PhotoAction(loader("game_photoaction"));
        tables.Add("Game.PhotoAction", PhotoAction);
        PhotoFilter = new cfg.Game.PhotoFilter(loader("game_photofilter"));
        tables.Add("Game.PhotoFilter", PhotoFilter);
        DrawPool = new cfg.Game.DrawPool(loader("game_drawpool"));
        tables.Add("Game.DrawPool", DrawPool);
        CardPool = new cfg.Game.CardPool(loader("game_cardpool"));
        tables.Add("Game.CardPool", CardPool);
        Robot = new cfg.Game.Robot(loader("game_robot"));
        tables.Add("Game.Robot", Robot);
        Passon = new cfg.Game.Passon(loader("game_passon"));
        tables.Add("Game.Passon", Passon);
        CirculateSeason = new cfg.Game.CirculateSeason(loader("game_circulateseason"));
        tables.Add("Game.CirculateSeason", CirculateSeason);
        Circulate = new cfg.Game.Circulate(loader("game_circulate"));
        tables.Add("Game.Circulate", Circulate);
        SixDirections = new cfg.Game.SixDirections(loader("game_sixdirections"));
        tables.Add("Game.SixDirections", SixDirections);
        SixDirectionsReward = new cfg.Game.SixDirectionsReward(loader("game_sixdirectionsreward"));
        tables.Add("Game.SixDirectionsReward", SixDirectionsReward);
        SixDirectionsStar = new cfg.Game.SixDirectionsStar(loader("game_sixdirectionsstar"));
        tables.Add("Game.SixDirectionsStar", SixDirectionsStar);
        drawReward = new cfg.Game.drawReward(loader("game_drawreward"));
        tables.Add("Game.drawReward", drawReward);
        drawReplace = new cfg.Game.drawReplace(loader("game_drawreplace"));
        tables.Add("Game.drawReplace", drawReplace);
        drawcardReward = new cfg.Game.drawcardReward(loader("game_drawcardreward"));
        tables.Add("Game.drawcardReward", drawcardReward);
        AnnulartaskAll = new cfg.Game.AnnulartaskAll(loader("game_annulartaskall"));
        tables.Add("Game.AnnulartaskAll", AnnulartaskAll);
        Annulartask_Library = new cfg.Game.Annulartask_Library(loader("game_annulartask_library"));
        tables.Add("Game.Annulartask_Library", Annulartask_Library);
        AskAll = new cfg.Game.AskAll(loader("game_askall"));
        tables.Add("Game.AskAll", AskAll);
        AskLibrary = new cfg.Game.AskLibrary(loader("game_asklibrary"));
        tables.Add("Game.AskLibrary", AskLibrary);
        SearchitemAll = new cfg.Game.SearchitemAll(loader("game_searchitemall"));
        tables.Add("Game.SearchitemAll", SearchitemAll);
        SearchitemBox = new cfg.Game.SearchitemBox(loader("game_searchitembox"));
        tables.Add("Game.SearchitemBox", SearchitemBox);
        GuildBoss = new cfg.Game.GuildBoss(loader("game_guildboss"));
        tables.Add("Game.GuildBoss", GuildBoss);
        GuildBossRoulette = new cfg.Game.GuildBossRoulette(loader("game_guildbossroulette"));
        tables.Add("Game.GuildBossRoulette", GuildBossRoulette);
        GuildBossRank = new cfg.Game.GuildBossRank(loader("game_guildbossrank"));
        tables.Add("Game.GuildBossRank", GuildBossRank);
        GuildBossScore = new cfg.Game.GuildBossScore(loader("game_guildbossscore"));
        tables.Add("Game.GuildBossScore", GuildBossScore);
        TrendChose = new cfg.Game.TrendChose(loader("game_trendchose"));
        tables.Add("Game.TrendChose", TrendChose);
        Roomlottery = new cfg.Game.Roomlottery(loader("game_roomlottery"));
        tables.Add("Game.Roomlottery", Roomlottery);
        Bufflottery = new cfg.Game.Bufflottery(loader("game_bufflottery"));
        tables.Add("Game.Bufflottery", Bufflottery);
        Eventlottery = new cfg.Game.Eventlottery(loader("game_eventlottery"));
        tables.Add("Game.Eventlottery", Eventlottery);
        StoneBuff = new cfg.Game.StoneBuff(loader("game_stonebuff"));
        tables.Add("Game.StoneBuff", StoneBuff);
        StoneRoom = new cfg.Game.StoneRoom(loader("game_stoneroom"));
        tables.Add("Game.StoneRoom", StoneRoom);
        StoneStage = new cfg.Game.StoneStage(loader("game_stonestage"));
        tables.Add("Game.StoneStage", StoneStage);
        StoneEvent = new cfg.Game.StoneEvent(loader("game_stoneevent"));
        tables.Add("Game.StoneEvent", StoneEvent);
        StoneBattle = new cfg.Game.StoneBattle(loader("game_stonebattle"));
        tables.Add("Game.StoneBattle", StoneBattle);
        StoneStore = new cfg.Game.StoneStore(loader("game_stonestore"));
        tables.Add("Game.StoneStore", StoneStore);
        StoneStory = new cfg.Game.StoneStory(loader("game_stonestory"));
        tables.Add("Game.StoneStory", StoneStory);
        // The constructed type is StroneWeek, while the property, the loader string and the key
        // all say StoneWeek. The assignment compiles because the property is declared with the
        // StroneWeek type.
        StoneWeek = new cfg.Game.StroneWeek(loader("game_stoneweek"));
        tables.Add("Game.StoneWeek", StoneWeek);
        StoneTalent = new cfg.Game.StoneTalent(loader("game_stonetalent"));
        tables.Add("Game.StoneTalent", StoneTalent);
        StoneTask = new cfg.Game.StoneTask(loader("game_stonetask"));
        tables.Add("Game.StoneTask", StoneTask);
        StoneIllustrated = new cfg.Game.StoneIllustrated(loader("game_stoneillustrated"));
        tables.Add("Game.StoneIllustrated", StoneIllustrated);
        StonePrivilege = new cfg.Game.StonePrivilege(loader("game_stoneprivilege"));
        tables.Add("Game.StonePrivilege", StonePrivilege);
        GameSummaryTab = new cfg.Game.GameSummaryTab(loader("game_gamesummarytab"));
        tables.Add("Game.GameSummaryTab", GameSummaryTab);
        GameSummary = new cfg.Game.GameSummary(loader("game_gamesummary"));
        tables.Add("Game.GameSummary", GameSummary);
        CompositeAll = new cfg.Game.CompositeAll(loader("game_compositeall"));
        tables.Add("Game.CompositeAll", CompositeAll);
        VenturegiftsTask = new cfg.Game.VenturegiftsTask(loader("game_venturegiftstask"));
        tables.Add("Game.VenturegiftsTask", VenturegiftsTask);
        VenturegiftsDraw = new cfg.Game.VenturegiftsDraw(loader("game_venturegiftsdraw"));
        tables.Add("Game.VenturegiftsDraw", VenturegiftsDraw);
        VenturegiftsLogin = new cfg.Game.VenturegiftsLogin(loader("game_venturegiftslogin"));
        tables.Add("Game.VenturegiftsLogin", VenturegiftsLogin);
        VenturegiftsLvaward = new cfg.Game.VenturegiftsLvaward(loader("game_venturegiftslvaward"));
        tables.Add("Game.VenturegiftsLvaward", VenturegiftsLvaward);
        FategiftFate = new cfg.Game.FategiftFate(loader("game_fategiftfate"));
        tables.Add("Game.FategiftFate", FategiftFate);
        Fategiftreward = new cfg.Game.Fategiftreward(loader("game_fategiftreward"));
        tables.Add("Game.Fategiftreward", Fategiftreward);
        Guidance = new cfg.Game.Guidance(loader("game_guidance"));
        tables.Add("Game.Guidance", Guidance);
        ShopCenterControl = new cfg.Game.ShopCenterControl(loader("game_shopcentercontrol"));
        tables.Add("Game.ShopCenterControl", ShopCenterControl);
        ShopCenterSubmeter = new cfg.Game.ShopCenterSubmeter(loader("game_shopcentersubmeter"));
        tables.Add("Game.ShopCenterSubmeter", ShopCenterSubmeter);
        ShopCenterFund = new cfg.Game.ShopCenterFund(loader("game_shopcenterfund"));
        tables.Add("Game.ShopCenterFund", ShopCenterFund);
        Accumulate = new cfg.Game.Accumulate(loader("game_accumulate"));
        tables.Add("Game.Accumulate", Accumulate);
        Celebration = new cfg.Game.Celebration(loader("game_celebration"));
        tables.Add("Game.Celebration", Celebration);
        Heroupstory = new cfg.Game.Heroupstory(loader("game_heroupstory"));
        tables.Add("Game.Heroupstory", Heroupstory);
        HeroupstoryChapter = new cfg.Game.HeroupstoryChapter(loader("game_heroupstorychapter"));
        tables.Add("Game.HeroupstoryChapter", HeroupstoryChapter);
        HeroupstoryBattle = new cfg.Game.HeroupstoryBattle(loader("game_heroupstorybattle"));
        tables.Add("Game.HeroupstoryBattle", HeroupstoryBattle);
        HeroupstoryChaptertxt = new cfg.Game.HeroupstoryChaptertxt(loader("game_heroupstorychaptertxt"));
        tables.Add("Game.HeroupstoryChaptertxt", HeroupstoryChaptertxt);
        UiGamePuzzle = new cfg.Game.UiGamePuzzle(loader("game_uigamepuzzle"));
        tables.Add("Game.UiGamePuzzle", UiGamePuzzle);
        UiGameLattice = new cfg.Game.UiGameLattice(loader("game_uigamelattice"));
        tables.Add("Game.UiGameLattice", UiGameLattice);
        UiGameMiner = new cfg.Game.UiGameMiner(loader("game_uigameminer"));
        tables.Add("Game.UiGameMiner", UiGameMiner);
        PushGift = new cfg.Game.PushGift(loader("game_pushgift"));
        tables.Add("Game.PushGift", PushGift);
        UiGameConsum = new cfg.Game.UiGameConsum(loader("game_uigameconsum"));
        tables.Add("Game.UiGameConsum", UiGameConsum);
        TopUIConfig = new cfg.Game.TopUIConfig(loader("game_topuiconfig"));
        tables.Add("Game.TopUIConfig", TopUIConfig);
        MainShopItem = new cfg.Game.MainShopItem(loader("game_mainshopitem"));
        tables.Add("Game.MainShopItem", MainShopItem);
        MainAchievement = new cfg.Game.MainAchievement(loader("game_mainachievement"));
        tables.Add("Game.MainAchievement", MainAchievement);
        MainBoss = new cfg.Game.MainBoss(loader("game_mainboss"));
        tables.Add("Game.MainBoss", MainBoss);
        Trainlv = new cfg.Game.Trainlv(loader("game_trainlv"));
        tables.Add("Game.Trainlv", Trainlv);
        Qualifying = new cfg.Game.Qualifying(loader("game_qualifying"));
        tables.Add("Game.Qualifying", Qualifying);
        DragonPlay = new cfg.Game.DragonPlay(loader("game_dragonplay"));
        tables.Add("Game.DragonPlay", DragonPlay);
        DragonPlot = new cfg.Game.DragonPlot(loader("game_dragonplot"));
        tables.Add("Game.DragonPlot", DragonPlot);
        GameId = new cfg.Game.GameId(loader("game_gameid"));
        tables.Add("Game.GameId", GameId);
        GameKlotski = new cfg.Game.GameKlotski(loader("game_gameklotski"));
        tables.Add("Game.GameKlotski", GameKlotski);
        MainVenture = new cfg.Game.MainVenture(loader("game_mainventure"));
        tables.Add("Game.MainVenture", MainVenture);
        DragonLvItem = new cfg.Game.DragonLvItem(loader("game_dragonlvitem"));
        tables.Add("Game.DragonLvItem", DragonLvItem);
        DragonWeeklyreward = new cfg.Game.DragonWeeklyreward(loader("game_dragonweeklyreward"));
        tables.Add("Game.DragonWeeklyreward", DragonWeeklyreward);
        Title = new cfg.Game.Title(loader("game_title"));
        tables.Add("Game.Title", Title);
        AchieveGroup = new cfg.Game.AchieveGroup(loader("game_achievegroup"));
        tables.Add("Game.AchieveGroup", AchieveGroup);
        AchieveTask = new cfg.Game.AchieveTask(loader("game_achievetask"));
        tables.Add("Game.AchieveTask", AchieveTask);
        GameFast = new cfg.Game.GameFast(loader("game_gamefast"));
        tables.Add("Game.GameFast", GameFast);
        PlayingMethod = new cfg.Game.PlayingMethod(loader("game_playingmethod"));
        tables.Add("Game.PlayingMethod", PlayingMethod);
        Block = new cfg.Game.Block(loader("game_block"));
        tables.Add("Game.Block", Block);
        Lattice = new cfg.Game.Lattice(loader("game_lattice"));
        tables.Add("Game.Lattice", Lattice);
        Integral = new cfg.Game.Integral(loader("game_integral"));
        tables.Add("Game.Integral", Integral);
        ConsumeHero = new cfg.Game.ConsumeHero(loader("game_consumehero"));
        tables.Add("Game.ConsumeHero", ConsumeHero);
        PlayerSkill = new cfg.Game.PlayerSkill(loader("game_playerskill"));
        tables.Add("Game.PlayerSkill", PlayerSkill);
        ConsumeBox = new cfg.Game.ConsumeBox(loader("game_consumebox"));
        tables.Add("Game.ConsumeBox", ConsumeBox);
        ConsumeGiftpack = new cfg.Game.ConsumeGiftpack(loader("game_consumegiftpack"));
        tables.Add("Game.ConsumeGiftpack", ConsumeGiftpack);
        ConsumeTask = new cfg.Game.ConsumeTask(loader("game_consumetask"));
        tables.Add("Game.ConsumeTask", ConsumeTask);
        ConsumeRank = new cfg.Game.ConsumeRank(loader("game_consumerank"));
        tables.Add("Game.ConsumeRank", ConsumeRank);
        ConsumeTxt = new cfg.Game.ConsumeTxt(loader("game_consumetxt"));
        tables.Add("Game.ConsumeTxt", ConsumeTxt);
        BukashiAi = new cfg.Game.BukashiAi(loader("game_bukashiai"));
        tables.Add("Game.BukashiAi", BukashiAi);
        GColorGetfraction = new cfg.Game.GColorGetfraction(loader("game_gcolorgetfraction"));
        tables.Add("Game.GColorGetfraction", GColorGetfraction);
        GColorReward = new cfg.Game.GColorReward(loader("game_gcolorreward"));
        tables.Add("Game.GColorReward", GColorReward);
        GColortTmedecay = new cfg.Game.GColortTmedecay(loader("game_gcolorttmedecay"));
        tables.Add("Game.GColortTmedecay", GColortTmedecay);
        TreasureMap = new cfg.Game.TreasureMap(loader("game_treasuremap"));
        tables.Add("Game.TreasureMap", TreasureMap);
        ConsumeIntegral = new cfg.Game.ConsumeIntegral(loader("game_consumeintegral"));
        tables.Add("Game.ConsumeIntegral", ConsumeIntegral);
        // TDReward is a cfg.Game table built just before the first cfg.TD one. Grouping by name
        // prefix in this list does not follow namespaces.
        TDReward = new cfg.Game.TDReward(loader("game_tdreward"));
        tables.Add("Game.TDReward", TDReward);
        RepeatAll = new cfg.Game.RepeatAll(loader("game_repeatall"));
        tables.Add("Game.RepeatAll", RepeatAll);
        // The constructor of a cfg.TD type receives its buffer in the same way as the others. The
        // loader therefore never has to tell namespaces apart; it only ever sees a file name such
        // as game_tdmonster.
        TDMonster = new cfg.TD.TDMonster(loader("game_tdmonster"));
        tables.Add("Game.TDMonster", TDMonster);
        TDMonsterAppear = new cfg.Game.TDMonsterAppear(loader("game_tdmonsterappear"));
        tables.Add("Game.TDMonsterAppear", TDMonsterAppear);
        TDLv = new cfg.TD.TDLv(loader("game_tdlv"));
        tables.Add("Game.TDLv", TDLv);
        TDWeapon = new cfg.Game.TDWeapon(loader("game_tdweapon"));
        tables.Add("Game.TDWeapon", TDWeapon);
        TDWeaponSkill = new cfg.Game.TDWeaponSkill(loader("game_tdweaponskill"));
        tables.Add("Game.TDWeaponSkill", TDWeaponSkill);
        TDWeaponRandom = new cfg.Game.TDWeaponRandom(loader("game_tdweaponrandom"));
        tables.Add("Game.TDWeaponRandom", TDWeaponRandom);
        TDHero = new cfg.TD.TDHero(loader("game_tdhero"));
        tables.Add("Game.TDHero", TDHero);
        TDHeroGrowup = new cfg.TD.TDHeroGrowup(loader("game_tdherogrowup"));
        tables.Add("Game.TDHeroGrowup", TDHeroGrowup);
        TDBuff = new cfg.TD.TDBuff(loader("game_tdbuff"));
        tables.Add("Game.TDBuff", TDBuff);
        TDCard = new cfg.TD.TDCard(loader("game_tdcard"));
        tables.Add("Game.TDCard", TDCard);
        PuggsyIsLand = new cfg.Game.PuggsyIsLand(loader("game_puggsyisland"));
        tables.Add("Game.PuggsyIsLand", PuggsyIsLand);
        PuggsyEvent = new cfg.Game.PuggsyEvent(loader("game_puggsyevent"));
        tables.Add("Game.PuggsyEvent", PuggsyEvent);
        PuggsyFight = new cfg.Game.PuggsyFight(loader("game_puggsyfight"));
        tables.Add("Game.PuggsyFight", PuggsyFight);
        PuggsyScore = new cfg.Game.PuggsyScore(loader("game_puggsyscore"));
        tables.Add("Game.PuggsyScore", PuggsyScore);
        Catchrabbit = new cfg.Game.Catchrabbit(loader("game_catchrabbit"));
        tables.Add("Game.Catchrabbit", Catchrabbit);
        Unblanking = new cfg.Game.Unblanking(loader("game_unblanking"));
        tables.Add("Game.Unblanking", Unblanking);
        CatchbugSset = new cfg.Game.CatchbugSset(loader("game_catchbugsset"));
        tables.Add("Game.CatchbugSset", CatchbugSset);
        CatchbugStage = new cfg.Game.CatchbugStage(loader("game_catchbugstage"));
        tables.Add("Game.CatchbugStage", CatchbugStage);
        CatchbugReward = new cfg.Game.CatchbugReward(loader("game_catchbugreward"));
        tables.Add("Game.CatchbugReward", CatchbugReward);
        CatchbugLllustrated = new cfg.Game.CatchbugLllustrated(loader("game_catchbuglllustrated"));
        tables.Add("Game.CatchbugLllustrated", CatchbugLllustrated);
        CatchbugSkill = new cfg.Game.CatchbugSkill(loader("game_catchbugskill"));
        tables.Add("Game.CatchbugSkill", CatchbugSkill);
        Effect = new cfg.Game.Effect(loader("game_effect"));
        tables.Add("Game.Effect", Effect);
        MoonLv = new cfg.Game.MoonLv(loader("game_moonlv"));
        tables.Add("Game.MoonLv", MoonLv);
        MoonTask = new cfg.Game.MoonTask(loader("game_moontask"));
        tables.Add("Game.MoonTask", MoonTask);
        AskedRecruit = new cfg.Game.AskedRecruit(loader("game_askedrecruit"));
        tables.Add("Game.AskedRecruit", AskedRecruit);
        TipstxtMain = new cfg.Game.TipstxtMain(loader("game_tipstxtmain"));
        tables.Add("Game.TipstxtMain", TipstxtMain);
        TipstxtSence = new cfg.Game.TipstxtSence(loader("game_tipstxtsence"));
        tables.Add("Game.TipstxtSence", TipstxtSence);
        TrackType = new cfg.Game.TrackType(loader("game_tracktype"));
        tables.Add("Game.TrackType", TrackType);
        PuggsyStar = new cfg.Game.PuggsyStar(loader("game_puggsystar"));
        tables.Add("Game.PuggsyStar", PuggsyStar);
        PuggsyMake = new cfg.Game.PuggsyMake(loader("game_puggsymake"));
        tables.Add("Game.PuggsyMake", PuggsyMake);
        PuggsyRecruit = new cfg.Game.PuggsyRecruit(loader("game_puggsyrecruit"));
        tables.Add("Game.PuggsyRecruit", PuggsyRecruit);
        MonkeyMain = new cfg.Game.MonkeyMain(loader("game_monkeymain"));
        tables.Add("Game.MonkeyMain", MonkeyMain);
        MonkeyReward = new cfg.Game.MonkeyReward(loader("game_monkeyreward"));
        tables.Add("Game.MonkeyReward", MonkeyReward);
        MonkeyStage = new cfg.Game.MonkeyStage(loader("game_monkeystage"));
        tables.Add("Game.MonkeyStage", MonkeyStage);
        IntegralBuffGroup = new cfg.Game.IntegralBuffGroup(loader("game_integralbuffgroup"));
        tables.Add("Game.IntegralBuffGroup", IntegralBuffGroup);
        IntegralBoss = new cfg.Game.IntegralBoss(loader("game_integralboss"));
        tables.Add("Game.IntegralBoss", IntegralBoss);
        IntegralAchieve = new cfg.Game.IntegralAchieve(loader("game_integralachieve"));
        tables.Add("Game.IntegralAchieve", IntegralAchieve);
        IntegralReward = new cfg.Game.IntegralReward(loader("game_integralreward"));
        tables.Add("Game.IntegralReward", IntegralReward);
        IntegralCondition = new cfg.Game.IntegralCondition(loader("game_integralcondition"));
        tables.Add("Game.IntegralCondition", IntegralCondition);
        IntegralBuff = new cfg.Game.IntegralBuff(loader("game_integralbuff"));
        tables.Add("Game.IntegralBuff", IntegralBuff);
        Restore = new cfg.Game.Restore(loader("game_restore"));
        tables.Add("Game.Restore", Restore);
        FightEventCheck = new cfg.Game.FightEventCheck(loader("game_fighteventcheck"));
        tables.Add("Game.FightEventCheck", FightEventCheck);
        // CatchbugSetstage is built after the Integral tables rather than beside the other
        // Catchbug tables. This position decides only when game_catchbugsetstage is requested, not
        // which tables it can see during Resolve.
        CatchbugSetstage = new cfg.Game.CatchbugSetstage(loader("game_catchbugsetstage"));
        tables.Add("Game.CatchbugSetstage", CatchbugSetstage);
        IntegralLineup = new cfg.Game.IntegralLineup(loader("game_integrallineup"));
        tables.Add("Game.IntegralLineup", IntegralLineup);
        ConsumeIntegralName = new cfg.Game.ConsumeIntegralName(loader("game_consumeintegralname"));
        tables.Add("Game.ConsumeIntegralName", ConsumeIntegralName);
        BuzkashiCombo = new cfg.Game.BuzkashiCombo(loader("game_buzkashicombo"));
        tables.Add("Game.BuzkashiCombo", BuzkashiCombo);
        Sweep = new cfg.Game.Sweep(loader("game_sweep"));
        tables.Add("Game.Sweep", Sweep);
        Plunder = new cfg.Game.Plunder(loader("game_plunder"));
        tables.Add("Game.Plunder", Plunder);
        PlunderRank = new cfg.Game.PlunderRank(loader("game_plunderrank"));
        tables.Add("Game.PlunderRank", PlunderRank);
        PlunderBattle = new cfg.Game.PlunderBattle(loader("game_plunderbattle"));
        tables.Add("Game.PlunderBattle", PlunderBattle);
        PlunderLog = new cfg.Game.PlunderLog(loader("game_plunderlog"));
        tables.Add("Game.PlunderLog", PlunderLog);
        PlunderIsLand = new cfg.Game.PlunderIsLand(loader("game_plunderisland"));
        tables.Add("Game.PlunderIsLand", PlunderIsLand);
        ExpeditionBoss = new cfg.Game.ExpeditionBoss(loader("game_expeditionboss"));
        tables.Add("Game.ExpeditionBoss", ExpeditionBoss);
        PlunderDevelop = new cfg.Game.PlunderDevelop(loader("game_plunderdevelop"));
        tables.Add("Game.PlunderDevelop", PlunderDevelop);
        SystemNotice = new cfg.Game.SystemNotice(loader("game_systemnotice"));
        tables.Add("Game.SystemNotice", SystemNotice);
        SystemChatText = new cfg.Game.SystemChatText(loader("game_systemchattext"));
        tables.Add("Game.SystemChatText", SystemChatText);
        SystemStroyTalk = new cfg.Game.SystemStroyTalk(loader("game_systemstroytalk"));
        tables.Add("Game.SystemStroyTalk", SystemStroyTalk);
        ModHelpTxt = new cfg.Game.ModHelpTxt(loader("game_modhelptxt"));
        tables.Add("Game.ModHelpTxt", ModHelpTxt);
        EnchantbossReward = new cfg.Game.EnchantbossReward(loader("game_enchantbossreward"));
        tables.Add("Game.EnchantbossReward", EnchantbossReward);
        ExclusiveWeapon = new cfg.Game.ExclusiveWeapon(loader("game_exclusiveweapon"));
        tables.Add("Game.ExclusiveWeapon", ExclusiveWeapon);
        ExclusiveUpgrade = new cfg.Game.ExclusiveUpgrade(loader("game_exclusiveupgrade"));
        tables.Add("Game.ExclusiveUpgrade", ExclusiveUpgrade);
        ExclusiveRank = new cfg.Game.ExclusiveRank(loader("game_exclusiverank"));
        tables.Add("Game.ExclusiveRank", ExclusiveRank);
        ExclusiveStar = new cfg.Game.ExclusiveStar(loader("game_exclusivestar"));
        tables.Add("Game.ExclusiveStar", ExclusiveStar);
        ExclusiveItem = new cfg.Game.ExclusiveItem(loader("game_exclusiveitem"));
        tables.Add("Game.ExclusiveItem", ExclusiveItem);
        ArenarealtimeConfig = new cfg.Game.ArenarealtimeConfig(loader("game_arenarealtimeconfig"));
        tables.Add("Game.ArenarealtimeConfig", ArenarealtimeConfig);
        ArenarealtimeWinStreak = new cfg.Game.ArenarealtimeWinStreak(loader("game_arenarealtimewinstreak"));
        tables.Add("Game.ArenarealtimeWinStreak", ArenarealtimeWinStreak);
        ArenarealtimeRankreward = new cfg.Game.ArenarealtimeRankreward(loader("game_arenarealtimerankreward"));
        tables.Add("Game.ArenarealtimeRankreward", ArenarealtimeRankreward);
        // This is the last construction step. When this Add returns, the dictionary holds all 362
        // tables, which the Resolve pass below needs so that every key is present.
        ArenarealtimeOpentime = new cfg.Game.ArenarealtimeOpentime(loader("game_arenarealtimeopentime"));
        tables.Add("Game.ArenarealtimeOpentime", ArenarealtimeOpentime);
        // Resolve pass. Every table receives the same, complete dictionary. Because this pass
        // starts only after every Add has run, a table can find any other table by key here,
        // whether that other table was built before or after it.
        LocalizeConfig_CNCategory.Resolve(tables);
        LocalizeConfig_ENCategory.Resolve(tables);
        LocalizeConfig_TWCategory.Resolve(tables);
        // Resolve calls run in construction order. Nothing here orders the calls by dependency. If
        // one table's Resolve ever required another table to be resolved first, that other table
        // would have to appear earlier in this list.
        Global.Resolve(tables);
        Ui.Resolve(tables);
        Extservers.Resolve(tables);
        SkillAtk.Resolve(tables);
        SkillAfteratk.Resolve(tables);
        SkillBuff.Resolve(tables);
        SkillPassive.Resolve(tables);
        SkillProperty.Resolve(tables);
        // All tables receive one and the same dictionary object. Any change a Resolve call made to
        // it would be visible to every call after it.
        Hero.Resolve(tables);
        HeroStargrow.Resolve(tables);
        HeroLevelgrow.Resolve(tables);
        HeroStarup.Resolve(tables);
        HeroSkill.Resolve(tables);
        HeroExp.Resolve(tables);
        HeroLevelupreward.Resolve(tables);
        HeroLevelup.Resolve(tables);
        Equip.Resolve(tables);
        EquipAtlas.Resolve(tables);
        EquipAttrlibraryS.Resolve(tables);
        EquipSuit.Resolve(tables);
        EquipIntensify.Resolve(tables);
        EquipCompose.Resolve(tables);
        EquipAttribute.Resolve(tables);
        EquipEnchanting.Resolve(tables);
        EquipUpsell.Resolve(tables);
        Item.Resolve(tables);
        ItemLink.Resolve(tables);
        HeroSkillLevel.Resolve(tables);
        HeroAwaken.Resolve(tables);
        HeroMethod.Resolve(tables);
        HeroMethodComment.Resolve(tables);
        Shop.Resolve(tables);
        Shopitem.Resolve(tables);
        ShopBuyequiCos.Resolve(tables);
        ActiveReward.Resolve(tables);
        Model.Resolve(tables);
        ChatChannel.Resolve(tables);
        ChatSystem.Resolve(tables);
        ChatServerGroup.Resolve(tables);
        ChatChannelCom.Resolve(tables);
        ChatExpression.Resolve(tables);
        TaskRound.Resolve(tables);
        TaskActiveReward.Resolve(tables);
        Coin.Resolve(tables);
        Initial.Resolve(tables);
        Monster.Resolve(tables);
        EquipPos.Resolve(tables);
        Playerlv.Resolve(tables);
        Msgdistrib.Resolve(tables);
        // Resolve is given only the dictionary. The loader is not passed at this stage, so nothing
        // in this pass receives a way to request further buffers.
        Opencond.Resolve(tables);
        Pagoda.Resolve(tables);
        PagodaTaskReward.Resolve(tables);
        RdtaskNpc.Resolve(tables);
        Drop.Resolve(tables);
        VikingBoss.Resolve(tables);
        VikingLineup.Resolve(tables);
        VikingEntrance.Resolve(tables);
        VikingRecommend.Resolve(tables);
        DreamlandBoos.Resolve(tables);
        DreamlandChallenge.Resolve(tables);
        DreamlandTrigger.Resolve(tables);
        HuntingBoss.Resolve(tables);
        HuntingOpenTime.Resolve(tables);
        HuntingLineup.Resolve(tables);
        MonsterFormat.Resolve(tables);
        VikingBossSkill.Resolve(tables);
        VikingReward.Resolve(tables);
        JumpView.Resolve(tables);
        NameLibrary.Resolve(tables);
        HeroConvertdata.Resolve(tables);
        LinestoryTimeLine.Resolve(tables);
        LinestoryMainTask.Resolve(tables);
        PlayerInfor.Resolve(tables);
        PlayerInfor_overview.Resolve(tables);
        PlayerInfor_barrage.Resolve(tables);
        ArenaActiveReward.Resolve(tables);
        ArenaRobot.Resolve(tables);
        ArenaRankReward.Resolve(tables);
        ArenaChallengeNpc.Resolve(tables);
        ArenaWeeklyTask.Resolve(tables);
        ArenaActiveKing.Resolve(tables);
        ArenaActiveWin.Resolve(tables);
        GuildLv.Resolve(tables);
        GuildPng.Resolve(tables);
        GuildActivity.Resolve(tables);
        GuildSign.Resolve(tables);
        GuildTask.Resolve(tables);
        Horoscope.Resolve(tables);
        Horoscopeconfig.Resolve(tables);
        Sign.Resolve(tables);
        SignReset.Resolve(tables);
        SignExtra.Resolve(tables);
        GrowTask.Resolve(tables);
        GrowReward.Resolve(tables);
        Recharge.Resolve(tables);
        RechargeDiamond.Resolve(tables);
        PrivilegeCard.Resolve(tables);
        Privilege.Resolve(tables);
        WorldTask.Resolve(tables);
        // A table that throws in Resolve stops the pass there, and the tables listed after it are
        // never resolved. Because this is still the constructor, the caller gets no Tables object.
        WorldStory.Resolve(tables);
        WorldTxt.Resolve(tables);
        WorldAll.Resolve(tables);
        WorldDeal.Resolve(tables);
        WorldRd.Resolve(tables);
        Teaching.Resolve(tables);
        HeroStrategy.Resolve(tables);
        FightGlobalEvent.Resolve(tables);
        PayPackage.Resolve(tables);
        PayGiftpack.Resolve(tables);
        WorldBattle.Resolve(tables);
        PassCheck.Resolve(tables);
        PassCheckExp.Resolve(tables);
        PassCheckTask.Resolve(tables);
        PassCheckPrice.Resolve(tables);
        Mail.Resolve(tables);
        CombatLevel.Resolve(tables);
        CombatManster.Resolve(tables);
        CombatBox.Resolve(tables);
        GM.Resolve(tables);
        Guide.Resolve(tables);
        Vip.Resolve(tables);
        EnchantShop.Resolve(tables);
        EnchantBoss.Resolve(tables);
        EnchantLineup.Resolve(tables);
        MainChapter.Resolve(tables);
        MainStage.Resolve(tables);
        MainStarreward.Resolve(tables);
        MainStartype.Resolve(tables);
        Battletasktesting.Resolve(tables);
        BattleReady.Resolve(tables);
        Battleready_capskill.Resolve(tables);
        BattleScore.Resolve(tables);
        NewSmithy.Resolve(tables);
        SmithyProficiency.Resolve(tables);
        SmithyStoveV1.Resolve(tables);
        SmithyTool.Resolve(tables);
        SmithyIdTool.Resolve(tables);
        SmithyCustomer.Resolve(tables);
        SmithyModelPool.Resolve(tables);
        SmithyAtlas.Resolve(tables);
        SmithyAtlasLv.Resolve(tables);
        SmithyAtlasScore.Resolve(tables);
        SmithyMake.Resolve(tables);
        SmithyTask.Resolve(tables);
        Dispatch_Task.Resolve(tables);
        Dispatch_Lv.Resolve(tables);
        Dispatch_Battle.Resolve(tables);
        PandamasMz.Resolve(tables);
        PandamasJs.Resolve(tables);
        // This pass registers nothing new. The dictionary already holds 362 entries, and no
        // statement here adds, removes or replaces an entry.
        PandamasJx.Resolve(tables);
        PandamasMryl.Resolve(tables);
        PandamasBuff.Resolve(tables);
        PandamasTj.Resolve(tables);
        PandamasTjjl.Resolve(tables);
        PandamasYxjx.Resolve(tables);
        BubbleGroup.Resolve(tables);
        Breakingbad.Resolve(tables);
        BreakingbadTag.Resolve(tables);
        Potions.Resolve(tables);
        SellCoefficient.Resolve(tables);
        Lottery.Resolve(tables);
        CaravanCity.Resolve(tables);
        CaravanThing.Resolve(tables);
        CaravanLv.Resolve(tables);
        CaravanReward.Resolve(tables);
        CaravanRank.Resolve(tables);
        CaravanBattle.Resolve(tables);
        CaravanEvent.Resolve(tables);
        CaravanPaper.Resolve(tables);
        RedDot.Resolve(tables);
        Talent.Resolve(tables);
        FavorabilityTxt.Resolve(tables);
        Favorability.Resolve(tables);
        Friends.Resolve(tables);
        CampLv.Resolve(tables);
        Navigation.Resolve(tables);
        BuzkashiMount.Resolve(tables);
        BuzkashiLv.Resolve(tables);
        BuzkashiQteLv.Resolve(tables);
        BuzkashiGrade.Resolve(tables);
        BuzkashiFm.Resolve(tables);
        BuzkashiOpen.Resolve(tables);
        BuzkashiTrack.Resolve(tables);
        BuzkashiTrackLottery.Resolve(tables);
        Pricegroup.Resolve(tables);
        Loading.Resolve(tables);
        RuleDesc.Resolve(tables);
        HeroTalent.Resolve(tables);
        TalentBox.Resolve(tables);
        BuriedCondi.Resolve(tables);
        BuriedType.Resolve(tables);
        PhotoAction.Resolve(tables);
        PhotoFilter.Resolve(tables);
        DrawPool.Resolve(tables);
        CardPool.Resolve(tables);
        Robot.Resolve(tables);
        Passon.Resolve(tables);
        CirculateSeason.Resolve(tables);
        Circulate.Resolve(tables);
        SixDirections.Resolve(tables);
        SixDirectionsReward.Resolve(tables);
        SixDirectionsStar.Resolve(tables);
        drawReward.Resolve(tables);
        drawReplace.Resolve(tables);
        drawcardReward.Resolve(tables);
        AnnulartaskAll.Resolve(tables);
        Annulartask_Library.Resolve(tables);
        AskAll.Resolve(tables);
        AskLibrary.Resolve(tables);
        SearchitemAll.Resolve(tables);
        SearchitemBox.Resolve(tables);
        GuildBoss.Resolve(tables);
        GuildBossRoulette.Resolve(tables);
        GuildBossRank.Resolve(tables);
        GuildBossScore.Resolve(tables);
        TrendChose.Resolve(tables);
        Roomlottery.Resolve(tables);
        Bufflottery.Resolve(tables);
        Eventlottery.Resolve(tables);
        StoneBuff.Resolve(tables);
        StoneRoom.Resolve(tables);
        StoneStage.Resolve(tables);
        StoneEvent.Resolve(tables);
        StoneBattle.Resolve(tables);
        StoneStore.Resolve(tables);
        StoneStory.Resolve(tables);
        // StoneWeek.Resolve runs on the StroneWeek instance held by the StoneWeek property. Its
        // own dictionary entry is under Game.StoneWeek.
        StoneWeek.Resolve(tables);
        StoneTalent.Resolve(tables);
        StoneTask.Resolve(tables);
        StoneIllustrated.Resolve(tables);
        StonePrivilege.Resolve(tables);
        GameSummaryTab.Resolve(tables);
        GameSummary.Resolve(tables);
        CompositeAll.Resolve(tables);
        VenturegiftsTask.Resolve(tables);
        VenturegiftsDraw.Resolve(tables);
        VenturegiftsLogin.Resolve(tables);
        VenturegiftsLvaward.Resolve(tables);
        FategiftFate.Resolve(tables);
        Fategiftreward.Resolve(tables);
        Guidance.Resolve(tables);
        ShopCenterControl.Resolve(tables);
        ShopCenterSubmeter.Resolve(tables);
        ShopCenterFund.Resolve(tables);
        Accumulate.Resolve(tables);
        Celebration.Resolve(tables);
        Heroupstory.Resolve(tables);
        HeroupstoryChapter.Resolve(tables);
        HeroupstoryBattle.Resolve(tables);
        HeroupstoryChaptertxt.Resolve(tables);
        UiGamePuzzle.Resolve(tables);
        UiGameLattice.Resolve(tables);
        UiGameMiner.Resolve(tables);
        PushGift.Resolve(tables);
        UiGameConsum.Resolve(tables);
        TopUIConfig.Resolve(tables);
        MainShopItem.Resolve(tables);
        MainAchievement.Resolve(tables);
        MainBoss.Resolve(tables);
        Trainlv.Resolve(tables);
        Qualifying.Resolve(tables);
        DragonPlay.Resolve(tables);
        DragonPlot.Resolve(tables);
        GameId.Resolve(tables);
        GameKlotski.Resolve(tables);
        MainVenture.Resolve(tables);
        DragonLvItem.Resolve(tables);
        DragonWeeklyreward.Resolve(tables);
        Title.Resolve(tables);
        AchieveGroup.Resolve(tables);
        AchieveTask.Resolve(tables);
        GameFast.Resolve(tables);
        PlayingMethod.Resolve(tables);
        Block.Resolve(tables);
        Lattice.Resolve(tables);
        Integral.Resolve(tables);
        ConsumeHero.Resolve(tables);
        PlayerSkill.Resolve(tables);
        ConsumeBox.Resolve(tables);
        ConsumeGiftpack.Resolve(tables);
        ConsumeTask.Resolve(tables);
        ConsumeRank.Resolve(tables);
        ConsumeTxt.Resolve(tables);
        BukashiAi.Resolve(tables);
        GColorGetfraction.Resolve(tables);
        GColorReward.Resolve(tables);
        GColortTmedecay.Resolve(tables);
        TreasureMap.Resolve(tables);
        ConsumeIntegral.Resolve(tables);
        TDReward.Resolve(tables);
        RepeatAll.Resolve(tables);
        // The six cfg.TD tables resolve in this same pass, interleaved with their cfg.Game
        // neighbours. They use the same dictionary and the same Game-prefixed keys.
        TDMonster.Resolve(tables);
        TDMonsterAppear.Resolve(tables);
        TDLv.Resolve(tables);
        TDWeapon.Resolve(tables);
        TDWeaponSkill.Resolve(tables);
        TDWeaponRandom.Resolve(tables);
        TDHero.Resolve(tables);
        TDHeroGrowup.Resolve(tables);
        TDBuff.Resolve(tables);
        TDCard.Resolve(tables);
        PuggsyIsLand.Resolve(tables);
        PuggsyEvent.Resolve(tables);
        PuggsyFight.Resolve(tables);
        PuggsyScore.Resolve(tables);
        Catchrabbit.Resolve(tables);
        Unblanking.Resolve(tables);
        CatchbugSset.Resolve(tables);
        CatchbugStage.Resolve(tables);
        CatchbugReward.Resolve(tables);
        CatchbugLllustrated.Resolve(tables);
        CatchbugSkill.Resolve(tables);
        Effect.Resolve(tables);
        MoonLv.Resolve(tables);
        MoonTask.Resolve(tables);
        AskedRecruit.Resolve(tables);
        TipstxtMain.Resolve(tables);
        TipstxtSence.Resolve(tables);
        TrackType.Resolve(tables);
        PuggsyStar.Resolve(tables);
        PuggsyMake.Resolve(tables);
        PuggsyRecruit.Resolve(tables);
        MonkeyMain.Resolve(tables);
        MonkeyReward.Resolve(tables);
        MonkeyStage.Resolve(tables);
        IntegralBuffGroup.Resolve(tables);
        IntegralBoss.Resolve(tables);
        IntegralAchieve.Resolve(tables);
        IntegralReward.Resolve(tables);
        IntegralCondition.Resolve(tables);
        IntegralBuff.Resolve(tables);
        Restore.Resolve(tables);
        FightEventCheck.Resolve(tables);
        CatchbugSetstage.Resolve(tables);
        IntegralLineup.Resolve(tables);
        ConsumeIntegralName.Resolve(tables);
        BuzkashiCombo.Resolve(tables);
        Sweep.Resolve(tables);
        Plunder.Resolve(tables);
        PlunderRank.Resolve(tables);
        PlunderBattle.Resolve(tables);
        PlunderLog.Resolve(tables);
        PlunderIsLand.Resolve(tables);
        ExpeditionBoss.Resolve(tables);
        PlunderDevelop.Resolve(tables);
        SystemNotice.Resolve(tables);
        SystemChatText.Resolve(tables);
        SystemStroyTalk.Resolve(tables);
        ModHelpTxt.Resolve(tables);
        EnchantbossReward.Resolve(tables);
        ExclusiveWeapon.Resolve(tables);
        ExclusiveUpgrade.Resolve(tables);
        ExclusiveRank.Resolve(tables);
        ExclusiveStar.Resolve(tables);
        ExclusiveItem.Resolve(tables);
        ArenarealtimeConfig.Resolve(tables);
        ArenarealtimeWinStreak.Resolve(tables);
        ArenarealtimeRankreward.Resolve(tables);
        // After this last call the constructor returns. From then on every property refers to a
        // table that has been constructed and resolved, so TranslateText, the only other method
        // here, always runs on resolved tables.
        ArenarealtimeOpentime.Resolve(tables);
    }
    
    /// <summary>
    /// Forwards one translator delegate to every table, in the same order as construction and
    /// resolution. The delegate takes two strings and returns one. This method never calls it and
    /// does not check it for null; it passes the same reference to each table in turn, so what
    /// happens with a null translator depends on each table's TranslateText.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        // If a table's TranslateText throws, the tables before it have already been processed and
        // the ones after it are left untouched. Nothing here restores the earlier tables.
        LocalizeConfig_CNCategory.TranslateText(translator);
        LocalizeConfig_ENCategory.TranslateText(translator);
        LocalizeConfig_TWCategory.TranslateText(translator);
        // This pass receives no dictionary and no loader, only the translator. Each table works
        // from what it already holds after construction and resolution.
        Global.TranslateText(translator);
        Ui.TranslateText(translator);
        Extservers.TranslateText(translator);
        SkillAtk.TranslateText(translator);
        SkillAfteratk.TranslateText(translator);
        SkillBuff.TranslateText(translator);
        SkillPassive.TranslateText(translator);
        SkillProperty.TranslateText(translator);
        Hero.TranslateText(translator);
        HeroStargrow.TranslateText(translator);
        HeroLevelgrow.TranslateText(translator);
        HeroStarup.TranslateText(translator);
        HeroSkill.TranslateText(translator);
        HeroExp.TranslateText(translator);
        HeroLevelupreward.TranslateText(translator);
        HeroLevelup.TranslateText(translator);
        Equip.TranslateText(translator);
        EquipAtlas.TranslateText(translator);
        EquipAttrlibraryS.TranslateText(translator);
        EquipSuit.TranslateText(translator);
        EquipIntensify.TranslateText(translator);
        EquipCompose.TranslateText(translator);
        EquipAttribute.TranslateText(translator);
        EquipEnchanting.TranslateText(translator);
        EquipUpsell.TranslateText(translator);
        Item.TranslateText(translator);
        ItemLink.TranslateText(translator);
        HeroSkillLevel.TranslateText(translator);
        HeroAwaken.TranslateText(translator);
        HeroMethod.TranslateText(translator);
        HeroMethodComment.TranslateText(translator);
        Shop.TranslateText(translator);
        Shopitem.TranslateText(translator);
        // Every call of the Tables method makes one full pass over all tables. Calling it a second
        // time hands the translator to each table once more, and what that does to text already
        // passed through a translator depends on each table.
        ShopBuyequiCos.TranslateText(translator);
        ActiveReward.TranslateText(translator);
        Model.TranslateText(translator);
        ChatChannel.TranslateText(translator);
        ChatSystem.TranslateText(translator);
        ChatServerGroup.TranslateText(translator);
        ChatChannelCom.TranslateText(translator);
        ChatExpression.TranslateText(translator);
        TaskRound.TranslateText(translator);
        TaskActiveReward.TranslateText(translator);
        Coin.TranslateText(translator);
        Initial.TranslateText(translator);
        Monster.TranslateText(translator);
        EquipPos.TranslateText(translator);
        Playerlv.TranslateText(translator);
        Msgdistrib.TranslateText(translator);
        Opencond.TranslateText(translator);
        Pagoda.TranslateText(translator);
        PagodaTaskReward.TranslateText(translator);
        RdtaskNpc.TranslateText(translator);
        Drop.TranslateText(translator);
        VikingBoss.TranslateText(translator);
        VikingLineup.TranslateText(translator);
        VikingEntrance.TranslateText(translator);
        VikingRecommend.TranslateText(translator);
        DreamlandBoos.TranslateText(translator);
        DreamlandChallenge.TranslateText(translator);
        DreamlandTrigger.TranslateText(translator);
        HuntingBoss.TranslateText(translator);
        HuntingOpenTime.TranslateText(translator);
        HuntingLineup.TranslateText(translator);
        MonsterFormat.TranslateText(translator);
        VikingBossSkill.TranslateText(translator);
        VikingReward.TranslateText(translator);
        JumpView.TranslateText(translator);
        NameLibrary.TranslateText(translator);
        HeroConvertdata.TranslateText(translator);
        LinestoryTimeLine.TranslateText(translator);
        LinestoryMainTask.TranslateText(translator);
        PlayerInfor.TranslateText(translator);
        PlayerInfor_overview.TranslateText(translator);
        PlayerInfor_barrage.TranslateText(translator);
        ArenaActiveReward.TranslateText(translator);
        ArenaRobot.TranslateText(translator);
        ArenaRankReward.TranslateText(translator);
        ArenaChallengeNpc.TranslateText(translator);
        ArenaWeeklyTask.TranslateText(translator);
        ArenaActiveKing.TranslateText(translator);
        ArenaActiveWin.TranslateText(translator);
        GuildLv.TranslateText(translator);
        GuildPng.TranslateText(translator);
        GuildActivity.TranslateText(translator);
        GuildSign.TranslateText(translator);
        GuildTask.TranslateText(translator);
        Horoscope.TranslateText(translator);
        Horoscopeconfig.TranslateText(translator);
        Sign.TranslateText(translator);
        SignReset.TranslateText(translator);
        // A table that is constructed and resolved above but has no line in this list never
        // receives the translator from this method. This list has to grow with every new table.
        SignExtra.TranslateText(translator);
        GrowTask.TranslateText(translator);
        GrowReward.TranslateText(translator);
        Recharge.TranslateText(translator);
        RechargeDiamond.TranslateText(translator);
        PrivilegeCard.TranslateText(translator);
        Privilege.TranslateText(translator);
        WorldTask.TranslateText(translator);
        WorldStory.TranslateText(translator);
        WorldTxt.TranslateText(translator);
        WorldAll.TranslateText(translator);
        WorldDeal.TranslateText(translator);
        WorldRd.TranslateText(translator);
        Teaching.TranslateText(translator);
        HeroStrategy.TranslateText(translator);
        FightGlobalEvent.TranslateText(translator);
        PayPackage.TranslateText(translator);
        PayGiftpack.TranslateText(translator);
        WorldBattle.TranslateText(translator);
        PassCheck.TranslateText(translator);
        PassCheckExp.TranslateText(translator);
        PassCheckTask.TranslateText(translator);
        PassCheckPrice.TranslateText(translator);
        Mail.TranslateText(translator);
        CombatLevel.TranslateText(translator);
        CombatManster.TranslateText(translator);
        CombatBox.TranslateText(translator);
        GM.TranslateText(translator);
        Guide.TranslateText(translator);
        Vip.TranslateText(translator);
        EnchantShop.TranslateText(translator);
        EnchantBoss.TranslateText(translator);
        EnchantLineup.TranslateText(translator);
        MainChapter.TranslateText(translator);
        MainStage.TranslateText(translator);
        MainStarreward.TranslateText(translator);
        MainStartype.TranslateText(translator);
        Battletasktesting.TranslateText(translator);
        BattleReady.TranslateText(translator);
        Battleready_capskill.TranslateText(translator);
        BattleScore.TranslateText(translator);
        NewSmithy.TranslateText(translator);
        SmithyProficiency.TranslateText(translator);
        SmithyStoveV1.TranslateText(translator);
        SmithyTool.TranslateText(translator);
        SmithyIdTool.TranslateText(translator);
        SmithyCustomer.TranslateText(translator);
        SmithyModelPool.TranslateText(translator);
        SmithyAtlas.TranslateText(translator);
        SmithyAtlasLv.TranslateText(translator);
        SmithyAtlasScore.TranslateText(translator);
        SmithyMake.TranslateText(translator);
        SmithyTask.TranslateText(translator);
        Dispatch_Task.TranslateText(translator);
        Dispatch_Lv.TranslateText(translator);
        Dispatch_Battle.TranslateText(translator);
        PandamasMz.TranslateText(translator);
        PandamasJs.TranslateText(translator);
        PandamasJx.TranslateText(translator);
        PandamasMryl.TranslateText(translator);
        PandamasBuff.TranslateText(translator);
        PandamasTj.TranslateText(translator);
        PandamasTjjl.TranslateText(translator);
        PandamasYxjx.TranslateText(translator);
        BubbleGroup.TranslateText(translator);
        Breakingbad.TranslateText(translator);
        BreakingbadTag.TranslateText(translator);
        Potions.TranslateText(translator);
        SellCoefficient.TranslateText(translator);
        Lottery.TranslateText(translator);
        CaravanCity.TranslateText(translator);
        CaravanThing.TranslateText(translator);
        CaravanLv.TranslateText(translator);
        CaravanReward.TranslateText(translator);
        CaravanRank.TranslateText(translator);
        CaravanBattle.TranslateText(translator);
        CaravanEvent.TranslateText(translator);
        CaravanPaper.TranslateText(translator);
        RedDot.TranslateText(translator);
        Talent.TranslateText(translator);
        FavorabilityTxt.TranslateText(translator);
        Favorability.TranslateText(translator);
        Friends.TranslateText(translator);
        CampLv.TranslateText(translator);
        Navigation.TranslateText(translator);
        BuzkashiMount.TranslateText(translator);
        BuzkashiLv.TranslateText(translator);
        BuzkashiQteLv.TranslateText(translator);
        BuzkashiGrade.TranslateText(translator);
        BuzkashiFm.TranslateText(translator);
        BuzkashiOpen.TranslateText(translator);
        BuzkashiTrack.TranslateText(translator);
        BuzkashiTrackLottery.TranslateText(translator);
        Pricegroup.TranslateText(translator);
        Loading.TranslateText(translator);
        RuleDesc.TranslateText(translator);
        HeroTalent.TranslateText(translator);
        TalentBox.TranslateText(translator);
        BuriedCondi.TranslateText(translator);
        BuriedType.TranslateText(translator);
        PhotoAction.TranslateText(translator);
        PhotoFilter.TranslateText(translator);
        DrawPool.TranslateText(translator);
        CardPool.TranslateText(translator);
        Robot.TranslateText(translator);
        Passon.TranslateText(translator);
        CirculateSeason.TranslateText(translator);
        Circulate.TranslateText(translator);
        SixDirections.TranslateText(translator);
        SixDirectionsReward.TranslateText(translator);
        SixDirectionsStar.TranslateText(translator);
        // drawReward, drawReplace and drawcardReward are reached through their properties like any
        // other table. Their lower-case names matter only for the dictionary keys, which this
        // method does not use.
        drawReward.TranslateText(translator);
        drawReplace.TranslateText(translator);
        drawcardReward.TranslateText(translator);
        AnnulartaskAll.TranslateText(translator);
        Annulartask_Library.TranslateText(translator);
        AskAll.TranslateText(translator);
        AskLibrary.TranslateText(translator);
        SearchitemAll.TranslateText(translator);
        SearchitemBox.TranslateText(translator);
        GuildBoss.TranslateText(translator);
        GuildBossRoulette.TranslateText(translator);
        GuildBossRank.TranslateText(translator);
        GuildBossScore.TranslateText(translator);
        TrendChose.TranslateText(translator);
        Roomlottery.TranslateText(translator);
        Bufflottery.TranslateText(translator);
        Eventlottery.TranslateText(translator);
        StoneBuff.TranslateText(translator);
        StoneRoom.TranslateText(translator);
        StoneStage.TranslateText(translator);
        StoneEvent.TranslateText(translator);
        StoneBattle.TranslateText(translator);
        StoneStore.TranslateText(translator);
        StoneStory.TranslateText(translator);
        // StoneWeek here is the StroneWeek instance. The call goes through the property, so the
        // type's name plays no part in this pass.
        StoneWeek.TranslateText(translator);
        StoneTalent.TranslateText(translator);
        StoneTask.TranslateText(translator);
        StoneIllustrated.TranslateText(translator);
        StonePrivilege.TranslateText(translator);
        GameSummaryTab.TranslateText(translator);
        GameSummary.TranslateText(translator);
        CompositeAll.TranslateText(translator);
        VenturegiftsTask.TranslateText(translator);
        VenturegiftsDraw.TranslateText(translator);
        VenturegiftsLogin.TranslateText(translator);
        VenturegiftsLvaward.TranslateText(translator);
        FategiftFate.TranslateText(translator);
        Fategiftreward.TranslateText(translator);
        Guidance.TranslateText(translator);
        ShopCenterControl.TranslateText(translator);
        ShopCenterSubmeter.TranslateText(translator);
        ShopCenterFund.TranslateText(translator);
        Accumulate.TranslateText(translator);
        Celebration.TranslateText(translator);
        Heroupstory.TranslateText(translator);
        HeroupstoryChapter.TranslateText(translator);
        HeroupstoryBattle.TranslateText(translator);
        HeroupstoryChaptertxt.TranslateText(translator);
        UiGamePuzzle.TranslateText(translator);
        UiGameLattice.TranslateText(translator);
        UiGameMiner.TranslateText(translator);
        PushGift.TranslateText(translator);
        UiGameConsum.TranslateText(translator);
        TopUIConfig.TranslateText(translator);
        MainShopItem.TranslateText(translator);
        MainAchievement.TranslateText(translator);
        MainBoss.TranslateText(translator);
        Trainlv.TranslateText(translator);
        Qualifying.TranslateText(translator);
        DragonPlay.TranslateText(translator);
        DragonPlot.TranslateText(translator);
        GameId.TranslateText(translator);
        GameKlotski.TranslateText(translator);
        MainVenture.TranslateText(translator);
        DragonLvItem.TranslateText(translator);
        DragonWeeklyreward.TranslateText(translator);
        Title.TranslateText(translator);
        AchieveGroup.TranslateText(translator);
        AchieveTask.TranslateText(translator);
        GameFast.TranslateText(translator);
        PlayingMethod.TranslateText(translator);
        Block.TranslateText(translator);
        Lattice.TranslateText(translator);
        Integral.TranslateText(translator);
        ConsumeHero.TranslateText(translator);
        PlayerSkill.TranslateText(translator);
        ConsumeBox.TranslateText(translator);
        ConsumeGiftpack.TranslateText(translator);
        ConsumeTask.TranslateText(translator);
        ConsumeRank.TranslateText(translator);
        ConsumeTxt.TranslateText(translator);
        BukashiAi.TranslateText(translator);
        GColorGetfraction.TranslateText(translator);
        GColorReward.TranslateText(translator);
        GColortTmedecay.TranslateText(translator);
        TreasureMap.TranslateText(translator);
        ConsumeIntegral.TranslateText(translator);
        TDReward.TranslateText(translator);
        RepeatAll.TranslateText(translator);
        // The cfg.TD tables receive the same translator as the cfg.Game ones. The namespace makes
        // no difference to this pass, and they are handled in their construction positions.
        TDMonster.TranslateText(translator);
        TDMonsterAppear.TranslateText(translator);
        TDLv.TranslateText(translator);
        TDWeapon.TranslateText(translator);
        TDWeaponSkill.TranslateText(translator);
        TDWeaponRandom.TranslateText(translator);
        TDHero.TranslateText(translator);
        TDHeroGrowup.TranslateText(translator);
        TDBuff.TranslateText(translator);
        TDCard.TranslateText(translator);
        PuggsyIsLand.TranslateText(translator);
        PuggsyEvent.TranslateText(translator);
        PuggsyFight.TranslateText(translator);
        PuggsyScore.TranslateText(translator);
        Catchrabbit.TranslateText(translator);
        Unblanking.TranslateText(translator);
        CatchbugSset.TranslateText(translator);
        CatchbugStage.TranslateText(translator);
        CatchbugReward.TranslateText(translator);
        CatchbugLllustrated.TranslateText(translator);
        CatchbugSkill.TranslateText(translator);
        Effect.TranslateText(translator);
        MoonLv.TranslateText(translator);
        MoonTask.TranslateText(translator);
        AskedRecruit.TranslateText(translator);
        TipstxtMain.TranslateText(translator);
        TipstxtSence.TranslateText(translator);
        TrackType.TranslateText(translator);
        PuggsyStar.TranslateText(translator);
        PuggsyMake.TranslateText(translator);
        PuggsyRecruit.TranslateText(translator);
        MonkeyMain.TranslateText(translator);
        MonkeyReward.TranslateText(translator);
        MonkeyStage.TranslateText(translator);
        IntegralBuffGroup.TranslateText(translator);
        IntegralBoss.TranslateText(translator);
        IntegralAchieve.TranslateText(translator);
        IntegralReward.TranslateText(translator);
        IntegralCondition.TranslateText(translator);
        IntegralBuff.TranslateText(translator);
        Restore.TranslateText(translator);
        FightEventCheck.TranslateText(translator);
        CatchbugSetstage.TranslateText(translator);
        IntegralLineup.TranslateText(translator);
        ConsumeIntegralName.TranslateText(translator);
        BuzkashiCombo.TranslateText(translator);
        Sweep.TranslateText(translator);
        Plunder.TranslateText(translator);
        PlunderRank.TranslateText(translator);
        PlunderBattle.TranslateText(translator);
        PlunderLog.TranslateText(translator);
        PlunderIsLand.TranslateText(translator);
        ExpeditionBoss.TranslateText(translator);
        PlunderDevelop.TranslateText(translator);
        SystemNotice.TranslateText(translator);
        SystemChatText.TranslateText(translator);
        SystemStroyTalk.TranslateText(translator);
        ModHelpTxt.TranslateText(translator);
        EnchantbossReward.TranslateText(translator);
        ExclusiveWeapon.TranslateText(translator);
        ExclusiveUpgrade.TranslateText(translator);
        ExclusiveRank.TranslateText(translator);
        ExclusiveStar.TranslateText(translator);
        ExclusiveItem.TranslateText(translator);
        ArenarealtimeConfig.TranslateText(translator);
        ArenarealtimeWinStreak.TranslateText(translator);
        ArenarealtimeRankreward.TranslateText(translator);
        // This is the last table in the pass. When it returns without an exception, each of the
        // 362 tables has been handed the translator exactly once during this call.
        ArenarealtimeOpentime.TranslateText(translator);
    }
}
}
