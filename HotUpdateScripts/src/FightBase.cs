/*
 * Runs one turn-based battle from a BattleInfo. Init reads the config tables through the static
 * GC, seeds the generator and queues each side's formations; Start then builds the first wave,
 * fires the opening, before-fight, suit, captain and passive skills, sets operate values and
 * enters the round loop. Each round picks the ready role with the highest operate value, and the
 * loop runs synchronously until a role needs skill input; it resumes through CheckInputCmd and
 * OnViewInputCmd. Outgoing commands pass through SendCmd, which buffers them into the open
 * after-attack record when there is one. Rand advances a single seed, so its results depend on the
 * number and order of its calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using cfg.Game;
using System.Reflection;
using cfg;

namespace HotUpdateScripts
{
    /// <summary>
    /// CheckFightEnd, Clear and OnRoundEnd are virtual; in the base versions, every path that ends
    /// the fight builds a ComEndFight and hands it to Clear, which sends it.
    /// </summary>
    public class FightBase : IFightLogic
    {
        public BattleInfo Info { get; protected set; }
        protected string FightId;
        /// <summary>
        /// Integer copy of info.ptype; it is stamped on init commands and used to filter captain
        /// skills in BattleRoleToRoleData.
        /// </summary>
        public int PlayType;
        public BattleType BattleType;
        /// <summary>
        /// Default round cap; Init replaces it with ReadyCfg.Numrounds when that is positive, and
        /// reaching it in CheckFightEnd counts as a loss for side 1.
        /// </summary>
        protected int MaxRound = 250;
        public FightRole LastActionRole;
        public FightAI FightAI;
        /// <summary>
        /// Current state of Rand; every call replaces it, and after the first call it stays in the
        /// range 0..233279.
        /// </summary>
        private long RandSeed;
        // The seed the fight started from; end commands carry it so a replay can start from it.
        private long StartRandSeed;
        public FightEventer Eventer;
        /// <summary>
        /// True from StartFight until an end path clears it; IsEnd reads it, and OnRoundEnd stops
        /// starting rounds once it is false.
        /// </summary>
        protected bool FightIng = false;

        /// <summary>
        /// Set by whichever end path finished the fight (CheckFightEnd, InitiativeFail or
        /// CheckBossBattle); stays null while the fight runs.
        /// </summary>
        public ComEndFight EndCmd { get; private set; }
        /// <summary>
        /// Receives every command that leaves the fight, either from SendCmd when no after-attack
        /// record is open or from SendMainSkillLog.
        /// </summary>
        protected TransferBase FightLog;
        public FightGlobalEventMgr TaskMgr;
        public GlobalBuffMgr GlobalBuffMgr;

        /// <summary>
        /// Active roles of both sides. InitRoleOperateValue, TurnRound and GetActionRole sort it in
        /// place, so its order changes during the fight and does not follow the formation order.
        /// </summary>
        public List<FightRole> Roles = new List<FightRole>();

        #region 将于发动的被动子技能
        /// <summary>
        /// Passive-triggered main skills that arrive while RoleEmitSkilling is true wait here;
        /// EmitPassiveMainSkill drains them one at a time.
        /// </summary>
        private Queue<PassiveMainSkill> ReadyEmitSkills = new Queue<PassiveMainSkill>();
        public bool RoleEmitSkilling = false;
        #endregion

        #region 临时数据
        protected FightRole NextAtkRole;//推荐动行动的角色

        #endregion
        /// <summary>
        /// One formation per wave. GreateFightRole takes the first from each queue, and
        /// CheckFightEnd takes the next from the queue of the side that was wiped out.
        /// </summary>
        protected Queue<DBBattleFormt> ownRoles = new Queue<DBBattleFormt>();
        protected Queue<DBBattleFormt> enemyRoles = new Queue<DBBattleFormt>();
        /// <summary>
        /// Starts at 0 and Start makes it 1; after that it only advances when the enemy side is
        /// replaced by a new wave.
        /// </summary>
        public int CurrentWave;

        /// <summary>
        /// Cleared and refilled from each formation's backupteam every time GreateFightRole runs;
        /// empty heroID slots are left out.
        /// </summary>
        public List<BattleRole> OwnBackup = new List<BattleRole>();
        public List<BattleRole> EnemyBackup = new List<BattleRole>();

        /// <summary>
        /// Keyed by FightAfterSkill.OnlyId; AddAfterSkill overwrites any earlier entry with the
        /// same id.
        /// </summary>
        private Dictionary<long, FightAfterSkill> AfterSkills = new Dictionary<long, FightAfterSkill>();
        private uint PostfixId = 1000; // 战斗中动态创建的后缀ID，用于拼装该ID和配置的子技能ID合成一个只属于该战斗的唯一ID
        /// <summary>
        /// Set by StartNewRound and cleared by OnLastActionRoleActionStop, so a second
        /// StartNewRound during the same action does nothing.
        /// </summary>
        private bool InRound;
        /// <summary>
        /// Incremented once per StartNewRound, so it counts acting turns, not full cycles of all
        /// roles; input commands must echo it back to be accepted.
        /// </summary>
        public int TotalRound;

        public BattleReadyData ReadyCfg;
        /// <summary>
        /// Stays null when the ready config has no score group or no BattleScore entry matches it.
        /// </summary>
        private IntegralBase IntegralBase;

        /// <summary>
        /// Read by CheckFightEnd, which acts on the values 1, 2 and 3 and resets the field to 0
        /// afterwards.
        /// </summary>
        public int nextWave;//下一波次

        /// <summary>
        /// Static config tables shared by all fights; they must be assigned before Init or any of
        /// the static conversion methods run.
        /// </summary>
        public static cfg.Tables GC;

        /// <summary>
        /// Must run before Start. The seed is drawn first, so a later SetRandSeed call replaces it;
        /// ReadyCfg has to be loaded before CreatIntegralBase and the round cap are read from it.
        /// </summary>
        public void Init(TransferBase player, BattleInfo info)
        {
            InitRandSeed();
            Info = info;
            BattleType = info.btype;
            FightId = info.id;
            PlayType = (int)info.ptype;
            Eventer = new FightEventer(this);
            FightAI = new FightAI(this);
            FightLog = player;
            TaskMgr = new FightGlobalEventMgr(this);
            GlobalBuffMgr = new GlobalBuffMgr(this);

            //把该战斗完成的任务下发
            if (info.tasks != null && info.tasks.Length > 0)
            {
                // Task events are only initialised when the list has entries; a null or empty list
                // leaves TaskMgr without them.
                TaskMgr.InitEvents(info.tasks.ToList());
            }

            //通过战斗准备表rulesid配置战斗规则
            ReadyCfg = GC.BattleReady.Get(info.rulesid);
            //战斗规则回合数
            if (ReadyCfg.Numrounds > 0) MaxRound = ReadyCfg.Numrounds;

            //创建积分基类
            CreatIntegralBase();
            // Only queues the formations; no roles exist until Start calls GreateFightRole.
            ParseBattleInfo(info);
        }
        //创建积分基类
        private void CreatIntegralBase()
        {
            //搜索找到准备表的积分形式
            int integralGroup = ReadyCfg.ScoreGroupID;
            // A group id of 0 means the fight keeps no score.
            if (integralGroup == 0) return;
            List<cfg.Game.BattleScoreData> scoreList = GC.BattleScore.DataList;
            // The first BattleScore entry whose Id matches decides the score type, and the break
            // after the switch stops the search there; an unknown IType leaves IntegralBase null.
            foreach (var s in scoreList)
            {
                if (s.Id != integralGroup) continue;
                switch (s.IType)
                {
                    case BattleScoreType.Challenge:
                        IntegralBase = new IntegralBase(this);
                        break;
                    case BattleScoreType.Boss:
                        IntegralBase = new IntegralBossIntegral(this);
                        break;
                    case BattleScoreType.EnchantBoss:
                        IntegralBase = new EnchantBossIntegral(this);
                        break;
                    default:
                        break;
                }
                break;
            }
        }

        /// <summary>
        /// Appends each side's formations to the wave queues without clearing them first.
        /// </summary>
        public void ParseBattleInfo(BattleInfo info)
        {
            foreach (var r in info.redflist)
            {
                ownRoles.Enqueue(r);
            }

            foreach (var e in info.buleflist)
            {
                enemyRoles.Enqueue(e);
            }
        }

        /// <summary>
        /// Builds the first wave: one formation is dequeued from each side, so both queues need an
        /// entry (Queue.Dequeue throws InvalidOperationException when empty). Own roles become side
        /// 1 and enemy roles side 2, slots with an empty heroID are skipped, and the raw BattleRole
        /// records go into the init command next to the FightRoleData built from them.
        /// </summary>
        private ComInitFight GreateFightRole()
        {
            ComInitFight initFight = new ComInitFight();
            initFight.curWave = this.CurrentWave;
            initFight.playType = this.PlayType;
            initFight.roles = new List<BattleRole>();
            List<FightRoleData> roles = new List<FightRoleData>();
            DBBattleFormt own = ownRoles.Dequeue();
            DBBattleFormt enemy = enemyRoles.Dequeue();
            foreach (BattleRole br in own.team)
            {
                if (string.IsNullOrEmpty(br.heroID)) continue;
                roles.Add(BattleRoleToRoleData(br, ReadyCfg.PropertyGroupID, own.leadpos, 1, this.PlayType));
                initFight.roles.Add(br);
            }
            foreach (BattleRole br in own.systeam)
            {
                if (string.IsNullOrEmpty(br.heroID)) continue;
                roles.Add(BattleRoleToRoleData(br, ReadyCfg.PropertyGroupID, own.leadpos, 1, this.PlayType));
                initFight.roles.Add(br);
            }
            foreach (BattleRole br in enemy.team)
            {
                if (string.IsNullOrEmpty(br.heroID)) continue;
                // Enemy roles receive the enemy formation's leadpos. A captain is flagged wherever
                // battleRole.pos equals it.
                roles.Add(BattleRoleToRoleData(br, ReadyCfg.PropertyGroupID, enemy.leadpos, 2, this.PlayType));
                initFight.roles.Add(br);
            }
            foreach (BattleRole br in enemy.systeam)
            {
                if (string.IsNullOrEmpty(br.heroID)) continue;
                roles.Add(BattleRoleToRoleData(br, ReadyCfg.PropertyGroupID, enemy.leadpos, 2, this.PlayType));
                initFight.roles.Add(br);
            }

            #region 单人boss战和循环副本战登场
            //一对n同时登场
            OwnBackup.Clear();
            foreach (BattleRole br in own.backupteam)
            {
                if (string.IsNullOrEmpty(br.heroID)) continue;
                OwnBackup.Add(br);
            }
            EnemyBackup.Clear();
            foreach (BattleRole br in enemy.backupteam)
            {
                if (string.IsNullOrEmpty(br.heroID)) continue;
                EnemyBackup.Add(br);
            }

            #endregion
            // Per-side sums of each hero's Enteranivalue; they serve as the weights of the random
            // entry pick below.
            int ownEnteranivalue = 0;
            int enemyEnteranivalue = 0;
            foreach (FightRoleData data in roles)
            {
                // Roles are appended in the order own team, own systeam, enemy team, enemy
                // systeam, and the weighted pick below walks them in that order.
                FightRole role = new FightRole();
                role.Initialize(data);
                HeroData hero = GC.Hero.Get(data.HeroID);
                ownEnteranivalue += data.Side == 1 ? hero.Enteranivalue : 0;
                enemyEnteranivalue += data.Side == 2 ? hero.Enteranivalue : 0;
                AddRole(role);
            }
            //随机登场英雄
            if (BattleType != BattleType.EnchantBoss)
            {
                // Own is drawn before enemy; because both draws advance the shared seed, swapping
                // them would change both results.
                int ownRandom = Rand(1, ownEnteranivalue);
                //先个整数Id类似index,角色数据结构体没有Id字段无法用find找到对应角色只能用pos值
                int enemyRandom = Rand(1, enemyEnteranivalue);
                int ownSum = 0;
                int enemySum = 0;
                int ownEntryRid = 0;
                int enemyEntryRid = 0;
                // Cumulative weight pick. With own weights 3 and 5 (total 8) and ownRandom in
                // 1..8, values 1 and 2 pick the first role (2 < 3), values 3 to 7 pick the second
                // (sum 8), and 8 picks nobody because 8 < 8 is false.
                foreach (var role in Roles)
                {
                    HeroData hero = GC.Hero.Get(role.Data.HeroID);
                    if (role.Data.Side == 1)
                    {
                        // Once a side has its entry role, its remaining roles are skipped so the
                        // cumulative sum stops growing.
                        if (ownEntryRid != 0) continue;
                        ownSum += hero.Enteranivalue;
                        if (ownRandom < ownSum) ownEntryRid = role.Data.Rid;
                    }
                    else
                    {
                        if (enemyEntryRid != 0) continue;
                        enemySum += hero.Enteranivalue;
                        if (enemyRandom < enemySum) enemyEntryRid = role.Data.Rid;
                    }
                }
                //如果都没有入场默认第一名登场
                if (ownEntryRid == 0) ownEntryRid = Roles.Find((role) => { return role.Data.Side == 1; }).Data.Rid;
                if (enemyEntryRid == 0) enemyEntryRid = Roles.Find((role) => { return role.Data.Side == 2; }).Data.Rid;
                initFight.redEntryRid = ownEntryRid;
                initFight.buleEntryRid = enemyEntryRid;
            }

            return initFight;
        }
        public void StartFight()
        {
            // Marks the fight as running before any round starts, so the end checks inside the
            // first round can clear the flag.
            this.FightIng = true;

            FightDebug.Log("=========开始战斗=========");
            foreach (FightRole role in Roles) { role.PrintProperty(); }
            this.Eventer.OnFightStart.Emit();
            StartNewRound(); //进入第TotalRound回合-第1个回合
        }

        /// <summary>
        /// Order matters here: the init command is sent before any skill runs, every skill source
        /// is emitted before InitRoleSkillInfo, and operate values are taken from Speed only after
        /// all opening skills have been emitted.
        /// </summary>
        public void Start()
        {
            FightDebug.Log("=========初始化战斗=========");
            // Goes from 0 to 1 for the first wave before the init command is built.
            this.CurrentWave++;
            //显示战斗角色
            ComInitFight init = GreateFightRole();
            init.curWave = this.CurrentWave;
            SendCmd(init);
            //技能在AddSkill的时候会创建ComSkillPassive
            EmitOpeningPassSkills();
            // Before-fight skills run after the opening passives and before suit, captain and
            // passive skills.
            BeforeSkill();
            EmitSuitSkill();
            EmitCaptainSkill();
            EmitPassiveSkillSkill();
            // Refreshes skill info once all skill sources have been added to the roles.
            InitRoleSkillInfo();
            //初始化角色属性
            InitRoleOperateValue();
            InitRoleProperty();
            // ComStartFight goes out before StartFight, so it precedes every command of the first
            // round.
            ComStartFight startFight = new ComStartFight();
            SendCmd(startFight);
            //开始战斗
            StartFight();
        }
        /// <summary>
        /// 开场技能如果是觉醒或者融合否则会放在战斗前技能
        /// </summary>
        private void EmitOpeningPassSkills()
        {
            // Walks each role's OpeningPassSkills, which BattleRoleToRoleData collected from the
            // PassSkill lists of the captain, normal, equip and before-fight skill configs. Ids of
            // 0 are skipped, SourceSkillId is set to 0, Emit is called with null, and the extra
            // effect is sent only when Emit returns true.
            FightDebug.Log("开局执行的被动子技能...");
            Roles.ForEach(role =>
            {
                foreach (int passId in role.Data.OpeningPassSkills)
                {
                    if (passId != 0)
                    {
                        FightAfterSkill fightAfter = role.GetAfterAtk(passId);
                        fightAfter.SourceSkillId = 0;
                        if (fightAfter.Emit(null))
                            fightAfter.SendExtraEffect();
                    }
                }
            });
        }
        /// <summary>
        /// 初始化角色战斗技能信息
        /// </summary>
        private void InitRoleSkillInfo()
        {
            // Also called at the start of every EmitSkill, so skill info is refreshed for all
            // roles before each chosen skill.
            FightDebug.Log("初始化角色技能信息");
            Roles.ForEach(role =>
            {
                role.UpdateSkillInfo();
            });
        }
        /// <summary>
        /// 初始化角色战斗属性
        /// </summary>
        private void InitRoleProperty()
        {
            // Pushes each role's property values into its synced state after the operate values
            // are set.
            FightDebug.Log("初始化角色属性");
            Roles.ForEach(role =>
            {
                role.SyncPropertyValue();
            });
        }
        /// <summary>
        /// Decides whether the fight ends, moves to the next wave, or goes on. Side flags come from
        /// living roles; then the round cap and boss death, nextWave overrides, and wave
        /// replacement are applied in that order, and only when FightIng is false at the end is a
        /// ComEndFight built.
        /// </summary>
        public virtual void CheckFightEnd()
        {
            // A flag becomes true only when its side has at least one living role in Roles.
            bool own = false;
            bool enemy = false;
            bool bossDie = false;//挑战首领boss是否死亡
            int bossRound = 0;

            Roles.ForEach(role =>
            {
                if (role.Data.IsBoss) bossRound = role.OwnerRound;
                if (role.Data.ALive)
                {
                    if (role.Data.Side == 1) own = true; else enemy = true;
                }
                else
                {
                    if (role.Data.IsBoss) bossDie = true;
                }
            });
            //超过最大回合,强制结束战斗
            if (bossDie || TotalRound >= MaxRound)
            {
                FightIng = false;
                if (TotalRound >= MaxRound)
                {
                    FightDebug.Log($"战斗回合超过{MaxRound}");
                    own = false;
                }
            }

            // The checks here run only while the fight is still on. nextWave 3 ends it as a side 1
            // win; 1 while enemies live marks side 1 as beaten so its next formation comes in; 2
            // while side 1 lives marks side 2 as beaten so the next enemy wave comes in.
            if (nextWave > 0 && FightIng)
            {
                if (nextWave == 3)
                {
                    FightIng = false;
                    own = true;
                }
                else if (nextWave == 1 && enemy)
                {
                    own = false;
                }
                else if (nextWave == 2 && own)
                {
                    enemy = false;
                }
                FightDebug.Error($"进入下一波次 nextWave={nextWave} own={own} enemy={enemy}");
                nextWave = 0;
            }

            // One side is out while the fight is on. If side 1 still lives, the enemy queue
            // supplies the next wave; otherwise the own queue does, which also covers both sides
            // being dead.
            if (FightIng && (!own || !enemy))
            {
                Queue<DBBattleFormt> roles = own ? enemyRoles : ownRoles;
                if (roles.Count > 0)
                {
                    int deleteSide = own ? 2 : 1;
                    // Iterates over a copy because Roles.Remove during a foreach over Roles itself
                    // would throw InvalidOperationException.
                    List<FightRole> deleteList = new List<FightRole>(Roles);
                    // Each removed role is cleared and announced with a ComDeleteRole carrying its
                    // Rid.
                    foreach (var role in deleteList)
                    {
                        if (role.Data.Side == deleteSide)
                        {
                            Roles.Remove(role);
                            role.Clear();
                            ComDeleteRole cmd = new ComDeleteRole();
                            cmd.to = role.Data.Rid;
                            SendCmd(cmd);
                        }
                    }

                    // Living survivors keep only buffs marked AlwaysExist; the others are ended
                    // before the new wave enters.
                    foreach (var role in Roles)
                    {
                        if (!role.Data.ALive) continue;
                        //死场清除
                        role.Data.BuffStore.ForEach(buff => { if (!buff.AlwaysExist) { buff.End(null); } });
                    }

                    DBBattleFormt newRole = roles.Dequeue();
                    // The scene switch and wave count only advance when the enemy side is
                    // replaced; SwitchScene runs before the increment so it reads the wave that is
                    // ending.
                    if (deleteSide == 2)
                    {
                        SwitchScene();
                        this.CurrentWave++;
                    }

                    FightDebug.Log($"=========下波入场========={this.CurrentWave}");
                    // The new formation enters with leadpos 0, so its captain is the role at pos
                    // 0.
                    CreateFormatRole(newRole, (byte)deleteSide);
                    this.Eventer.OnFightStart.Emit();
                    // Returning with FightIng still true lets OnRoundEnd start the next round with
                    // the new wave.
                    return;
                }
                // The beaten side has no formations left, so the fight ends.
                FightIng = false;
            }

            if (FightIng) return;
            ComEndFight end = new ComEndFight();
            end.fightId = FightId;
            // Side 2 wins whenever side 1 has no living role, including when both sides are dead.
            end.winSide = own ? 1 : 2;
            end.totalRound = TotalRound;
            // Only roles still in Roles are counted, so roles deleted in earlier waves do not add
            // to these death counts.
            end.RedDeath = Roles.FindAll(role => { return role.Data.Side == 1 && role.Data.ALive == false; }).Count;
            end.buleDeath = Roles.FindAll(role => { return role.Data.Side == 2 && role.Data.ALive == false; }).Count;
            end.completeTasks = TaskMgr.GetCompleteTasks();
            EndCmd = end;
            this.Eventer.OnFightEnd.Emit(own);
            FightDebug.Log("=========战斗结束=========");
            // Clear sends the end command after all roles and managers are cleared.
            Clear(end);
        }
        /// <summary>
        /// 换波次替换场景
        /// </summary>
        private void SwitchScene()
        {
            // Scenes are indexed by wave minus one. With CurrentWave 1, entries 0 and 1 are
            // compared; nothing is sent if either index is out of range or both entries name the
            // same scene.
            int curWaveIndex = this.CurrentWave - 1;
            int nextWaveIndex = curWaveIndex + 1;
            if (curWaveIndex >= 0 && curWaveIndex < ReadyCfg.BattleScenes.Count
                && nextWaveIndex < ReadyCfg.BattleScenes.Count)
            {
                string curScene = ReadyCfg.BattleScenes[curWaveIndex];
                string nextScene = ReadyCfg.BattleScenes[nextWaveIndex];
                if (curScene == nextScene) return;
                ComSwitchScene cmd = new ComSwitchScene();
                cmd.scene = nextScene;
                this.SendCmd(cmd);
            }
        }
        /// <summary>
        /// 战斗失败
        /// </summary>
        public void InitiativeFail(int side)
        {
            // Does nothing once the fight has ended, so a repeated call cannot send a second end
            // command.
            if (!FightIng) return;
            FightIng = false;
            ComEndFight end = new ComEndFight();
            end.fightId = FightId;
            end.giveUp = true;
            end.totalRound = TotalRound;
            //积分登记在胜利方
            end.winSide = ReadyCfg.ScoreGroupID > 0 ? (ReadyCfg.PlayType == BattlePlayType.BossIntegral ? 2 : 1) : (side == 2 ? 1 : 2);
            end.RedDeath = Roles.FindAll(role => { return role.Data.Side == 1 && role.Data.ALive == false; }).Count;
            end.buleDeath = Roles.FindAll(role => { return role.Data.Side == 2 && role.Data.ALive == false; }).Count;
            end.completeTasks = TaskMgr.GetCompleteTasks();
            EndCmd = end;
            this.Eventer.OnFightEnd.Emit(false);
            FightDebug.Log("=========战斗结束=========");
            Clear(end);
        }

        /// <summary>
        /// Brings in one formation for a single side mid-fight. Roles are built with leadpos 0,
        /// added, printed and synced one by one, then the init command is sent, and CreateRolesInit
        /// fires their before-fight, suit, captain and passive skills.
        /// </summary>
        private void CreateFormatRole(DBBattleFormt format, byte side)
        {
            ComInitFight initFight = new ComInitFight();
            initFight.curWave = this.CurrentWave;
            initFight.playType = this.PlayType;
            initFight.roles = new List<BattleRole>();
            List<FightRoleData> roles = new List<FightRoleData>();
            foreach (BattleRole br in format.team)
            {
                if (string.IsNullOrEmpty(br.heroID)) continue;
                roles.Add(BattleRoleToRoleData(br, ReadyCfg.PropertyGroupID, 0, side, this.PlayType));
                initFight.roles.Add(br);
            }
            foreach (BattleRole br in format.systeam)
            {
                if (string.IsNullOrEmpty(br.heroID)) continue;
                roles.Add(BattleRoleToRoleData(br, ReadyCfg.PropertyGroupID, 0, side, this.PlayType));
                initFight.roles.Add(br);
            }

            foreach (FightRoleData data in roles)
            {
                FightRole role = new FightRole();
                role.Initialize(data);
                AddRole(role);
                role.PrintProperty();
                role.SyncPropertyValue();
            }

            SendCmd(initFight);
            //自由波次，从备战拉取BattleRoleData初始化被动技能
            CreateRolesInit(roles);
        }
        /// <summary>
        /// Reports for each side whether any role in Roles is alive; dead roles that remain in the
        /// list do not count.
        /// </summary>
        protected (bool, bool) SideALive()
        {
            bool own = false;
            bool enemy = false;
            Roles.ForEach(role =>
            {
                if (role.Data.ALive)
                {
                    if (role.Data.Side == 1) own = true; else enemy = true;
                }
            });

            return (own, enemy);
        }

        public bool IsEnd()
        {
            return FightIng == false;
        }

        /// <summary>
        /// Ends the fight: every role, the AI, the eventer and the task manager are cleared, the
        /// role list is emptied, and the end command is stamped with the starting seed cast to int
        /// before it is sent.
        /// </summary>
        public virtual void Clear(ComEndFight end)
        {
            for (int i = 0; i < Roles.Count; i++)
            {
                Roles[i].Clear();
            }
            this.FightAI.Clear();
            Eventer.Clear();
            Roles.Clear();
            LastActionRole = null;
            TaskMgr?.Clear();
            end.randSeed = (int)StartRandSeed;
            SendCmd(end);
        }

        /// <summary>
        /// Looks up a previously registered after-skill by its OnlyId.
        /// </summary>
        public bool TryGetAfterSkill(long skillId, out FightAfterSkill afterSkill)
        {
            return AfterSkills.TryGetValue(skillId, out afterSkill);
        }

        /// <summary>
        /// Registers by OnlyId; a second skill with the same id replaces the first.
        /// </summary>
        public void AddAfterSkill(FightAfterSkill afterSkill)
        {
            AfterSkills[afterSkill.OnlyId] = afterSkill;
        }

        /// <summary>
        /// Returns the current value, then increments it, so calls yield 1000, 1001, 1002 and so on
        /// within one fight.
        /// </summary>
        public uint CreatePostfixId()
        {
            return PostfixId++;
        }

        #region 战前被动技能
        /// <summary>
        /// 战前被动
        /// </summary>
        public void BeforeSkill()
        {
            // Adds and emits every before-fight skill of each role; entries whose id or level is 0
            // are skipped.
            FightDebug.Log("战前buff执行...");
            Roles.ForEach(role =>
            {
                foreach (var skillInfo in role.Data.BeforeSkillInfo)
                {
                    if (skillInfo.skillid == 0 || skillInfo.lv == 0) continue;
                    FightSkill beforeSkill = role.AddSkill(skillInfo.skillid, skillInfo.lv) as FightSkill;
                    // Only type 5 skills are emitted, and their param is set before Emit so the
                    // skill can read it; other types are added to the role but only logged.
                    if (beforeSkill.SkillConf.Type == 5)
                    {
                        beforeSkill.SkillParam = skillInfo.param; ;
                        beforeSkill.Emit(0);
                    }
                    else
                    {
                        FightDebug.Error($"战前技能{skillInfo.skillid}配置错误,Type应该为SkillType.BeforeSkill=5");
                    }
                }
            });
        }
        /// <summary>
        /// 装备套装技
        /// </summary>
        private void EmitSuitSkill()
        {
            // Adds the main and sub suit skills at level 1 when set, then each equipment skill at
            // its own level; ids or levels of 0 are skipped.
            FightDebug.Log("计算装备套装技...");
            Roles.ForEach(role =>
            {
                if (role.Data.MainSuitSkill != 0) AddSuitSkill(role, role.Data.MainSuitSkill);
                if (role.Data.SubSuitSkill != 0) AddSuitSkill(role, role.Data.SubSuitSkill);
                foreach (var skillInfo in role.Data.EquipsSkillInfo)
                {
                    if (skillInfo.skillid == 0 || skillInfo.lv == 0) continue;
                    AddSuitSkill(role, skillInfo.skillid, skillInfo.lv);
                }
            });
        }
        /// <summary>
        /// Adds the skill to the role and emits it only when its config type is 4; any other type
        /// stays added and only logs an error.
        /// </summary>
        public void AddSuitSkill(FightRole role, int skillId, int lv = 1)
        {
            FightDebug.Log($"添加套装技能{skillId} lv={lv}");
            FightSkill suit = role.AddSkill(skillId, lv) as FightSkill;
            if (suit.SkillConf.Type == 4)
            {
                suit.Emit(0);
            }
            else
            {
                FightDebug.Error($"套装技能{skillId}配置错误,Type应该为SkillType.Suit=2");
            }
        }
        /// <summary>
        /// 队长技
        /// </summary>
        public void EmitCaptainSkill()
        {
            // Only roles flagged Captain with a non-zero CaptainSkillId take part; the skill is
            // added at level 1.
            FightDebug.Log("计算队长技...");
            Roles.ForEach(role =>
            {
                if (role.Data.Captain && role.Data.CaptainSkillId != 0)
                {
                    FightSkill captainSkill = role.AddSkill(role.Data.CaptainSkillId, 1) as FightSkill;
                    // A captain skill whose type is not 3 stays added to the role but is never
                    // emitted.
                    if (captainSkill.SkillConf.Type == 3)
                    {
                        captainSkill.Emit(0);
                    }
                }
            });
        }
        /// <summary>
        /// 战前被动技
        /// </summary>
        public void EmitPassiveSkillSkill()
        {
            // Emits every skill already on the role whose config type is 2, skipping null entries.
            FightDebug.Log("计算战前被动技...");
            Roles.ForEach(role =>
            {
                foreach (var skill in role.Data.Skills)
                {
                    if (skill.Value != null && skill.Value.SkillConf.Type == 2)
                    {
                        FightDebug.Log($"计算战前被动技...{skill.Value.SkillConf.Id}");
                        skill.Value.Emit(0);
                    }
                }
            });
        }
        #endregion
        /// <summary>
        /// Sorts Roles by Speed from fastest to slowest and takes the first Speed as the reference,
        /// so at least one role is needed (Roles[0] on an empty list throws).
        /// </summary>
        public void InitRoleOperateValue()
        {
            Roles.Sort((a, b) => -a.GetProperty(PropertyType.Speed).Scalar.CompareTo(b.GetProperty(PropertyType.Speed).Scalar));


            float frist = Roles[0].GetProperty(PropertyType.Speed).Scalar;
            //要排除没出生的其他敌人
            Roles.ForEach(role =>
            {
                // Each role starts at its Speed relative to the fastest, times 100. With speeds
                // 200 and 150, the roles start at 100 and 75, so the fastest role is ready to act
                // at once.
                FixedPoint opreate = role.GetProperty(PropertyType.Speed) / ((FixedPoint)frist) * 100;
                role.ModifyOperateValue(opreate.Scalar, false, false);
            });
        }

        /// <summary>
        /// 战斗中获得新的角色
        /// </summary>
        public void AddRole(FightRole role)
        {
            // OnInit runs before the role joins Roles.
            role.OnInit(this);
            this.Roles.Add(role);
        }

        /// <summary>
        /// Picks the table from the first character of the id's decimal text; ids starting with 1,
        /// 7, 8 or 9 are looked up in SkillAtk, and any other id, including a negative one, gives
        /// null after a log line.
        /// </summary>
        public SkillAtkData GetMainSkillConfig(int SkillId, int skillLv = 1)
        {
            string s = SkillId.ToString();
            SkillAtkData config = null;

            switch (s[0])
            {
                case '1':
                case '7':
                case '8':
                case '9':
                    config = GC.SkillAtk.Get(SkillId, skillLv);
                    break;
            }
            if (config == null)
            {
                FightDebug.Log("GetSkillConfig 时候配置获取失败=" + s);
            }
            return config;
        }

        /// <summary>
        /// Routes by leading digit: 1 and 7 go to SkillAtk at the given level, 2, 8 and 9 to
        /// SkillAfteratk, 3 to SkillBuff and 4 to SkillPassive; other digits or a missing entry
        /// give null.
        /// </summary>
        public object GetSkillConfig(int SkillId, int skillLv = 1)
        {
            string s = SkillId.ToString();
            object config = null;

            switch (s[0])
            {
                case '1':
                case '7':
                    config = GC.SkillAtk.Get(SkillId, skillLv);
                    break;
                case '2':
                case '8':
                case '9':
                    config = GC.SkillAfteratk.GetOrDefault(SkillId);
                    break;
                case '3':
                    config = GC.SkillBuff.GetOrDefault(SkillId);
                    break;
                case '4':
                    config = GC.SkillPassive.GetOrDefault(SkillId);
                    break;
            }
            if (config == null)
            {
                FightDebug.Log("GetSkillConfig 时候配置获取失败=" + s);
                return null;
            }
            return config;
        }

        /// <summary>
        /// 开始新一轮回合-第几回合
        /// </summary>
        private void StartNewRound()
        {
            // Ignored while a turn is already in progress.
            if (InRound) return;
            InRound = true;
            // Each started turn adds one to the total, whichever role acts.
            TotalRound++;
            TurnRound();
        }

        /// <summary>
        /// Runs one turn. If a role is ready, it acts and the turn either waits for skill input or
        /// closes at once; if no role is ready, all operate values are advanced by the same amount
        /// of time and the method calls itself again.
        /// </summary>
        private void TurnRound()
        {
            FightRole nextAct = GetActionRole();
            // A forced next actor from SetNextAtkRole is used once and then cleared.
            NextAtkRole = null;
            if (nextAct != null)
            {
                //回合开始
                Roles.ForEach(role =>
                {
                    // Pushes current operate values to every role before the actor starts.
                    role.SyncOperateValue(false);
                });
                nextAct.StartAction();

                (bool own, bool ene) = SideALive();
                // A role that cannot attack gets a SKILLBROKEN tip, and its turn closes without
                // input.
                bool cankill = nextAct.CanAtk();
                if (!cankill)
                {
                    ComEffectTips skillBroken = new ComEffectTips();
                    skillBroken.type = EffectTipsType.SKILLBROKEN;
                    skillBroken.to = nextAct.Data.Rid;
                    SendCmd(skillBroken);
                }
                // Input is only requested when the actor can attack and both sides still have
                // living roles; the loop then pauses until OnViewInputCmd calls EmitSkill.
                if (cankill && own && ene)
                {
                    ComWaitInputSkill input = new ComWaitInputSkill();
                    input.side = nextAct.Data.Side;
                    input.curRound = TotalRound;
                    Eventer.OnWaitInputSkill.Emit();
                    SendCmd(input);
                }
                else
                {
                    // Any queued passive main skills run before the turn is closed.
                    EmitPassiveMainSkill();
                    OnLastActionRoleActionStop();
                }
            }
            else
            {
                // No role is ready. Sorting by operate value, then by Speed, puts the living role
                // closest to 100 first, and its distance to 100 sets the time step for everyone.
                Roles.Sort((a, b) =>
                {
                    int result = -a.GetProperty(PropertyType.OperateValue).Scalar.CompareTo(b.GetProperty(PropertyType.OperateValue).Scalar);
                    if (result != 0) return result;
                    return -a.GetProperty(PropertyType.Speed).Scalar.CompareTo(b.GetProperty(PropertyType.Speed).Scalar);
                });
                //找出操作速度最快的活者
                FightRole firstAliveRole = null;
                foreach (FightRole role in Roles)
                {
                    if (role.Data.ALive)
                    {
                        firstAliveRole = role;
                        break;
                    }
                }
                //计算跑了多少伦
                float firstOperateValue = firstAliveRole.GetProperty(PropertyType.OperateValue).Scalar;
                float firstSpeed = firstAliveRole.GetProperty(PropertyType.Speed).Scalar;
                Roles.ForEach(role =>
                {
                    //计算跑道 一次操作完成后，时间经过
                    //(最快值 - 获取当前行动值) / 最快的速度 * 当前的速度
                    //一次操作经历的时间* 偏离的速度 = 跑道长度
                    FixedPoint time = role.GetProperty(PropertyType.OperateValue);
                    // Each role gains the leader's distance to 100, scaled by its Speed over the
                    // leader's Speed. With the leader at 80 and speed 200, a role at 60 with speed
                    // 100 moves to 60 + 20 × 0.5 = 70, while the leader reaches exactly 100.
                    float b = role.GetProperty(PropertyType.OperateValue).Scalar + (100f - firstOperateValue) * (role.GetProperty(PropertyType.Speed).Scalar / firstSpeed);
                    role.ModifyOperateValue(b, false, false);
                });
                // The leader now stands at 100, so the recursive call finds an actor.
                TurnRound();
            }
        }
        /// <summary>
        /// 获取下一个行动角色
        /// </summary>
        private FightRole GetActionRole()
        {
            // A forced actor bypasses the operate-value check entirely.
            if (NextAtkRole != null)
            {
                return NextAtkRole;
            }
            FightRole temp = null;
            FightRole second = null;

            // Sorted by operate value, highest first; ties are broken by a Rand draw, so the
            // number of draws depends on how many tied comparisons the sort performs.
            Roles.Sort((a, b) =>
            {
                int result = -a.GetProperty(PropertyType.OperateValue).Scalar.CompareTo(b.GetProperty(PropertyType.OperateValue).Scalar);
                if (result != 0) return result;
                else if (Rand(1, 100) < 50)
                    return -1;
                else
                    return 1;
            });
            for (int i = 0, c = Roles.Count; i < c; i++)
            {
                FightRole role = Roles[i];
                // The first living role at or above 100 acts; null is returned when none
                // qualifies.
                if (role.Data.ALive && role.GetProperty(PropertyType.OperateValue) >= 100)
                {
                    if (temp == null)
                    {
                        temp = role;
                        continue;
                    }
                }
                //第二行动角色
                if (temp != null && second == null)
                {
                    second = role;
                    break;
                }
            }
            return temp;
        }

        /// <summary>
        /// Handles the chosen skill of LastActionRole: skill info is refreshed, the skill is
        /// emitted, and queued passive skills run. A role with AgainInputSkill that can still
        /// attack against two living sides is asked for another input within the same TotalRound;
        /// otherwise the turn closes.
        /// </summary>
        public void EmitSkill(int skillId, int targetRid)
        {
            FightDebug.Log($">>>>>>>> {LastActionRole.Data.UniqueId} 使用技能 skillid={skillId} 选择了Rid: {targetRid}");
            FightSkill skill = LastActionRole.Data.Skills[skillId];
            InitRoleSkillInfo();
            LastActionRole.EmitSkill(skillId, targetRid, true);
            EmitPassiveMainSkill();
            if (LastActionRole.AgainInputSkill)//主动释放技能
            {
                (bool own, bool ene) = SideALive();
                bool cankill = LastActionRole.CanAtk();
                if (cankill && own && ene)
                {
                    ComWaitInputSkill input = new ComWaitInputSkill();
                    input.side = LastActionRole.Data.Side;
                    input.curRound = TotalRound;
                    Eventer.OnWaitInputSkill.Emit();
                    SendCmd(input);
                    return;
                }
            }
            OnLastActionRoleActionStop();
        }

        /// <summary>
        /// Takes one queued passive skill; the overload calls back here when it finishes, so the
        /// whole queue is drained in order.
        /// </summary>
        private void EmitPassiveMainSkill()
        {
            FightDebug.Log($"开始执行被动触发的主技能技能{ReadyEmitSkills.Count}");
            if (ReadyEmitSkills.Count > 0)
            {
                PassiveMainSkill passive = ReadyEmitSkills.Dequeue();
                EmitPassiveMainSkill(passive);
            }
        }

        //目前只附魔boss有被动技能能触发主动技
        public void AddPassiveMainSkill(PassiveMainSkill passive)
        {
            // A target of 0 is filled in by FightAI from the level-1 SkillAtk config and the
            // side's last selected target.
            if (passive.Target == 0)//通常情况下待制定
            {
                SkillAtkData atkCfg = GC.SkillAtk.Get(passive.SkillId, 1);
                passive.Target = FightAI.PredictTarget(passive.Role, atkCfg, GetLastSeletTarget(passive.Role.Data.Side));
            }
            // While RoleEmitSkilling is true the skill waits in the queue; otherwise it fires
            // immediately.
            if (RoleEmitSkilling)
            {
                ReadyEmitSkills.Enqueue(passive);
                FightDebug.Log($"{passive.SkillId}加入队列");
            }
            else
                EmitPassiveMainSkill(passive);
        }
        /// <summary>
        /// 释放被动触发的主动技
        /// </summary>
        private void EmitPassiveMainSkill(PassiveMainSkill passive)
        {
            FightDebug.Log($"角色【{passive.Role.Data.Rid}】释放被动触发主动技{passive.SkillId}");
            // The skill only fires if the role can attack and the skill's CD is 0; a skill the
            // role lacks is added at level 1 first.
            if (passive.Role.CanAtk())
            {
                FightSkill skill;
                if (!passive.Role.Data.Skills.TryGetValue(passive.SkillId, out skill))
                {
                    skill = passive.Role.AddSkill(passive.SkillId, 1) as FightSkill;
                }
                if (skill.CD == 0)
                {
                    // Coefficient and beat-back data from the trigger are copied onto the skill
                    // before it is emitted; the follow list is cleared first so no earlier entries
                    // remain.
                    skill.EffectCoef = passive.Coef;
                    skill.BeatBack = passive.BeatBack;
                    skill.BeatBackFollows.Clear();
                    skill.BeatBackFollows.AddRange(passive.BeatBackFollows);
                    passive.Role.EmitSkill(passive.SkillId, passive.Target, false);
                }
            }
            // Runs even when the skill did not fire, so one blocked skill does not stall the rest
            // of the queue.
            EmitPassiveMainSkill();
        }

        /// <summary>
        /// While an after-attack record is open, commands are stored in its comList instead of
        /// going straight to FightLog.
        /// </summary>
        public void SendCmd(object cmd)
        {
            BattleCmd battleCmd = FightCmdUtil.GetBattleCmd(cmd);
            if (curSkillAfterAtk == null)
            {
                FightLog.OnFightCmdOut(battleCmd);
            }
            else
            {
                curSkillAfterAtk.comList.Add(battleCmd);
            }
        }

        /// <summary>
        /// Main-skill record being assembled; SetMainSkillLog opens it and SendMainSkillLog sends
        /// and clears it.
        /// </summary>
        private ComSkillAtk curSkillLog;
        /// <summary>
        /// Open after-attack record; while it is non-null, SendCmd stores commands in it, even
        /// after PacketAfterSkillLog has attached it to the main record.
        /// </summary>
        private ComSkillAfterAtk curSkillAfterAtk;
        public void SetMainSkillLog(ComSkillAtk skillAtk)
        {
            curSkillLog = skillAtk;
        }

        /// <summary>
        /// Opens a new after-attack record and fills its targets with the Rids of the given roles;
        /// null targets leave the target array unset.
        /// </summary>
        public void CreateAfterSkillLog(List<FightRole> targets)
        {
            curSkillAfterAtk = new ComSkillAfterAtk();
            if (targets == null) return;
            curSkillAfterAtk.target = new int[targets.Count];
            for (int i = 0; i < targets.Count; i++)
            {
                curSkillAfterAtk.target[i] = targets[i].Data.Rid;
            }
        }

        /// <summary>
        /// Attaches the open after-attack record to the main skill record; SetMainSkillLog must
        /// have run first.
        /// </summary>
        public void PacketAfterSkillLog()
        {
            curSkillLog.comList.Add(curSkillAfterAtk);
        }

        /// <summary>
        /// Sends the assembled main record and closes both records, so later SendCmd calls go
        /// straight to FightLog again.
        /// </summary>
        public void SendMainSkillLog()
        {
            BattleCmd battleCmd = FightCmdUtil.GetBattleCmd(curSkillLog);
            FightLog.OnFightCmdOut(battleCmd);
            curSkillLog = null;
            curSkillAfterAtk = null;
        }

        public void SetMainSkillParam(int param)
        {
            // Ignored when no main skill record is open.
            if (curSkillLog == null) return;
            curSkillLog.param = param;
        }

        /// <summary>
        /// Closes the current actor's turn: StopAction runs, the round-end event fires and
        /// ComStopAction is sent. InRound is cleared before OnRoundEnd so that it can start the
        /// next turn.
        /// </summary>
        public void OnLastActionRoleActionStop()
        {
            LastActionRole.StopAction();
            Eventer.OnRoundEnd.Emit(LastActionRole);
            ComStopAction end = new ComStopAction();
            end.from = LastActionRole.Data.Rid;
            SendCmd(end);
            InRound = false;
            OnRoundEnd();
        }
        /// <summary>
        /// 下一个行动的角色
        /// </summary>
        public void SetNextAtkRole(FightRole role)
        {
            // The given role acts next regardless of operate values, and a GOTOAGAIN tip is sent
            // for it.
            NextAtkRole = role;
            ComEffectTips gotoAgain = new ComEffectTips();
            gotoAgain.type = EffectTipsType.GOTOAGAIN;
            gotoAgain.to = NextAtkRole.Data.Rid;
            SendCmd(gotoAgain);
        }
        /// <summary>
        /// 回合结束
        /// </summary>
        public virtual void OnRoundEnd()
        {
            // When the boss-round check ends the fight, CheckFightEnd is skipped; in either case
            // no new turn starts once the fight is over.
            if (!CheckBossBattle())//判断boss战是否每只队伍都没有限制回合
            {
                CheckFightEnd();
            }
            if (!IsEnd())
            {
                StartNewRound();
            }
        }

        /// <summary>
        /// 检查boss战
        /// </summary>
        /// <returns></returns>
        private bool CheckBossBattle()
        {
            // Only applies when the ready config sets BossRounds; the fight ends once a boss
            // role's OwnerRound equals that value.
            if (ReadyCfg.BossRounds == 0) return false;
            //boss回合结束后才能判断胜负  初始化当作死亡
            bool bossALive = true;
            int bossRound = 0;
            bool ownALive = false;
            Roles.ForEach(role =>
            {
                if (role.Data.IsBoss)
                {
                    bossRound = role.OwnerRound;
                    bossALive = !role.Data.ALive;
                }
                else
                {
                    // Side 1 wins the boss fight if any of its non-boss roles is still alive at
                    // that point.
                    if (role.Data.Side == 1 && role.Data.ALive) ownALive = true;
                }
            });
            if (ReadyCfg.BossRounds == bossRound)
            {
                FightIng = false;
                ComEndFight end = new ComEndFight();
                end.fightId = FightId;
                end.winSide = ownALive ? 1 : 2;
                end.totalRound = TotalRound;
                end.RedDeath = Roles.FindAll(role => { return role.Data.Side == 1 && role.Data.ALive == false; }).Count;
                end.buleDeath = Roles.FindAll(role => { return role.Data.Side == 2 && role.Data.ALive == false; }).Count;
                end.completeTasks = TaskMgr.GetCompleteTasks();
                EndCmd = end;
                Eventer.OnFightEnd.Emit(ownALive);
                FightDebug.Log("附魔boss=========战斗结束=========");
                Clear(end);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 在波次中，新上场(当战斗持续时间为0为时，初始化以被动技作用的Buff)
        /// </summary>
        public void CreateRolesInit(List<FightRoleData> roles)
        {
            // Fires the skills of roles that join mid-fight, in this order: before-fight (type 5
            // only, others skipped silently), suit, captain and type-2 passives. Each role must
            // already be in Roles, because it is looked up by Rid.
            foreach (FightRoleData roleData in roles)
            {
                FightRole role = Roles.Find(o => o.Data.Rid == roleData.Rid);
                foreach (var skillInfo in role.Data.BeforeSkillInfo)
                {
                    if (skillInfo.skillid == 0 || skillInfo.lv == 0) continue;
                    FightSkill beforeSkill = role.AddSkill(skillInfo.skillid, skillInfo.lv) as FightSkill;
                    if (beforeSkill.SkillConf.Type == 5)
                    {
                        beforeSkill.SkillParam = skillInfo.param;
                        beforeSkill.Emit(0);
                    }
                }
                //1.装备套装技
                if (role.Data.MainSuitSkill != 0) AddSuitSkill(role, role.Data.MainSuitSkill);
                if (role.Data.SubSuitSkill != 0) AddSuitSkill(role, role.Data.SubSuitSkill);
                foreach (var skillInfo in role.Data.EquipsSkillInfo)
                {
                    if (skillInfo.skillid == 0 || skillInfo.lv == 0) continue;
                    AddSuitSkill(role, skillInfo.skillid, skillInfo.lv);
                }
                //2.队长技
                if (role.Data.Captain && role.Data.CaptainSkillId != 0)
                {
                    FightSkill captainSkill = role.AddSkill(role.Data.CaptainSkillId, 1) as FightSkill;
                    if (captainSkill.SkillConf.Type == 3)
                    {
                        captainSkill.Emit(0);
                    }
                }
                foreach (var skill in role.Data.Skills)
                {
                    if (skill.Value != null && skill.Value.SkillConf.Type == 2)
                    {
                        skill.Value.Emit(0);
                    }
                }
            }
        }

        private int RedLastSeletTarget;
        private int BlueLastSeletTarget;
        /// <summary>
        /// Side 1 reads the red value and any other side the blue one; both start at 0.
        /// </summary>
        public int GetLastSeletTarget(int side)
        {
            return side == 1 ? RedLastSeletTarget : BlueLastSeletTarget;
        }

        public void SetLastSeletTarget(int side, int rid)
        {
            if (side == 1) RedLastSeletTarget = rid;
            else BlueLastSeletTarget = rid;
        }

        /// <summary>
        /// Checks an input before it is applied: it must echo the current TotalRound, and the skill
        /// id (picked automatically when auto is set) must resolve through GetMainSkillConfig.
        /// Other command types are accepted at once; the callback receives the result.
        /// </summary>
        public void CheckInputCmd(BattleCmd cmd, Action<bool> cb)
        {
            switch (cmd.cmdtype)
            {
                case CmdType.EComWaitInputSkill:
                    ComWaitInputSkill input = FightCmdUtil.PasreCmd(cmd) as ComWaitInputSkill;
                    FightDebug.Log($"当前回合数{TotalRound}");
                    FightDebug.Log($"指令验证 ComWaitInputSkill:auto ={input.auto},curRound = {input.curRound},skillId ={input.skillId}side ={input.side}");
                    if (input.curRound != TotalRound)
                    {
                        cb.Invoke(false);
                        return;
                    }
                    if (input.auto)
                    {
                        // The check asks for the next skill id with false, while OnViewInputCmd
                        // asks with true when it applies the same command.
                        int skillId = LastActionRole.GetNextSkillId(false);//可能没有kill
                        input.skillId = skillId;
                    }
                    SkillAtkData baseSkillData = GetMainSkillConfig(input.skillId);
                    if (baseSkillData == null)
                    {
                        cb.Invoke(false);
                        return;
                    }
                    break;
            }
            cb.Invoke(true);
        }

        public void OnViewInputCmd(BattleCmd cmd)
        {
            switch (cmd.cmdtype)
            {
                case CmdType.EComWaitInputSkill:
                    // Applies an accepted input: the chosen target is stored for the acting side,
                    // FightAI may replace it with a predicted one, and that final target is stored
                    // again before EmitSkill runs.
                    ComWaitInputSkill input = FightCmdUtil.PasreCmd(cmd) as ComWaitInputSkill;
                    if (input.auto)
                    {
                        int skillId = LastActionRole.GetNextSkillId(true);
                        input.skillId = skillId;
                    }
                    SetLastSeletTarget(LastActionRole.Data.Side, input.target);
                    SkillAtkData baseSkillData = GetMainSkillConfig(input.skillId);
                    int finalTarget = FightAI.PredictTarget(LastActionRole, baseSkillData, GetLastSeletTarget(LastActionRole.Data.Side));
                    SetLastSeletTarget(LastActionRole.Data.Side, finalTarget);
                    EmitSkill(input.skillId, finalTarget);
                    break;
            }
        }

        private void InitRandSeed()
        {
            Random r = new Random();
            // Random.Next(1, 100001) returns 1 through 100000; the same value becomes both the
            // running and the starting seed.
            RandSeed = StartRandSeed = r.Next(1, 100001);
        }
        public void SetRandSeed(long randSeed)
        {
            // Sets the running and starting seed together so a fight can be rerun from a known
            // seed.
            this.RandSeed = StartRandSeed = randSeed;
        }
        //通过伪随机数产生随机数
        public int Rand(int min, int max)
        {
            // Linear congruential step. From seed 1 the next seed is (9301 + 49297) % 233280 =
            // 58598.
            RandSeed = (RandSeed * 9301 + 49297) % 233280;
            // Scales the seed into min..max inclusive. Seed 58598 with Rand(1, 100) gives
            // floor(0.2512 × 100 + 1) = 26.
            int rand = (int)Math.Floor((RandSeed / 233280d) * (max - min + 1) + min);
            return rand;
        }

        /// <summary>
        /// Appends converted roles for every slot of the team with a non-empty heroID, keeping the
        /// team order.
        /// </summary>
        public static void LoadRoles(ref List<FightRoleData> roles, List<BattleRole> team, int groupId, int leadpos, int side, int playType)
        {
            for (int i = 0; i < team.Count; i++)
            {
                BattleRole br = team[i];
                if (string.IsNullOrEmpty(br.heroID)) continue;
                roles.Add(BattleRoleToRoleData(br, groupId, leadpos, side, playType));
            }
        }

        /// <summary>
        /// Converts one BattleRole into FightRoleData: ids, side and position are copied,
        /// properties are built from the config group, HP is set, and captain, boss and skill lists
        /// are filled. Opening passive ids are gathered from every skill config found.
        /// </summary>
        public static FightRoleData BattleRoleToRoleData(BattleRole battleRole, int groupId, int leadpos, int side, int playType)
        {
            FightRoleData data = new FightRoleData();

            HeroData heroData = GC.Hero.Get(battleRole.heroID);
            data.HeroID = battleRole.heroID;
            data.OnlyId = battleRole.oid;
            data.Rid = battleRole.tid;
            data.Side = (byte)side;
            // Position becomes 1-based: pos 0 is stored as 1.
            data.Pos = (byte)(battleRole.pos + 1);
            data.Level = battleRole.lv;
            data.Star = battleRole.star;
            data.Race = (byte)heroData.Race;
            data.Name = heroData.Name;

            //通过SkillProperty数据初始化属性
            // 因为属性数据是由上往下计算，例如MaxHp派生与Hp，所以预先实例化Hp，则MaxHp可以找到该实例，而Hp实例化时，则不用再实例化MaxHp
            // 而Dictionary 是有序的，是先添加再按顺序查找，这也是为什么属性类需要该Dictionary参数，方便直接从字典查找，找不到才创建 
            List<SkillPropertyData> list = GC.SkillProperty.DataList;
            foreach (SkillPropertyData e in list)
            {
                // Only property rows of the given group create properties; a value of 0 or a
                // missing entry in battleRole.property leaves the default in place.
                if (e.GroupId != groupId) continue;
                PropertyBase pro = TryGetProperty(e.ProType, groupId, data.propertys);
                int val;
                battleRole.property.TryGetValue((int)e.ProType, out val);
                if (val != 0) pro.SetValue(val);
            }

            // The group must define Hp, MaxHp and MaxHpInit, since the dictionary indexer throws
            // KeyNotFoundException for a missing key.
            PropertyBase hp = data.propertys[PropertyType.Hp];
            hp.SetValue(battleRole.currhp);
            PropertyBase maxHp = data.propertys[PropertyType.MaxHp];
            PropertyBase maxHpinit = data.propertys[PropertyType.MaxHpInit];
            // Current max HP starts from its initial value, while Hp uses the role's current HP
            // from the BattleRole.
            maxHp.SetValue(maxHpinit.Value);
            data.MaxHp = new FixedNumeric(maxHp.Value);
            data.Hp = new FixedNumeric(battleRole.currhp);
            data.Operate = new FixedNumeric(0);
            data.Shield = new FixedNumeric(0);
            data.SealHp = new FixedNumeric(0);

            data.MainSuitSkill = battleRole.mainSuitSkill;
            data.SubSuitSkill = battleRole.subSuitSkill;
            // A role is captain when its pos equals the formation's leadpos; with leadpos 0 that
            // is the role at pos 0.
            data.Captain = battleRole.pos == leadpos;
            data.CaptainSkillId = 0;
            data.IsBoss = battleRole.isboos != 0;
            data.MonsterID = battleRole.monsterid;

            SkillAtkData captianConfig = GC.SkillAtk.Get(battleRole.captainSkill, 1);
            // Monster formations are looked up by monster id and position; when one has a skill
            // sequence, it is copied onto the role.
            MonsterFormatData monsterFormat = GC.MonsterFormat.Get(battleRole.monsterid, battleRole.pos);
            if (monsterFormat!= null && monsterFormat.SkillSequence.Count > 0)
            {
                data.SkillSequence.AddRange(monsterFormat.SkillSequence);
            }

            if (captianConfig != null)
            {
                List<int> unavailablePlayTypes = captianConfig.UnavailablePlayTypes;
                // Play type 0 or an empty exclusion list keeps the captain skill; otherwise it is
                // dropped when the play type is listed. With play type 3 and exclusions [3, 5],
                // CaptainSkillId becomes 0.
                data.CaptainSkillId = playType == 0? battleRole.captainSkill : (unavailablePlayTypes.Count == 0 ? battleRole.captainSkill : (unavailablePlayTypes.Contains(playType) ? 0 : battleRole.captainSkill));
                if (data.CaptainSkillId > 0)
                {
                    SkillAtkData captainCfg = GC.SkillAtk.Get(data.CaptainSkillId, 1);
                    // Only a kept captain skill adds its PassSkill ids to the opening passives.
                    data.OpeningPassSkills.AddRange(captainCfg.PassSkill);
                }
            }

            // Each normal skill is recorded with its level, and its PassSkill ids join the opening
            // passives; a missing config only logs an error.
            foreach (var skill in battleRole.normalSkill)
            {
                Skill skillData = new Skill();
                skillData.skillid = skill.skillID;
                skillData.lv = skill.skillLv;

                data.SkillsInfo.Add(skillData);
                SkillAtkData cfg = GC.SkillAtk.Get(skillData.skillid, skillData.lv);
                if (cfg == null) FightDebug.Error($"EmitOpeningPassSkills失败！找不到SkillAtk_{skillData.skillid}_{skillData.lv}");
                else data.OpeningPassSkills.AddRange(cfg.PassSkill);
            }

            foreach (var skill in battleRole.equipSkill)
            {
                Skill skillData = new Skill();
                skillData.skillid = skill.skillID;
                skillData.lv = skill.skillLv;

                data.EquipsSkillInfo.Add(skillData);
                SkillAtkData cfg = GC.SkillAtk.Get(skillData.skillid, skillData.lv);
                if (cfg == null) FightDebug.Error($"EmitOpeningPassSkills失败！找不到SkillAtk_{skillData.skillid}_{skillData.lv}");
                else data.OpeningPassSkills.AddRange(cfg.PassSkill);
            }

            // Before-fight skills also carry their param, which BeforeSkill and CreateRolesInit
            // set on the skill before emitting it.
            foreach (var skill in battleRole.battleBeforeSkill)
            {
                Skill skillData = new Skill();
                skillData.skillid = skill.skillID;
                skillData.lv = skill.skillLv;
                skillData.param = skill.param;

                data.BeforeSkillInfo.Add(skillData);
                SkillAtkData cfg = GC.SkillAtk.Get(skillData.skillid, skillData.lv);
                if (cfg == null) FightDebug.Error($"EmitOpeningPassSkills失败！找不到SkillAtk_{skillData.skillid}_{skillData.lv}");
                else data.OpeningPassSkills.AddRange(cfg.PassSkill);
            }

            return data;
        }
        /// <summary>
        /// 根据PropertyType获取角色对应属性实例
        /// </summary>
        public static PropertyBase TryGetProperty(PropertyType proType, int groupId, Dictionary<PropertyType, PropertyBase> pros)
        {
            // An existing instance is reused, so properties that depend on one another share
            // instances inside the same dictionary.
            if (pros.TryGetValue(proType, out PropertyBase res)) return res;

            SkillPropertyData data = GC.SkillProperty.Get(proType, groupId);

            // HP-related types get dedicated classes and are stored as soon as they are created.
            switch (proType)
            {
                case PropertyType.Hp:
                    res = new HP(data, pros, groupId);
                    break;
                case PropertyType.LostHp:
                    res = new LostHP(data, pros, groupId);
                    break;
                case PropertyType.LostPerHp:
                    res = new LostPerHP(data, pros, groupId);
                    break;
                case PropertyType.NowHpPer:
                    res = new NowHpPer(data, pros, groupId);
                    break;
                case PropertyType.MaxHp:
                    res = new NowMaxHP(data, pros, groupId);
                    break;
                case PropertyType.SealMaxHp:
                    res = new SealMaxHp(data, pros, groupId);
                    break;
            }
            if (res != null)
            {
                pros.Add(proType, res);
                return res;
            }
            // Other types are chosen by the config's ProLevel: 1 builds a PropertyBase and 2 a
            // Property.
            switch (data.ProLevel)
            {
                case 1:
                    res = new PropertyBase(data, pros, groupId);
                    break;
                case 2:
                    res = new Property(data, pros, groupId);
                    break;
            }
            pros.Add(proType, res);
            return res;
        }

        /// <summary>
        /// Loads team then systeam with the formation's own leadpos, so captains in both lists are
        /// flagged against the same position.
        /// </summary>
        public static void LoadRoles(ref List<FightRoleData> roles, DBBattleFormt formt, int groupId, byte side, int playType)
        {
            LoadRoles(ref roles, formt.team, groupId, formt.leadpos, side, playType);
            LoadRoles(ref roles, formt.systeam, groupId, formt.leadpos, side, playType);
        }
    }
}
