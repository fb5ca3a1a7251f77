/*
 * Reads one record of game-wide configuration values from a Bright.Serialization.ByteBuf and
 * exposes each value through a property with a private setter. Construction goes through
 * DeserializeGlobalData, which calls the constructor. The constructor pulls the values in one
 * fixed sequence, so the byte layout and the order of assignments must match exactly. Once the
 * object exists, Resolve and TranslateText pass a table dictionary or a translator delegate to
 * every nested atn, dispatch and kv value, whether it stands alone or sits in a list. Plain ints,
 * floats, strings and enum values are not touched by either call. ToString renders every property
 * in declaration order.
 */
namespace cfg.Game
{

/// <summary>
/// Sealed and derived from Bright.Config.BeanBase, whose GetTypeId it overrides further down. All
/// state is held in auto-properties with private setters. Only the constructor assigns them, so the
/// values are fixed once construction returns. The lists are ordinary List instances, though, so
/// their contents can still be changed by any holder of a reference.
/// </summary>
public sealed class GlobalData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// The buffer must be positioned at the first byte of this record. Every read advances it, and
    /// when the constructor returns it sits just past the last field. If a read fails part way
    /// through, the exception leaves the constructor and no object is produced. Values read up to
    /// that point are lost with it.
    /// </summary>
    public GlobalData(Bright.Serialization.ByteBuf _buf) 
    {
        // Reads run strictly top to bottom and each one consumes bytes that the next one depends
        // on. Inserting, removing, reordering or retyping any statement here shifts every later
        // value unless the data is written in the same new order. A shift does not necessarily
        // fail loudly: an int slot read as a float still yields a number.
        MaxChar = _buf.ReadInt();
        // The brace blocks after this one read length-prefixed lists. ReadSize gives the stored
        // element count, and Math.Min against the buffer's Size caps both the list capacity and
        // the loop bound. For example, a stored count of 3 with Size 200 gives n2 = 3, a list with
        // capacity 3 and three ReadInt calls. A stored count of 1000 with Size 12 gives n2 = 12,
        // so twelve elements are read. The braces keep n2 and i2 local to each block, which lets
        // every block reuse the same names.
        TaskReset = _buf.ReadInt();
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);Cameramin = new System.Collections.Generic.List<int>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { int _e2;  _e2 = _buf.ReadInt();  Cameramin.Add(_e2);}}
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);MaxGetreward = new System.Collections.Generic.List<int>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { int _e2;  _e2 = _buf.ReadInt();  MaxGetreward.Add(_e2);}}
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);Cameramax = new System.Collections.Generic.List<float>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { float _e2;  _e2 = _buf.ReadFloat();  Cameramax.Add(_e2);}}
        // The block above fills Cameramax with ReadFloat while Cameramin and MaxGetreward use
        // ReadInt. The element type matters for the byte count of each element. A single scalar
        // like Heroshownum can sit between list blocks because each block has fully consumed its
        // own elements before the next read.
        Heroshownum = _buf.ReadInt();
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);Equipsuitsum = new System.Collections.Generic.List<int>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { int _e2;  _e2 = _buf.ReadInt();  Equipsuitsum.Add(_e2);}}
        // This long run of ReadInt calls stores each value exactly as read. No range, sign or zero
        // check is made, so negative or zero limits, counts and cooldowns reach callers unchanged.
        // Any validation has to happen wherever these properties are used.
        FriendMaxnum = _buf.ReadInt();
        FriendMinnum = _buf.ReadInt();
        FriendMaxgetnum = _buf.ReadInt();
        FriendMaxsendnum = _buf.ReadInt();
        FriendDate = _buf.ReadInt();
        FriendRecordtime = _buf.ReadInt();
        FriendBlack = _buf.ReadInt();
        ChannelCdWorld = _buf.ReadInt();
        ChannelCdGuild = _buf.ReadInt();
        ChannelCdPrivate = _buf.ReadInt();
        ChannelCdPublic = _buf.ReadInt();
        ChannelLockIcon = _buf.ReadInt();
        MaxWord = _buf.ReadInt();
        MaxChat = _buf.ReadInt();
        MaxObject = _buf.ReadInt();
        LoadChat = _buf.ReadInt();
        ChannelAllocationMax = _buf.ReadInt();
        ChannelSwitchingMax = _buf.ReadInt();
        // atn.Deserializeatn reads a nested value from the same buffer and consumes however many
        // bytes atn's own layout needs. The next ReadInt starts right after it. The constructor
        // does not know that size, so a change to atn's layout moves every field that follows here
        // as well.
        RewardStar4 = atn.Deserializeatn(_buf);
        RewardStar5 = atn.Deserializeatn(_buf);
        DrawToplimit = _buf.ReadInt();
        Draw10Star4Max = _buf.ReadInt();
        Draw10Star5Max = _buf.ReadInt();
        Gourmet = _buf.ReadInt();
        SmithyMaxplayer = _buf.ReadInt();
        SmithyMaxtime = _buf.ReadInt();
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);ChatExpressionSmall = new System.Collections.Generic.List<string>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { string _e2;  _e2 = _buf.ReadString();  ChatExpressionSmall.Add(_e2);}}
        VikingNum = _buf.ReadInt();
        VikingReset = _buf.ReadInt();
        KungfuTime = _buf.ReadInt();
        KungfuInitialPracticeStake = _buf.ReadInt();
        DreamlandFightnum = _buf.ReadInt();
        DreamlandRecovery = _buf.ReadInt();
        DreamlandResettime = _buf.ReadInt();
        DreamlandLimitTime = _buf.ReadInt();
        DreamlandShareTime = _buf.ReadInt();
        DreamlandTriggernum = _buf.ReadInt();
        HuntingNum = _buf.ReadInt();
        HuntingRecovery = _buf.ReadInt();
        HuntingReset = _buf.ReadInt();
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);HuntingCap = new System.Collections.Generic.List<int>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { int _e2;  _e2 = _buf.ReadInt();  HuntingCap.Add(_e2);}}
        EnchantbossInitial = _buf.ReadInt();
        EnchantbossMax = _buf.ReadInt();
        EnchantbossRecovery = _buf.ReadInt();
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);GameTime = new System.Collections.Generic.List<int>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { int _e2;  _e2 = _buf.ReadInt();  GameTime.Add(_e2);}}
        // Follows the GameTime int list. The three selling-tip ints come next, followed by four
        // int-list blocks: GourmetRobot, GourmetPause, GourmetPause1 and GourmetPause2. Each of
        // those reads its own count before its elements.
        SellingTipsStrengthen = _buf.ReadInt();
        SellingTipsStar = _buf.ReadInt();
        SellingTipsEntry = _buf.ReadInt();
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);GourmetRobot = new System.Collections.Generic.List<int>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { int _e2;  _e2 = _buf.ReadInt();  GourmetRobot.Add(_e2);}}
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);GourmetPause = new System.Collections.Generic.List<int>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { int _e2;  _e2 = _buf.ReadInt();  GourmetPause.Add(_e2);}}
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);GourmetPause1 = new System.Collections.Generic.List<int>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { int _e2;  _e2 = _buf.ReadInt();  GourmetPause1.Add(_e2);}}
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);GourmetPause2 = new System.Collections.Generic.List<int>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { int _e2;  _e2 = _buf.ReadInt();  GourmetPause2.Add(_e2);}}
        // Like the other nested reads, GuildBuildCos is built by atn.Deserializeatn directly from
        // the buffer. Whether the result can ever be null depends on atn's code. Resolve and
        // TranslateText use the null-conditional operator, so a null here would be skipped there.
        GuildBuildCos = atn.Deserializeatn(_buf);
        GuildNoticeWordnum = _buf.ReadInt();
        GuildRejoinCd = _buf.ReadInt();
        GuildApplyMax = _buf.ReadInt();
        GuildAcceptApplyMax = _buf.ReadInt();
        GuildViceAllianceLeaderMaxNum = _buf.ReadInt();
        GuildAdministratorsMaxNum = _buf.ReadInt();
        GuildInitiateImpeachmentTime = _buf.ReadInt();
        GuildTaskNum = _buf.ReadInt();
        GuildImpeachmentCountDown = _buf.ReadInt();
        GuildDissolutionCountDownCd = _buf.ReadInt();
        GuildDissolutionCd = _buf.ReadInt();
        GuildBuildCd = _buf.ReadInt();
        ArenaTicketMax = _buf.ReadInt();
        ArenaTicketRecoveryTime = _buf.ReadInt();
        ArenaTicketCos = atn.Deserializeatn(_buf);
        // The raw int is cast to cfg.TEnum.EPriceGroupType with no check that it names a defined
        // member. C# allows any int in an enum. An unknown value is stored as-is, and ToString
        // would print it as a number instead of a member name.
        ArenaBuy = (cfg.TEnum.EPriceGroupType)_buf.ReadInt();
        VikingExpeditionRecoveryTime = _buf.ReadInt();
        CopsRecoveryTime = _buf.ReadInt();
        CopsInitialNum = _buf.ReadInt();
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);CopsBuy = new System.Collections.Generic.List<atn>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { atn _e2;  _e2 = atn.Deserializeatn(_buf);  CopsBuy.Add(_e2);}}
        // The CopsBuy block above builds a list of atn by calling atn.Deserializeatn once per
        // element. Each element consumes its own bytes before the next begins. CopsBuyGet is then
        // a single atn read immediately after the last list element.
        CopsBuyGet = atn.Deserializeatn(_buf);
        CopsMaxBuyNum = _buf.ReadInt();
        ArenaTicketPurchaseRrestrictions = _buf.ReadInt();
        ArenaInitiaIntegral = _buf.ReadInt();
        ArenaRecordMax = _buf.ReadInt();
        ArenaRefreshCd = _buf.ReadInt();
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);ShowMale = new System.Collections.Generic.List<string>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { string _e2;  _e2 = _buf.ReadString();  ShowMale.Add(_e2);}}
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);ShowFemale = new System.Collections.Generic.List<string>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { string _e2;  _e2 = _buf.ReadString();  ShowFemale.Add(_e2);}}
        // Follows the two string lists, ShowMale and ShowFemale, each read with ReadString per
        // element. HoroscopeResetCost is another single nested atn, and HoroscopeResetCd after it
        // is a plain int.
        HoroscopeResetCost = atn.Deserializeatn(_buf);
        HoroscopeResetCd = _buf.ReadInt();
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);HeroReset = new System.Collections.Generic.List<atn>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { atn _e2;  _e2 = atn.Deserializeatn(_buf);  HeroReset.Add(_e2);}}
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);HeroName = new System.Collections.Generic.List<atn>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { atn _e2;  _e2 = atn.Deserializeatn(_buf);  HeroName.Add(_e2);}}
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);FriendPeize = new System.Collections.Generic.List<atn>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { atn _e2;  _e2 = atn.Deserializeatn(_buf);  FriendPeize.Add(_e2);}}
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);EquipWash = new System.Collections.Generic.List<atn>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { atn _e2;  _e2 = atn.Deserializeatn(_buf);  EquipWash.Add(_e2);}}
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);TalentReset = new System.Collections.Generic.List<atn>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { atn _e2;  _e2 = atn.Deserializeatn(_buf);  TalentReset.Add(_e2);}}
        // The five blocks above (HeroReset, HeroName, FriendPeize, EquipWash, TalentReset) are all
        // lists of atn, read element by element. HeroMaxstar is then cast from an int to
        // cfg.TEnum.EHeroStar with the same unchecked enum conversion as ArenaBuy.
        HeroMaxstar = (cfg.TEnum.EHeroStar)_buf.ReadInt();
        RunHorsetime1 = _buf.ReadInt();
        RunHorsetime2 = _buf.ReadInt();
        // The three ReadString calls store strings as they come from the buffer. They are not
        // later passed through TranslateText, which only reaches the nested atn, dispatch and kv
        // values.
        BoyHeadPortrait = _buf.ReadString();
        GirlHeadPortrait = _buf.ReadString();
        Namecolor = _buf.ReadString();
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);SkillGetLocation = new System.Collections.Generic.List<int>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { int _e2;  _e2 = _buf.ReadInt();  SkillGetLocation.Add(_e2);}}
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);EquipmentConsumption = new System.Collections.Generic.List<int>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { int _e2;  _e2 = _buf.ReadInt();  EquipmentConsumption.Add(_e2);}}
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);CGPloatTxt = new System.Collections.Generic.List<string>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { string _e2;  _e2 = _buf.ReadString();  CGPloatTxt.Add(_e2);}}
        // Follows three list blocks: SkillGetLocation and EquipmentConsumption hold ints and
        // CGPloatTxt holds strings. The scalars from here to MianBossNum are plain ints.
        VIPDaysSent = _buf.ReadInt();
        MonthlyCardDaysSent = _buf.ReadInt();
        Opennewguide = _buf.ReadInt();
        LibraryStoryUnlocking = _buf.ReadInt();
        PsRecovery = _buf.ReadInt();
        PsUl = _buf.ReadInt();
        MianBossNum = _buf.ReadInt();
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);PsBuy = new System.Collections.Generic.List<atn>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { atn _e2;  _e2 = atn.Deserializeatn(_buf);  PsBuy.Add(_e2);}}
        // The PsBuy block above is another atn list. PsLimit and PsItem come after it, so PsBuy's
        // element count decides where PsLimit is read from.
        PsLimit = _buf.ReadInt();
        PsItem = atn.Deserializeatn(_buf);
        Inletopening = _buf.ReadInt();
        // Gold, Diamond, Ps and Recruit are four consecutive nested atn reads with no scalar
        // between them. Each one starts exactly where the previous one stopped.
        Gold = atn.Deserializeatn(_buf);
        Diamond = atn.Deserializeatn(_buf);
        Ps = atn.Deserializeatn(_buf);
        Recruit = atn.Deserializeatn(_buf);
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);GuildBossBuy = new System.Collections.Generic.List<atn>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { atn _e2;  _e2 = atn.Deserializeatn(_buf);  GuildBossBuy.Add(_e2);}}
        // Follows the GuildBossBuy atn list. GuildBossInitialNum, the nested GuildBossBuyGet and
        // the two troop ints then follow in that order.
        GuildBossInitialNum = _buf.ReadInt();
        GuildBossBuyGet = atn.Deserializeatn(_buf);
        GuildBossMaxBuyNum = _buf.ReadInt();
        GuildBossTroop2 = _buf.ReadInt();
        GuildBossTroop3 = _buf.ReadInt();
        // Three ReadFloat calls in a row. A float occupies a different slot than an int, so
        // changing one of these to ReadInt would misread it and every field after it.
        Zhayantime = _buf.ReadFloat();
        RotateAngle = _buf.ReadFloat();
        RotateDizzyTime = _buf.ReadFloat();
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);Moonshopmoney = new System.Collections.Generic.List<int>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { int _e2;  _e2 = _buf.ReadInt();  Moonshopmoney.Add(_e2);}}
        // Follows the Moonshopmoney int list. Generaltp is a nested atn, and it is followed by the
        // SmithyPurchaseType int list.
        Generaltp = atn.Deserializeatn(_buf);
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);SmithyPurchaseType = new System.Collections.Generic.List<int>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { int _e2;  _e2 = _buf.ReadInt();  SmithyPurchaseType.Add(_e2);}}
        // RaiseTemperature and ExemptionTemperatureCos are nested atn values, each followed by an
        // int count field. Both atn values are included in Resolve and TranslateText.
        RaiseTemperature = atn.Deserializeatn(_buf);
        RaiseTemperatureNum = _buf.ReadInt();
        ExemptionTemperatureCos = atn.Deserializeatn(_buf);
        ExemptionTemperatureCosNum = _buf.ReadInt();
        SmithyMaxNpc = _buf.ReadInt();
        DispatchFreecheck = _buf.ReadInt();
        DispatchChecktime = _buf.ReadInt();
        // DispatchCheckmoney and, further down, DispatchNumtools are nested atn values mixed in
        // with the dispatch int fields. Their exact position in this run must be kept.
        DispatchCheckmoney = atn.Deserializeatn(_buf);
        DispatchRefreshtimes = _buf.ReadInt();
        DispatchNumoftimes = _buf.ReadInt();
        DispatchNumtools = atn.Deserializeatn(_buf);
        DispatchNpctimes = _buf.ReadInt();
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);DispatchWeektaskreward = new System.Collections.Generic.List<dispatch>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { dispatch _e2;  _e2 = dispatch.Deserializedispatch(_buf);  DispatchWeektaskreward.Add(_e2);}}
        // The block above fills DispatchWeektaskreward by calling dispatch.Deserializedispatch
        // once per element. It is the only place dispatch is read. Its elements are reached by
        // Resolve and TranslateText the same way atn elements are.
        DispatchWeektaskcheck = _buf.ReadInt();
        PandamasChallengeCd = _buf.ReadInt();
        PandamasChallengeNum = _buf.ReadInt();
        PandamasFightNum = _buf.ReadInt();
        PandamasRankAbove50 = _buf.ReadInt();
        PandamasRankedBelow50 = _buf.ReadInt();
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);MrylFlushed = new System.Collections.Generic.List<atn>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { atn _e2;  _e2 = atn.Deserializeatn(_buf);  MrylFlushed.Add(_e2);}}
        GameMakeTunkNum = _buf.ReadInt();
        PandamasTiguandiaoxiangCd = _buf.ReadInt();
        MaxBreakingbadRecipe = _buf.ReadInt();
        PuzzlePromptNum = _buf.ReadInt();
        DailyTips = atn.Deserializeatn(_buf);
        DailyNum = _buf.ReadInt();
        WeekNum = _buf.ReadInt();
        // FitnessModelId is read as a string between int fields. Its length prefix and bytes are
        // handled inside ReadString.
        FitnessModelId = _buf.ReadString();
        BusinessTicket = _buf.ReadInt();
        // BusinessMoney, BusinessMinintReward and BusinessMaxintReward are nested atn values. The
        // ints around them are read in the exact order shown, and BusinessChange at the end of
        // this run is a float.
        BusinessMoney = atn.Deserializeatn(_buf);
        BusinessRankmoney = _buf.ReadInt();
        BusinessMoneynum = _buf.ReadInt();
        BusinessMinintReward = atn.Deserializeatn(_buf);
        BusinessMaxintReward = atn.Deserializeatn(_buf);
        BusinessMaxint = _buf.ReadInt();
        BusinessBag = _buf.ReadInt();
        BusinessRewardday = _buf.ReadInt();
        BusinessRenovatething = _buf.ReadInt();
        BusinessChange = _buf.ReadFloat();
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);BusinessWeek = new System.Collections.Generic.List<int>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { int _e2;  _e2 = _buf.ReadInt();  BusinessWeek.Add(_e2);}}
        // Follows the BusinessWeek int list. The two favorability ints and BuzkashiTime come next,
        // then four atn list blocks: BuzkashiVreward, BuzkashiFreward, BuzkashiVintegral and
        // BuzkashiFintegral.
        FavorabilityLikes = _buf.ReadInt();
        FavorabilityDislikes = _buf.ReadInt();
        BuzkashiTime = _buf.ReadInt();
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);BuzkashiVreward = new System.Collections.Generic.List<atn>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { atn _e2;  _e2 = atn.Deserializeatn(_buf);  BuzkashiVreward.Add(_e2);}}
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);BuzkashiFreward = new System.Collections.Generic.List<atn>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { atn _e2;  _e2 = atn.Deserializeatn(_buf);  BuzkashiFreward.Add(_e2);}}
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);BuzkashiVintegral = new System.Collections.Generic.List<atn>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { atn _e2;  _e2 = atn.Deserializeatn(_buf);  BuzkashiVintegral.Add(_e2);}}
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);BuzkashiFintegral = new System.Collections.Generic.List<atn>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { atn _e2;  _e2 = atn.Deserializeatn(_buf);  BuzkashiFintegral.Add(_e2);}}
        // The Buzkashi scalars from here on are ints, except BuzkashiBumpdis and
        // BuzkashiHpbumpdis, which are read as floats. As elsewhere, no value is checked or
        // clamped.
        BuzkashiResurrection = _buf.ReadInt();
        BuzkashiCaddtracktime = _buf.ReadInt();
        BuzkashiAddtracktime = _buf.ReadInt();
        BuzkashiSubtracktime = _buf.ReadInt();
        BuzkashiCaddblurtime = _buf.ReadInt();
        BuzkashiCsubblurtime = _buf.ReadInt();
        BuzkashiBumpspeedtime = _buf.ReadInt();
        BuzkashiDeathsubtime = _buf.ReadInt();
        BuzkashiCatchsubtime = _buf.ReadInt();
        BuzkashiItemendtime = _buf.ReadInt();
        BuzkashiSchedule = _buf.ReadInt();
        BuzkashiStime = _buf.ReadInt();
        BuzkashiSendtime = _buf.ReadInt();
        BuzkashiSpeedbumptime = _buf.ReadInt();
        BuzkashiSpeedbumphp = _buf.ReadInt();
        BuzkashiSprintbumpscore = _buf.ReadInt();
        BuzkashiGoalscore = _buf.ReadInt();
        BuzkashiGoalteamscore = _buf.ReadInt();
        // The two float reads sit between int reads. The mixed order must be preserved exactly for
        // the following BuzkashiHpbumpscore and later fields to line up.
        BuzkashiBumpdis = _buf.ReadFloat();
        BuzkashiHpbumpdis = _buf.ReadFloat();
        BuzkashiHpbumpscore = _buf.ReadInt();
        BuzkashiHpbumphp = _buf.ReadInt();
        BuzkashiRecovertime = _buf.ReadInt();
        BuzkashiRecoverHp = _buf.ReadInt();
        BuzkashiDeathspeed = _buf.ReadInt();
        BuzkashiCatch = _buf.ReadInt();
        BuzkashiCatchspeed = _buf.ReadInt();
        BuzkashiCatchqtetime = _buf.ReadInt();
        BuzkashiRecentPlayer = _buf.ReadInt();
        BuzkashiTrackpartdis = _buf.ReadInt();
        BuzkashiTrackpartcount = _buf.ReadInt();
        BuzkashiTrackpartStartDis = _buf.ReadInt();
        TaskActivation = _buf.ReadInt();
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);FavorabilityAttenuation = new System.Collections.Generic.List<kv>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { kv _e2;  _e2 = kv.Deserializekv(_buf);  FavorabilityAttenuation.Add(_e2);}}
        // The block above builds FavorabilityAttenuation by calling kv.Deserializekv once per
        // element, using the same capped count. Mounts, a string, is read right after its last
        // element.
        Mounts = _buf.ReadString();
        // StaminaPotion is a nested atn. It is followed by two ints and then the MrylReward atn
        // list block.
        StaminaPotion = atn.Deserializeatn(_buf);
        FightPs = _buf.ReadInt();
        PlayerBodychange = _buf.ReadInt();
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);MrylReward = new System.Collections.Generic.List<atn>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { atn _e2;  _e2 = atn.Deserializeatn(_buf);  MrylReward.Add(_e2);}}
        // OverexpReward, Voucher and GuildbossRoulette are nested atn values around the Passlvmax
        // int. Two atn list blocks and two int list blocks follow them.
        OverexpReward = atn.Deserializeatn(_buf);
        Voucher = atn.Deserializeatn(_buf);
        Passlvmax = _buf.ReadInt();
        GuildbossRoulette = atn.Deserializeatn(_buf);
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);GuildbossKillPreview = new System.Collections.Generic.List<atn>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { atn _e2;  _e2 = atn.Deserializeatn(_buf);  GuildbossKillPreview.Add(_e2);}}
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);GuildbossChallengePreview = new System.Collections.Generic.List<atn>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { atn _e2;  _e2 = atn.Deserializeatn(_buf);  GuildbossChallengePreview.Add(_e2);}}
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);CompassDistansces = new System.Collections.Generic.List<int>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { int _e2;  _e2 = _buf.ReadInt();  CompassDistansces.Add(_e2);}}
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);CompassAngleOffsets = new System.Collections.Generic.List<int>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { int _e2;  _e2 = _buf.ReadInt();  CompassAngleOffsets.Add(_e2);}}
        // Follows the CompassDistansces and CompassAngleOffsets int lists. VenturegiftsDraw is a
        // string, and GiftBuy after it is another unchecked int-to-EPriceGroupType cast.
        VenturegiftsDraw = _buf.ReadString();
        GiftBuy = (cfg.TEnum.EPriceGroupType)_buf.ReadInt();
        Herostorycd = _buf.ReadInt();
        // Passcheck4GetLvCos is a nested atn, and the pass-check and Stonehenge values after it
        // are ints. StonehengeKeyItemId is the only string in this run.
        Passcheck4GetLvCos = atn.Deserializeatn(_buf);
        PasscheckPro4UpLv = _buf.ReadInt();
        Passcheck4WeekMaxExp = _buf.ReadInt();
        Passcheck4DayNum = _buf.ReadInt();
        Passcheck4WeekNum = _buf.ReadInt();
        StonehengeKeyMaxNum = _buf.ReadInt();
        StonehengeDayNum = _buf.ReadInt();
        StonehengeKeyItemId = _buf.ReadString();
        PsBuyGroup = _buf.ReadInt();
        // ChangeName is a nested atn. DoragonItem is read as a string between two int fields.
        ChangeName = atn.Deserializeatn(_buf);
        DragonInteraction = _buf.ReadInt();
        DoragonItem = _buf.ReadString();
        SignAccount = _buf.ReadInt();
        DragonFuntime = _buf.ReadInt();
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);ChallengeNpcStory = new System.Collections.Generic.List<int>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { int _e2;  _e2 = _buf.ReadInt();  ChallengeNpcStory.Add(_e2);}}
        // Follows the ChallengeNpcStory int list. QuickcardAispeed is a float, then an int and the
        // nested FastplayItem.
        QuickcardAispeed = _buf.ReadFloat();
        FastplayInteraction = _buf.ReadInt();
        FastplayItem = atn.Deserializeatn(_buf);
        { int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);Consumeblock = new System.Collections.Generic.List<int>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) {  int _e3;  _e3 = _buf.ReadInt();  Consumeblock.Add(_e3);}}
        // The Consumeblock block above names its temporary _e3 instead of _e2. It reads the same
        // capped count of ints in the same way as the other int lists.
        ConsumePvpTime = _buf.ReadInt();
        ConsumePveTime = _buf.ReadInt();
        ConsumeRounds = _buf.ReadInt();
        // ConsumeIntegralnums, Initper, TdMainstageChallengeItem, PlunderPvpCollegeNum and
        // PlunderPvpRemake are the nested atn values in the rest of the constructor. The others
        // are ints, strings or floats.
        ConsumeIntegralnums = atn.Deserializeatn(_buf);
        TdHp = _buf.ReadInt();
        TdDivisionAngle = _buf.ReadInt();
        Playerexname = _buf.ReadString();
        Initper = atn.Deserializeatn(_buf);
        Catchbugturn = _buf.ReadInt();
        NewDrawcardAttemptsNums = _buf.ReadInt();
        StonehengeGuideStage = _buf.ReadInt();
        // Three consecutive float reads for the dialogue and story timing values. The int reads
        // resume with SxRanknum.
        Dialogueclickcd = _buf.ReadFloat();
        StoryWaittime = _buf.ReadFloat();
        StoryWaittimeGaptime = _buf.ReadFloat();
        SxRanknum = _buf.ReadInt();
        IntegralBossChallengeNum = _buf.ReadInt();
        FriendHelpHeroRefreshNum = _buf.ReadInt();
        TdMainstageChallengeNum = _buf.ReadInt();
        TdMainstageChallengeNumMax = _buf.ReadInt();
        TdMainstageChallengeItem = atn.Deserializeatn(_buf);
        TdDailystageChallengeNum = _buf.ReadInt();
        TdDailystageChallengeNumMax = _buf.ReadInt();
        GuildSignIn = _buf.ReadInt();
        EnhancebossPs = _buf.ReadInt();
        PlunderPvpBattlereadyid = _buf.ReadInt();
        PlunderPvpCollegeNum = atn.Deserializeatn(_buf);
        PlunderPvpCollegeTime = _buf.ReadInt();
        PlunderPvpPlunderum = _buf.ReadInt();
        PlunderPvpTransportnum = _buf.ReadInt();
        PlunderPvpSeasontime = _buf.ReadInt();
        PlunderPvpTimeon = _buf.ReadInt();
        PlunderPvpEndtime = _buf.ReadInt();
        PlunderPvpRemake = atn.Deserializeatn(_buf);
        // These follow PlunderPvpRemake, the last nested atn read. PvpIntegraltool is a string and
        // SxReturnspeed a float.
        PvpEndtime = _buf.ReadInt();
        PvpMaintenancetime = _buf.ReadInt();
        PvpIntegraltool = _buf.ReadString();
        SxReturnspeed = _buf.ReadFloat();
        // Last read of the record. The buffer is left at the first byte after it, which matters to
        // any caller that reads further data from the same buffer.
        PuggsyBuy = (cfg.TEnum.EPriceGroupType)_buf.ReadInt();
    }

    /// <summary>
    /// Static factory that does nothing beyond calling the constructor. It takes the same buffer
    /// precondition and advances the buffer by one full record.
    /// </summary>
    public static GlobalData DeserializeGlobalData(Bright.Serialization.ByteBuf _buf)
    {
        // Game.GlobalData resolves inside the cfg namespace, so this is the same type.
        return new Game.GlobalData(_buf);
    }

    /// <summary>
    /// Getters are public and setters private. Scalars, strings and enums cannot change after
    /// construction. The values keep whatever units and ranges the data carried, since the
    /// constructor converts nothing.
    /// </summary>
    public int MaxChar { get; private set; }
    public int TaskReset { get; private set; }
    /// <summary>
    /// List properties are never null after construction, because each list block always assigns a
    /// new list, even when the count is zero. Resolve and TranslateText rely on that when they
    /// iterate these lists without a null check.
    /// </summary>
    public System.Collections.Generic.List<int> Cameramin { get; private set; }
    public System.Collections.Generic.List<int> MaxGetreward { get; private set; }
    public System.Collections.Generic.List<float> Cameramax { get; private set; }
    public int Heroshownum { get; private set; }
    public System.Collections.Generic.List<int> Equipsuitsum { get; private set; }
    public int FriendMaxnum { get; private set; }
    public int FriendMinnum { get; private set; }
    public int FriendMaxgetnum { get; private set; }
    public int FriendMaxsendnum { get; private set; }
    public int FriendDate { get; private set; }
    public int FriendRecordtime { get; private set; }
    public int FriendBlack { get; private set; }
    public int ChannelCdWorld { get; private set; }
    public int ChannelCdGuild { get; private set; }
    public int ChannelCdPrivate { get; private set; }
    public int ChannelCdPublic { get; private set; }
    public int ChannelLockIcon { get; private set; }
    public int MaxWord { get; private set; }
    public int MaxChat { get; private set; }
    public int MaxObject { get; private set; }
    public int LoadChat { get; private set; }
    public int ChannelAllocationMax { get; private set; }
    public int ChannelSwitchingMax { get; private set; }
    /// <summary>
    /// Single atn properties hold whatever atn.Deserializeatn returned. Code that reads them
    /// directly should follow Resolve's approach and tolerate null.
    /// </summary>
    public atn RewardStar4 { get; private set; }
    public atn RewardStar5 { get; private set; }
    public int DrawToplimit { get; private set; }
    public int Draw10Star4Max { get; private set; }
    public int Draw10Star5Max { get; private set; }
    public int Gourmet { get; private set; }
    public int SmithyMaxplayer { get; private set; }
    public int SmithyMaxtime { get; private set; }
    public System.Collections.Generic.List<string> ChatExpressionSmall { get; private set; }
    public int VikingNum { get; private set; }
    public int VikingReset { get; private set; }
    public int KungfuTime { get; private set; }
    public int KungfuInitialPracticeStake { get; private set; }
    public int DreamlandFightnum { get; private set; }
    public int DreamlandRecovery { get; private set; }
    public int DreamlandResettime { get; private set; }
    public int DreamlandLimitTime { get; private set; }
    public int DreamlandShareTime { get; private set; }
    public int DreamlandTriggernum { get; private set; }
    public int HuntingNum { get; private set; }
    public int HuntingRecovery { get; private set; }
    public int HuntingReset { get; private set; }
    public System.Collections.Generic.List<int> HuntingCap { get; private set; }
    public int EnchantbossInitial { get; private set; }
    public int EnchantbossMax { get; private set; }
    public int EnchantbossRecovery { get; private set; }
    public System.Collections.Generic.List<int> GameTime { get; private set; }
    public int SellingTipsStrengthen { get; private set; }
    public int SellingTipsStar { get; private set; }
    public int SellingTipsEntry { get; private set; }
    public System.Collections.Generic.List<int> GourmetRobot { get; private set; }
    public System.Collections.Generic.List<int> GourmetPause { get; private set; }
    public System.Collections.Generic.List<int> GourmetPause1 { get; private set; }
    public System.Collections.Generic.List<int> GourmetPause2 { get; private set; }
    public atn GuildBuildCos { get; private set; }
    public int GuildNoticeWordnum { get; private set; }
    public int GuildRejoinCd { get; private set; }
    public int GuildApplyMax { get; private set; }
    public int GuildAcceptApplyMax { get; private set; }
    public int GuildViceAllianceLeaderMaxNum { get; private set; }
    public int GuildAdministratorsMaxNum { get; private set; }
    public int GuildInitiateImpeachmentTime { get; private set; }
    public int GuildTaskNum { get; private set; }
    public int GuildImpeachmentCountDown { get; private set; }
    public int GuildDissolutionCountDownCd { get; private set; }
    public int GuildDissolutionCd { get; private set; }
    public int GuildBuildCd { get; private set; }
    public int ArenaTicketMax { get; private set; }
    public int ArenaTicketRecoveryTime { get; private set; }
    public atn ArenaTicketCos { get; private set; }
    /// <summary>
    /// The enum properties ArenaBuy, HeroMaxstar, GiftBuy and PuggsyBuy can hold values that are
    /// not defined members, because the constructor casts raw ints without checking.
    /// </summary>
    public cfg.TEnum.EPriceGroupType ArenaBuy { get; private set; }
    public int VikingExpeditionRecoveryTime { get; private set; }
    public int CopsRecoveryTime { get; private set; }
    public int CopsInitialNum { get; private set; }
    public System.Collections.Generic.List<atn> CopsBuy { get; private set; }
    public atn CopsBuyGet { get; private set; }
    public int CopsMaxBuyNum { get; private set; }
    public int ArenaTicketPurchaseRrestrictions { get; private set; }
    public int ArenaInitiaIntegral { get; private set; }
    public int ArenaRecordMax { get; private set; }
    public int ArenaRefreshCd { get; private set; }
    public System.Collections.Generic.List<string> ShowMale { get; private set; }
    public System.Collections.Generic.List<string> ShowFemale { get; private set; }
    public atn HoroscopeResetCost { get; private set; }
    public int HoroscopeResetCd { get; private set; }
    public System.Collections.Generic.List<atn> HeroReset { get; private set; }
    public System.Collections.Generic.List<atn> HeroName { get; private set; }
    public System.Collections.Generic.List<atn> FriendPeize { get; private set; }
    public System.Collections.Generic.List<atn> EquipWash { get; private set; }
    public System.Collections.Generic.List<atn> TalentReset { get; private set; }
    public cfg.TEnum.EHeroStar HeroMaxstar { get; private set; }
    public int RunHorsetime1 { get; private set; }
    public int RunHorsetime2 { get; private set; }
    public string BoyHeadPortrait { get; private set; }
    public string GirlHeadPortrait { get; private set; }
    public string Namecolor { get; private set; }
    public System.Collections.Generic.List<int> SkillGetLocation { get; private set; }
    public System.Collections.Generic.List<int> EquipmentConsumption { get; private set; }
    public System.Collections.Generic.List<string> CGPloatTxt { get; private set; }
    public int VIPDaysSent { get; private set; }
    public int MonthlyCardDaysSent { get; private set; }
    public int Opennewguide { get; private set; }
    public int LibraryStoryUnlocking { get; private set; }
    public int PsRecovery { get; private set; }
    public int PsUl { get; private set; }
    public int MianBossNum { get; private set; }
    public System.Collections.Generic.List<atn> PsBuy { get; private set; }
    public int PsLimit { get; private set; }
    public atn PsItem { get; private set; }
    public int Inletopening { get; private set; }
    public atn Gold { get; private set; }
    public atn Diamond { get; private set; }
    public atn Ps { get; private set; }
    public atn Recruit { get; private set; }
    public System.Collections.Generic.List<atn> GuildBossBuy { get; private set; }
    public int GuildBossInitialNum { get; private set; }
    public atn GuildBossBuyGet { get; private set; }
    public int GuildBossMaxBuyNum { get; private set; }
    public int GuildBossTroop2 { get; private set; }
    public int GuildBossTroop3 { get; private set; }
    /// <summary>
    /// Float properties are read with ReadFloat, unlike the surrounding ints. When they are
    /// concatenated in ToString they are formatted with the current culture.
    /// </summary>
    public float Zhayantime { get; private set; }
    public float RotateAngle { get; private set; }
    public float RotateDizzyTime { get; private set; }
    public System.Collections.Generic.List<int> Moonshopmoney { get; private set; }
    public atn Generaltp { get; private set; }
    public System.Collections.Generic.List<int> SmithyPurchaseType { get; private set; }
    public atn RaiseTemperature { get; private set; }
    public int RaiseTemperatureNum { get; private set; }
    public atn ExemptionTemperatureCos { get; private set; }
    public int ExemptionTemperatureCosNum { get; private set; }
    public int SmithyMaxNpc { get; private set; }
    public int DispatchFreecheck { get; private set; }
    public int DispatchChecktime { get; private set; }
    public atn DispatchCheckmoney { get; private set; }
    public int DispatchRefreshtimes { get; private set; }
    public int DispatchNumoftimes { get; private set; }
    public atn DispatchNumtools { get; private set; }
    public int DispatchNpctimes { get; private set; }
    /// <summary>
    /// The only property typed as a list of dispatch. Its elements are reached by both Resolve and
    /// TranslateText.
    /// </summary>
    public System.Collections.Generic.List<dispatch> DispatchWeektaskreward { get; private set; }
    public int DispatchWeektaskcheck { get; private set; }
    public int PandamasChallengeCd { get; private set; }
    public int PandamasChallengeNum { get; private set; }
    public int PandamasFightNum { get; private set; }
    public int PandamasRankAbove50 { get; private set; }
    public int PandamasRankedBelow50 { get; private set; }
    public System.Collections.Generic.List<atn> MrylFlushed { get; private set; }
    public int GameMakeTunkNum { get; private set; }
    public int PandamasTiguandiaoxiangCd { get; private set; }
    public int MaxBreakingbadRecipe { get; private set; }
    public int PuzzlePromptNum { get; private set; }
    public atn DailyTips { get; private set; }
    public int DailyNum { get; private set; }
    public int WeekNum { get; private set; }
    public string FitnessModelId { get; private set; }
    public int BusinessTicket { get; private set; }
    public atn BusinessMoney { get; private set; }
    public int BusinessRankmoney { get; private set; }
    public int BusinessMoneynum { get; private set; }
    public atn BusinessMinintReward { get; private set; }
    public atn BusinessMaxintReward { get; private set; }
    public int BusinessMaxint { get; private set; }
    public int BusinessBag { get; private set; }
    public int BusinessRewardday { get; private set; }
    public int BusinessRenovatething { get; private set; }
    public float BusinessChange { get; private set; }
    public System.Collections.Generic.List<int> BusinessWeek { get; private set; }
    public int FavorabilityLikes { get; private set; }
    public int FavorabilityDislikes { get; private set; }
    public int BuzkashiTime { get; private set; }
    public System.Collections.Generic.List<atn> BuzkashiVreward { get; private set; }
    public System.Collections.Generic.List<atn> BuzkashiFreward { get; private set; }
    public System.Collections.Generic.List<atn> BuzkashiVintegral { get; private set; }
    public System.Collections.Generic.List<atn> BuzkashiFintegral { get; private set; }
    public int BuzkashiResurrection { get; private set; }
    public int BuzkashiCaddtracktime { get; private set; }
    public int BuzkashiAddtracktime { get; private set; }
    public int BuzkashiSubtracktime { get; private set; }
    public int BuzkashiCaddblurtime { get; private set; }
    public int BuzkashiCsubblurtime { get; private set; }
    public int BuzkashiBumpspeedtime { get; private set; }
    public int BuzkashiDeathsubtime { get; private set; }
    public int BuzkashiCatchsubtime { get; private set; }
    public int BuzkashiItemendtime { get; private set; }
    public int BuzkashiSchedule { get; private set; }
    public int BuzkashiStime { get; private set; }
    public int BuzkashiSendtime { get; private set; }
    public int BuzkashiSpeedbumptime { get; private set; }
    public int BuzkashiSpeedbumphp { get; private set; }
    public int BuzkashiSprintbumpscore { get; private set; }
    public int BuzkashiGoalscore { get; private set; }
    public int BuzkashiGoalteamscore { get; private set; }
    public float BuzkashiBumpdis { get; private set; }
    public float BuzkashiHpbumpdis { get; private set; }
    public int BuzkashiHpbumpscore { get; private set; }
    public int BuzkashiHpbumphp { get; private set; }
    public int BuzkashiRecovertime { get; private set; }
    public int BuzkashiRecoverHp { get; private set; }
    public int BuzkashiDeathspeed { get; private set; }
    public int BuzkashiCatch { get; private set; }
    public int BuzkashiCatchspeed { get; private set; }
    public int BuzkashiCatchqtetime { get; private set; }
    public int BuzkashiRecentPlayer { get; private set; }
    public int BuzkashiTrackpartdis { get; private set; }
    public int BuzkashiTrackpartcount { get; private set; }
    public int BuzkashiTrackpartStartDis { get; private set; }
    public int TaskActivation { get; private set; }
    /// <summary>
    /// The only property typed as a list of kv. Resolve and TranslateText forward their arguments
    /// to each element.
    /// </summary>
    public System.Collections.Generic.List<kv> FavorabilityAttenuation { get; private set; }
    public string Mounts { get; private set; }
    public atn StaminaPotion { get; private set; }
    public int FightPs { get; private set; }
    public int PlayerBodychange { get; private set; }
    public System.Collections.Generic.List<atn> MrylReward { get; private set; }
    public atn OverexpReward { get; private set; }
    public atn Voucher { get; private set; }
    public int Passlvmax { get; private set; }
    public atn GuildbossRoulette { get; private set; }
    public System.Collections.Generic.List<atn> GuildbossKillPreview { get; private set; }
    public System.Collections.Generic.List<atn> GuildbossChallengePreview { get; private set; }
    public System.Collections.Generic.List<int> CompassDistansces { get; private set; }
    public System.Collections.Generic.List<int> CompassAngleOffsets { get; private set; }
    public string VenturegiftsDraw { get; private set; }
    public cfg.TEnum.EPriceGroupType GiftBuy { get; private set; }
    public int Herostorycd { get; private set; }
    public atn Passcheck4GetLvCos { get; private set; }
    public int PasscheckPro4UpLv { get; private set; }
    public int Passcheck4WeekMaxExp { get; private set; }
    public int Passcheck4DayNum { get; private set; }
    public int Passcheck4WeekNum { get; private set; }
    public int StonehengeKeyMaxNum { get; private set; }
    public int StonehengeDayNum { get; private set; }
    public string StonehengeKeyItemId { get; private set; }
    public int PsBuyGroup { get; private set; }
    public atn ChangeName { get; private set; }
    public int DragonInteraction { get; private set; }
    public string DoragonItem { get; private set; }
    public int SignAccount { get; private set; }
    public int DragonFuntime { get; private set; }
    public System.Collections.Generic.List<int> ChallengeNpcStory { get; private set; }
    public float QuickcardAispeed { get; private set; }
    public int FastplayInteraction { get; private set; }
    public atn FastplayItem { get; private set; }
    public System.Collections.Generic.List<int> Consumeblock { get; private set; }
    public int ConsumePvpTime { get; private set; }
    public int ConsumePveTime { get; private set; }
    public int ConsumeRounds { get; private set; }
    public atn ConsumeIntegralnums { get; private set; }
    public int TdHp { get; private set; }
    public int TdDivisionAngle { get; private set; }
    public string Playerexname { get; private set; }
    public atn Initper { get; private set; }
    public int Catchbugturn { get; private set; }
    public int NewDrawcardAttemptsNums { get; private set; }
    public int StonehengeGuideStage { get; private set; }
    public float Dialogueclickcd { get; private set; }
    public float StoryWaittime { get; private set; }
    public float StoryWaittimeGaptime { get; private set; }
    public int SxRanknum { get; private set; }
    public int IntegralBossChallengeNum { get; private set; }
    public int FriendHelpHeroRefreshNum { get; private set; }
    public int TdMainstageChallengeNum { get; private set; }
    public int TdMainstageChallengeNumMax { get; private set; }
    public atn TdMainstageChallengeItem { get; private set; }
    public int TdDailystageChallengeNum { get; private set; }
    public int TdDailystageChallengeNumMax { get; private set; }
    public int GuildSignIn { get; private set; }
    public int EnhancebossPs { get; private set; }
    public int PlunderPvpBattlereadyid { get; private set; }
    public atn PlunderPvpCollegeNum { get; private set; }
    public int PlunderPvpCollegeTime { get; private set; }
    public int PlunderPvpPlunderum { get; private set; }
    public int PlunderPvpTransportnum { get; private set; }
    public int PlunderPvpSeasontime { get; private set; }
    public int PlunderPvpTimeon { get; private set; }
    public int PlunderPvpEndtime { get; private set; }
    public atn PlunderPvpRemake { get; private set; }
    public int PvpEndtime { get; private set; }
    public int PvpMaintenancetime { get; private set; }
    public string PvpIntegraltool { get; private set; }
    public float SxReturnspeed { get; private set; }
    /// <summary>
    /// The last property. Its declaration order matches the order of reads in the constructor and
    /// the order of entries in ToString.
    /// </summary>
    public cfg.TEnum.EPriceGroupType PuggsyBuy { get; private set; }
    
    /// <summary>
    /// Fixed numeric identifier for this type, exposed through GetTypeId. It is a compile-time
    /// constant, so every instance reports the same value.
    /// </summary>
    public const int __ID__ = 477542761;
    /// <summary>
    /// Overrides BeanBase.GetTypeId and returns __ID__ without reading any instance state.
    /// </summary>
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Passes the shared table dictionary to every nested atn value and to every element of every
    /// list of atn, dispatch or kv. It must run after construction, because it walks the lists the
    /// constructor creates. Properties that are not nested values are not involved. A new nested
    /// property is only reached if a call for it is added here.
    /// </summary>
    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // The single-value calls use ?. so a null property is skipped rather than throwing. The
        // calls follow the same order as the constructor's reads.
        RewardStar4?.Resolve(_tables);
        RewardStar5?.Resolve(_tables);
        GuildBuildCos?.Resolve(_tables);
        ArenaTicketCos?.Resolve(_tables);
        // The foreach dereferences CopsBuy directly, which works because the constructor always
        // assigns a list. Inside the loop, ?. skips null elements. An empty list leads to no
        // calls.
        foreach(var _e in CopsBuy) { _e?.Resolve(_tables); }
        CopsBuyGet?.Resolve(_tables);
        HoroscopeResetCost?.Resolve(_tables);
        foreach(var _e in HeroReset) { _e?.Resolve(_tables); }
        foreach(var _e in HeroName) { _e?.Resolve(_tables); }
        foreach(var _e in FriendPeize) { _e?.Resolve(_tables); }
        foreach(var _e in EquipWash) { _e?.Resolve(_tables); }
        foreach(var _e in TalentReset) { _e?.Resolve(_tables); }
        foreach(var _e in PsBuy) { _e?.Resolve(_tables); }
        PsItem?.Resolve(_tables);
        Gold?.Resolve(_tables);
        Diamond?.Resolve(_tables);
        Ps?.Resolve(_tables);
        Recruit?.Resolve(_tables);
        foreach(var _e in GuildBossBuy) { _e?.Resolve(_tables); }
        GuildBossBuyGet?.Resolve(_tables);
        Generaltp?.Resolve(_tables);
        RaiseTemperature?.Resolve(_tables);
        ExemptionTemperatureCos?.Resolve(_tables);
        DispatchCheckmoney?.Resolve(_tables);
        DispatchNumtools?.Resolve(_tables);
        // Elements of the dispatch list get the same Resolve call as atn elements, with the same
        // null skip.
        foreach(var _e in DispatchWeektaskreward) { _e?.Resolve(_tables); }
        foreach(var _e in MrylFlushed) { _e?.Resolve(_tables); }
        DailyTips?.Resolve(_tables);
        BusinessMoney?.Resolve(_tables);
        BusinessMinintReward?.Resolve(_tables);
        BusinessMaxintReward?.Resolve(_tables);
        foreach(var _e in BuzkashiVreward) { _e?.Resolve(_tables); }
        foreach(var _e in BuzkashiFreward) { _e?.Resolve(_tables); }
        foreach(var _e in BuzkashiVintegral) { _e?.Resolve(_tables); }
        foreach(var _e in BuzkashiFintegral) { _e?.Resolve(_tables); }
        // The kv list elements are resolved the same way. The remaining calls return to atn values
        // and lists.
        foreach(var _e in FavorabilityAttenuation) { _e?.Resolve(_tables); }
        StaminaPotion?.Resolve(_tables);
        foreach(var _e in MrylReward) { _e?.Resolve(_tables); }
        OverexpReward?.Resolve(_tables);
        Voucher?.Resolve(_tables);
        GuildbossRoulette?.Resolve(_tables);
        foreach(var _e in GuildbossKillPreview) { _e?.Resolve(_tables); }
        foreach(var _e in GuildbossChallengePreview) { _e?.Resolve(_tables); }
        Passcheck4GetLvCos?.Resolve(_tables);
        ChangeName?.Resolve(_tables);
        FastplayItem?.Resolve(_tables);
        ConsumeIntegralnums?.Resolve(_tables);
        Initper?.Resolve(_tables);
        TdMainstageChallengeItem?.Resolve(_tables);
        PlunderPvpCollegeNum?.Resolve(_tables);
        // The last nested value that is resolved. Every nested property read in the constructor
        // has a matching call in this method.
        PlunderPvpRemake?.Resolve(_tables);
    }

    /// <summary>
    /// Passes the translator delegate to exactly the same nested values, in the same order, as
    /// Resolve. String properties declared directly on this class, such as BoyHeadPortrait or
    /// Playerexname, are not passed to it.
    /// </summary>
    public  void TranslateText(System.Func<string, string, string> translator)
    {
        // Null single values are skipped through ?. instead of throwing.
        RewardStar4?.TranslateText(translator);
        RewardStar5?.TranslateText(translator);
        GuildBuildCos?.TranslateText(translator);
        ArenaTicketCos?.TranslateText(translator);
        // Lists are iterated directly, relying on the constructor always assigning them. Null
        // elements are skipped and empty lists make no calls.
        foreach(var _e in CopsBuy) { _e?.TranslateText(translator); }
        CopsBuyGet?.TranslateText(translator);
        HoroscopeResetCost?.TranslateText(translator);
        foreach(var _e in HeroReset) { _e?.TranslateText(translator); }
        foreach(var _e in HeroName) { _e?.TranslateText(translator); }
        foreach(var _e in FriendPeize) { _e?.TranslateText(translator); }
        foreach(var _e in EquipWash) { _e?.TranslateText(translator); }
        foreach(var _e in TalentReset) { _e?.TranslateText(translator); }
        foreach(var _e in PsBuy) { _e?.TranslateText(translator); }
        PsItem?.TranslateText(translator);
        Gold?.TranslateText(translator);
        Diamond?.TranslateText(translator);
        Ps?.TranslateText(translator);
        Recruit?.TranslateText(translator);
        foreach(var _e in GuildBossBuy) { _e?.TranslateText(translator); }
        GuildBossBuyGet?.TranslateText(translator);
        Generaltp?.TranslateText(translator);
        RaiseTemperature?.TranslateText(translator);
        ExemptionTemperatureCos?.TranslateText(translator);
        DispatchCheckmoney?.TranslateText(translator);
        DispatchNumtools?.TranslateText(translator);
        foreach(var _e in DispatchWeektaskreward) { _e?.TranslateText(translator); }
        foreach(var _e in MrylFlushed) { _e?.TranslateText(translator); }
        DailyTips?.TranslateText(translator);
        BusinessMoney?.TranslateText(translator);
        BusinessMinintReward?.TranslateText(translator);
        BusinessMaxintReward?.TranslateText(translator);
        foreach(var _e in BuzkashiVreward) { _e?.TranslateText(translator); }
        foreach(var _e in BuzkashiFreward) { _e?.TranslateText(translator); }
        foreach(var _e in BuzkashiVintegral) { _e?.TranslateText(translator); }
        foreach(var _e in BuzkashiFintegral) { _e?.TranslateText(translator); }
        foreach(var _e in FavorabilityAttenuation) { _e?.TranslateText(translator); }
        StaminaPotion?.TranslateText(translator);
        foreach(var _e in MrylReward) { _e?.TranslateText(translator); }
        OverexpReward?.TranslateText(translator);
        Voucher?.TranslateText(translator);
        GuildbossRoulette?.TranslateText(translator);
        foreach(var _e in GuildbossKillPreview) { _e?.TranslateText(translator); }
        foreach(var _e in GuildbossChallengePreview) { _e?.TranslateText(translator); }
        Passcheck4GetLvCos?.TranslateText(translator);
        ChangeName?.TranslateText(translator);
        FastplayItem?.TranslateText(translator);
        ConsumeIntegralnums?.TranslateText(translator);
        Initper?.TranslateText(translator);
        TdMainstageChallengeItem?.TranslateText(translator);
        PlunderPvpCollegeNum?.TranslateText(translator);
        // The last forwarding call. Keep this method's member set in step with Resolve when nested
        // properties are added or removed.
        PlunderPvpRemake?.TranslateText(translator);
    }

    /// <summary>
    /// Builds one string holding every property in declaration order as Name:value pairs separated
    /// by commas. Lists go through Bright.Common.StringUtil.CollectionToString. Nested atn values
    /// rely on their own ToString through string concatenation, so a null nested value appears as
    /// an empty string. Enum values print as member names, or as numbers when undefined.
    /// </summary>
    public override string ToString()
    {
        // For example, with MaxChar 5 and TaskReset 0 the string begins "{
        // MaxChar:5,TaskReset:0,". Every entry, including PuggsyBuy, is followed by a comma before
        // the closing brace. Floats are formatted with the current culture, so a decimal separator
        // can also appear as a comma.
        return "{ "
        + "MaxChar:" + MaxChar + ","
        + "TaskReset:" + TaskReset + ","
        + "Cameramin:" + Bright.Common.StringUtil.CollectionToString(Cameramin) + ","
        + "MaxGetreward:" + Bright.Common.StringUtil.CollectionToString(MaxGetreward) + ","
        + "Cameramax:" + Bright.Common.StringUtil.CollectionToString(Cameramax) + ","
        + "Heroshownum:" + Heroshownum + ","
        + "Equipsuitsum:" + Bright.Common.StringUtil.CollectionToString(Equipsuitsum) + ","
        + "FriendMaxnum:" + FriendMaxnum + ","
        + "FriendMinnum:" + FriendMinnum + ","
        + "FriendMaxgetnum:" + FriendMaxgetnum + ","
        + "FriendMaxsendnum:" + FriendMaxsendnum + ","
        + "FriendDate:" + FriendDate + ","
        + "FriendRecordtime:" + FriendRecordtime + ","
        + "FriendBlack:" + FriendBlack + ","
        + "ChannelCdWorld:" + ChannelCdWorld + ","
        + "ChannelCdGuild:" + ChannelCdGuild + ","
        + "ChannelCdPrivate:" + ChannelCdPrivate + ","
        + "ChannelCdPublic:" + ChannelCdPublic + ","
        + "ChannelLockIcon:" + ChannelLockIcon + ","
        + "MaxWord:" + MaxWord + ","
        + "MaxChat:" + MaxChat + ","
        + "MaxObject:" + MaxObject + ","
        + "LoadChat:" + LoadChat + ","
        + "ChannelAllocationMax:" + ChannelAllocationMax + ","
        + "ChannelSwitchingMax:" + ChannelSwitchingMax + ","
        + "RewardStar4:" + RewardStar4 + ","
        + "RewardStar5:" + RewardStar5 + ","
        + "DrawToplimit:" + DrawToplimit + ","
        + "Draw10Star4Max:" + Draw10Star4Max + ","
        + "Draw10Star5Max:" + Draw10Star5Max + ","
        + "Gourmet:" + Gourmet + ","
        + "SmithyMaxplayer:" + SmithyMaxplayer + ","
        + "SmithyMaxtime:" + SmithyMaxtime + ","
        + "ChatExpressionSmall:" + Bright.Common.StringUtil.CollectionToString(ChatExpressionSmall) + ","
        + "VikingNum:" + VikingNum + ","
        + "VikingReset:" + VikingReset + ","
        + "KungfuTime:" + KungfuTime + ","
        + "KungfuInitialPracticeStake:" + KungfuInitialPracticeStake + ","
        + "DreamlandFightnum:" + DreamlandFightnum + ","
        + "DreamlandRecovery:" + DreamlandRecovery + ","
        + "DreamlandResettime:" + DreamlandResettime + ","
        + "DreamlandLimitTime:" + DreamlandLimitTime + ","
        + "DreamlandShareTime:" + DreamlandShareTime + ","
        + "DreamlandTriggernum:" + DreamlandTriggernum + ","
        + "HuntingNum:" + HuntingNum + ","
        + "HuntingRecovery:" + HuntingRecovery + ","
        + "HuntingReset:" + HuntingReset + ","
        + "HuntingCap:" + Bright.Common.StringUtil.CollectionToString(HuntingCap) + ","
        + "EnchantbossInitial:" + EnchantbossInitial + ","
        + "EnchantbossMax:" + EnchantbossMax + ","
        + "EnchantbossRecovery:" + EnchantbossRecovery + ","
        + "GameTime:" + Bright.Common.StringUtil.CollectionToString(GameTime) + ","
        + "SellingTipsStrengthen:" + SellingTipsStrengthen + ","
        + "SellingTipsStar:" + SellingTipsStar + ","
        + "SellingTipsEntry:" + SellingTipsEntry + ","
        + "GourmetRobot:" + Bright.Common.StringUtil.CollectionToString(GourmetRobot) + ","
        + "GourmetPause:" + Bright.Common.StringUtil.CollectionToString(GourmetPause) + ","
        + "GourmetPause1:" + Bright.Common.StringUtil.CollectionToString(GourmetPause1) + ","
        + "GourmetPause2:" + Bright.Common.StringUtil.CollectionToString(GourmetPause2) + ","
        + "GuildBuildCos:" + GuildBuildCos + ","
        + "GuildNoticeWordnum:" + GuildNoticeWordnum + ","
        + "GuildRejoinCd:" + GuildRejoinCd + ","
        + "GuildApplyMax:" + GuildApplyMax + ","
        + "GuildAcceptApplyMax:" + GuildAcceptApplyMax + ","
        + "GuildViceAllianceLeaderMaxNum:" + GuildViceAllianceLeaderMaxNum + ","
        + "GuildAdministratorsMaxNum:" + GuildAdministratorsMaxNum + ","
        + "GuildInitiateImpeachmentTime:" + GuildInitiateImpeachmentTime + ","
        + "GuildTaskNum:" + GuildTaskNum + ","
        + "GuildImpeachmentCountDown:" + GuildImpeachmentCountDown + ","
        + "GuildDissolutionCountDownCd:" + GuildDissolutionCountDownCd + ","
        + "GuildDissolutionCd:" + GuildDissolutionCd + ","
        + "GuildBuildCd:" + GuildBuildCd + ","
        + "ArenaTicketMax:" + ArenaTicketMax + ","
        + "ArenaTicketRecoveryTime:" + ArenaTicketRecoveryTime + ","
        + "ArenaTicketCos:" + ArenaTicketCos + ","
        + "ArenaBuy:" + ArenaBuy + ","
        + "VikingExpeditionRecoveryTime:" + VikingExpeditionRecoveryTime + ","
        + "CopsRecoveryTime:" + CopsRecoveryTime + ","
        + "CopsInitialNum:" + CopsInitialNum + ","
        + "CopsBuy:" + Bright.Common.StringUtil.CollectionToString(CopsBuy) + ","
        + "CopsBuyGet:" + CopsBuyGet + ","
        + "CopsMaxBuyNum:" + CopsMaxBuyNum + ","
        + "ArenaTicketPurchaseRrestrictions:" + ArenaTicketPurchaseRrestrictions + ","
        + "ArenaInitiaIntegral:" + ArenaInitiaIntegral + ","
        + "ArenaRecordMax:" + ArenaRecordMax + ","
        + "ArenaRefreshCd:" + ArenaRefreshCd + ","
        + "ShowMale:" + Bright.Common.StringUtil.CollectionToString(ShowMale) + ","
        + "ShowFemale:" + Bright.Common.StringUtil.CollectionToString(ShowFemale) + ","
        + "HoroscopeResetCost:" + HoroscopeResetCost + ","
        + "HoroscopeResetCd:" + HoroscopeResetCd + ","
        + "HeroReset:" + Bright.Common.StringUtil.CollectionToString(HeroReset) + ","
        + "HeroName:" + Bright.Common.StringUtil.CollectionToString(HeroName) + ","
        + "FriendPeize:" + Bright.Common.StringUtil.CollectionToString(FriendPeize) + ","
        + "EquipWash:" + Bright.Common.StringUtil.CollectionToString(EquipWash) + ","
        + "TalentReset:" + Bright.Common.StringUtil.CollectionToString(TalentReset) + ","
        + "HeroMaxstar:" + HeroMaxstar + ","
        + "RunHorsetime1:" + RunHorsetime1 + ","
        + "RunHorsetime2:" + RunHorsetime2 + ","
        + "BoyHeadPortrait:" + BoyHeadPortrait + ","
        + "GirlHeadPortrait:" + GirlHeadPortrait + ","
        + "Namecolor:" + Namecolor + ","
        + "SkillGetLocation:" + Bright.Common.StringUtil.CollectionToString(SkillGetLocation) + ","
        + "EquipmentConsumption:" + Bright.Common.StringUtil.CollectionToString(EquipmentConsumption) + ","
        + "CGPloatTxt:" + Bright.Common.StringUtil.CollectionToString(CGPloatTxt) + ","
        + "VIPDaysSent:" + VIPDaysSent + ","
        + "MonthlyCardDaysSent:" + MonthlyCardDaysSent + ","
        + "Opennewguide:" + Opennewguide + ","
        + "LibraryStoryUnlocking:" + LibraryStoryUnlocking + ","
        + "PsRecovery:" + PsRecovery + ","
        + "PsUl:" + PsUl + ","
        + "MianBossNum:" + MianBossNum + ","
        + "PsBuy:" + Bright.Common.StringUtil.CollectionToString(PsBuy) + ","
        + "PsLimit:" + PsLimit + ","
        + "PsItem:" + PsItem + ","
        + "Inletopening:" + Inletopening + ","
        + "Gold:" + Gold + ","
        + "Diamond:" + Diamond + ","
        + "Ps:" + Ps + ","
        + "Recruit:" + Recruit + ","
        + "GuildBossBuy:" + Bright.Common.StringUtil.CollectionToString(GuildBossBuy) + ","
        + "GuildBossInitialNum:" + GuildBossInitialNum + ","
        + "GuildBossBuyGet:" + GuildBossBuyGet + ","
        + "GuildBossMaxBuyNum:" + GuildBossMaxBuyNum + ","
        + "GuildBossTroop2:" + GuildBossTroop2 + ","
        + "GuildBossTroop3:" + GuildBossTroop3 + ","
        + "Zhayantime:" + Zhayantime + ","
        + "RotateAngle:" + RotateAngle + ","
        + "RotateDizzyTime:" + RotateDizzyTime + ","
        + "Moonshopmoney:" + Bright.Common.StringUtil.CollectionToString(Moonshopmoney) + ","
        + "Generaltp:" + Generaltp + ","
        + "SmithyPurchaseType:" + Bright.Common.StringUtil.CollectionToString(SmithyPurchaseType) + ","
        + "RaiseTemperature:" + RaiseTemperature + ","
        + "RaiseTemperatureNum:" + RaiseTemperatureNum + ","
        + "ExemptionTemperatureCos:" + ExemptionTemperatureCos + ","
        + "ExemptionTemperatureCosNum:" + ExemptionTemperatureCosNum + ","
        + "SmithyMaxNpc:" + SmithyMaxNpc + ","
        + "DispatchFreecheck:" + DispatchFreecheck + ","
        + "DispatchChecktime:" + DispatchChecktime + ","
        + "DispatchCheckmoney:" + DispatchCheckmoney + ","
        + "DispatchRefreshtimes:" + DispatchRefreshtimes + ","
        + "DispatchNumoftimes:" + DispatchNumoftimes + ","
        + "DispatchNumtools:" + DispatchNumtools + ","
        + "DispatchNpctimes:" + DispatchNpctimes + ","
        + "DispatchWeektaskreward:" + Bright.Common.StringUtil.CollectionToString(DispatchWeektaskreward) + ","
        + "DispatchWeektaskcheck:" + DispatchWeektaskcheck + ","
        + "PandamasChallengeCd:" + PandamasChallengeCd + ","
        + "PandamasChallengeNum:" + PandamasChallengeNum + ","
        + "PandamasFightNum:" + PandamasFightNum + ","
        + "PandamasRankAbove50:" + PandamasRankAbove50 + ","
        + "PandamasRankedBelow50:" + PandamasRankedBelow50 + ","
        + "MrylFlushed:" + Bright.Common.StringUtil.CollectionToString(MrylFlushed) + ","
        + "GameMakeTunkNum:" + GameMakeTunkNum + ","
        + "PandamasTiguandiaoxiangCd:" + PandamasTiguandiaoxiangCd + ","
        + "MaxBreakingbadRecipe:" + MaxBreakingbadRecipe + ","
        + "PuzzlePromptNum:" + PuzzlePromptNum + ","
        + "DailyTips:" + DailyTips + ","
        + "DailyNum:" + DailyNum + ","
        + "WeekNum:" + WeekNum + ","
        + "FitnessModelId:" + FitnessModelId + ","
        + "BusinessTicket:" + BusinessTicket + ","
        + "BusinessMoney:" + BusinessMoney + ","
        + "BusinessRankmoney:" + BusinessRankmoney + ","
        + "BusinessMoneynum:" + BusinessMoneynum + ","
        + "BusinessMinintReward:" + BusinessMinintReward + ","
        + "BusinessMaxintReward:" + BusinessMaxintReward + ","
        + "BusinessMaxint:" + BusinessMaxint + ","
        + "BusinessBag:" + BusinessBag + ","
        + "BusinessRewardday:" + BusinessRewardday + ","
        + "BusinessRenovatething:" + BusinessRenovatething + ","
        + "BusinessChange:" + BusinessChange + ","
        + "BusinessWeek:" + Bright.Common.StringUtil.CollectionToString(BusinessWeek) + ","
        + "FavorabilityLikes:" + FavorabilityLikes + ","
        + "FavorabilityDislikes:" + FavorabilityDislikes + ","
        + "BuzkashiTime:" + BuzkashiTime + ","
        + "BuzkashiVreward:" + Bright.Common.StringUtil.CollectionToString(BuzkashiVreward) + ","
        + "BuzkashiFreward:" + Bright.Common.StringUtil.CollectionToString(BuzkashiFreward) + ","
        + "BuzkashiVintegral:" + Bright.Common.StringUtil.CollectionToString(BuzkashiVintegral) + ","
        + "BuzkashiFintegral:" + Bright.Common.StringUtil.CollectionToString(BuzkashiFintegral) + ","
        + "BuzkashiResurrection:" + BuzkashiResurrection + ","
        + "BuzkashiCaddtracktime:" + BuzkashiCaddtracktime + ","
        + "BuzkashiAddtracktime:" + BuzkashiAddtracktime + ","
        + "BuzkashiSubtracktime:" + BuzkashiSubtracktime + ","
        + "BuzkashiCaddblurtime:" + BuzkashiCaddblurtime + ","
        + "BuzkashiCsubblurtime:" + BuzkashiCsubblurtime + ","
        + "BuzkashiBumpspeedtime:" + BuzkashiBumpspeedtime + ","
        + "BuzkashiDeathsubtime:" + BuzkashiDeathsubtime + ","
        + "BuzkashiCatchsubtime:" + BuzkashiCatchsubtime + ","
        + "BuzkashiItemendtime:" + BuzkashiItemendtime + ","
        + "BuzkashiSchedule:" + BuzkashiSchedule + ","
        + "BuzkashiStime:" + BuzkashiStime + ","
        + "BuzkashiSendtime:" + BuzkashiSendtime + ","
        + "BuzkashiSpeedbumptime:" + BuzkashiSpeedbumptime + ","
        + "BuzkashiSpeedbumphp:" + BuzkashiSpeedbumphp + ","
        + "BuzkashiSprintbumpscore:" + BuzkashiSprintbumpscore + ","
        + "BuzkashiGoalscore:" + BuzkashiGoalscore + ","
        + "BuzkashiGoalteamscore:" + BuzkashiGoalteamscore + ","
        + "BuzkashiBumpdis:" + BuzkashiBumpdis + ","
        + "BuzkashiHpbumpdis:" + BuzkashiHpbumpdis + ","
        + "BuzkashiHpbumpscore:" + BuzkashiHpbumpscore + ","
        + "BuzkashiHpbumphp:" + BuzkashiHpbumphp + ","
        + "BuzkashiRecovertime:" + BuzkashiRecovertime + ","
        + "BuzkashiRecoverHp:" + BuzkashiRecoverHp + ","
        + "BuzkashiDeathspeed:" + BuzkashiDeathspeed + ","
        + "BuzkashiCatch:" + BuzkashiCatch + ","
        + "BuzkashiCatchspeed:" + BuzkashiCatchspeed + ","
        + "BuzkashiCatchqtetime:" + BuzkashiCatchqtetime + ","
        + "BuzkashiRecentPlayer:" + BuzkashiRecentPlayer + ","
        + "BuzkashiTrackpartdis:" + BuzkashiTrackpartdis + ","
        + "BuzkashiTrackpartcount:" + BuzkashiTrackpartcount + ","
        + "BuzkashiTrackpartStartDis:" + BuzkashiTrackpartStartDis + ","
        + "TaskActivation:" + TaskActivation + ","
        + "FavorabilityAttenuation:" + Bright.Common.StringUtil.CollectionToString(FavorabilityAttenuation) + ","
        + "Mounts:" + Mounts + ","
        + "StaminaPotion:" + StaminaPotion + ","
        + "FightPs:" + FightPs + ","
        + "PlayerBodychange:" + PlayerBodychange + ","
        + "MrylReward:" + Bright.Common.StringUtil.CollectionToString(MrylReward) + ","
        + "OverexpReward:" + OverexpReward + ","
        + "Voucher:" + Voucher + ","
        + "Passlvmax:" + Passlvmax + ","
        + "GuildbossRoulette:" + GuildbossRoulette + ","
        + "GuildbossKillPreview:" + Bright.Common.StringUtil.CollectionToString(GuildbossKillPreview) + ","
        + "GuildbossChallengePreview:" + Bright.Common.StringUtil.CollectionToString(GuildbossChallengePreview) + ","
        + "CompassDistansces:" + Bright.Common.StringUtil.CollectionToString(CompassDistansces) + ","
        + "CompassAngleOffsets:" + Bright.Common.StringUtil.CollectionToString(CompassAngleOffsets) + ","
        + "VenturegiftsDraw:" + VenturegiftsDraw + ","
        + "GiftBuy:" + GiftBuy + ","
        + "Herostorycd:" + Herostorycd + ","
        + "Passcheck4GetLvCos:" + Passcheck4GetLvCos + ","
        + "PasscheckPro4UpLv:" + PasscheckPro4UpLv + ","
        + "Passcheck4WeekMaxExp:" + Passcheck4WeekMaxExp + ","
        + "Passcheck4DayNum:" + Passcheck4DayNum + ","
        + "Passcheck4WeekNum:" + Passcheck4WeekNum + ","
        + "StonehengeKeyMaxNum:" + StonehengeKeyMaxNum + ","
        + "StonehengeDayNum:" + StonehengeDayNum + ","
        + "StonehengeKeyItemId:" + StonehengeKeyItemId + ","
        + "PsBuyGroup:" + PsBuyGroup + ","
        + "ChangeName:" + ChangeName + ","
        + "DragonInteraction:" + DragonInteraction + ","
        + "DoragonItem:" + DoragonItem + ","
        + "SignAccount:" + SignAccount + ","
        + "DragonFuntime:" + DragonFuntime + ","
        + "ChallengeNpcStory:" + Bright.Common.StringUtil.CollectionToString(ChallengeNpcStory) + ","
        + "QuickcardAispeed:" + QuickcardAispeed + ","
        + "FastplayInteraction:" + FastplayInteraction + ","
        + "FastplayItem:" + FastplayItem + ","
        + "Consumeblock:" + Bright.Common.StringUtil.CollectionToString(Consumeblock) + ","
        + "ConsumePvpTime:" + ConsumePvpTime + ","
        + "ConsumePveTime:" + ConsumePveTime + ","
        + "ConsumeRounds:" + ConsumeRounds + ","
        + "ConsumeIntegralnums:" + ConsumeIntegralnums + ","
        + "TdHp:" + TdHp + ","
        + "TdDivisionAngle:" + TdDivisionAngle + ","
        + "Playerexname:" + Playerexname + ","
        + "Initper:" + Initper + ","
        + "Catchbugturn:" + Catchbugturn + ","
        + "NewDrawcardAttemptsNums:" + NewDrawcardAttemptsNums + ","
        + "StonehengeGuideStage:" + StonehengeGuideStage + ","
        + "Dialogueclickcd:" + Dialogueclickcd + ","
        + "StoryWaittime:" + StoryWaittime + ","
        + "StoryWaittimeGaptime:" + StoryWaittimeGaptime + ","
        + "SxRanknum:" + SxRanknum + ","
        + "IntegralBossChallengeNum:" + IntegralBossChallengeNum + ","
        + "FriendHelpHeroRefreshNum:" + FriendHelpHeroRefreshNum + ","
        + "TdMainstageChallengeNum:" + TdMainstageChallengeNum + ","
        + "TdMainstageChallengeNumMax:" + TdMainstageChallengeNumMax + ","
        + "TdMainstageChallengeItem:" + TdMainstageChallengeItem + ","
        + "TdDailystageChallengeNum:" + TdDailystageChallengeNum + ","
        + "TdDailystageChallengeNumMax:" + TdDailystageChallengeNumMax + ","
        + "GuildSignIn:" + GuildSignIn + ","
        + "EnhancebossPs:" + EnhancebossPs + ","
        + "PlunderPvpBattlereadyid:" + PlunderPvpBattlereadyid + ","
        + "PlunderPvpCollegeNum:" + PlunderPvpCollegeNum + ","
        + "PlunderPvpCollegeTime:" + PlunderPvpCollegeTime + ","
        + "PlunderPvpPlunderum:" + PlunderPvpPlunderum + ","
        + "PlunderPvpTransportnum:" + PlunderPvpTransportnum + ","
        + "PlunderPvpSeasontime:" + PlunderPvpSeasontime + ","
        + "PlunderPvpTimeon:" + PlunderPvpTimeon + ","
        + "PlunderPvpEndtime:" + PlunderPvpEndtime + ","
        + "PlunderPvpRemake:" + PlunderPvpRemake + ","
        + "PvpEndtime:" + PvpEndtime + ","
        + "PvpMaintenancetime:" + PvpMaintenancetime + ","
        + "PvpIntegraltool:" + PvpIntegraltool + ","
        + "SxReturnspeed:" + SxReturnspeed + ","
        + "PuggsyBuy:" + PuggsyBuy + ","
        + "}";
    }
}

}
