/*
 * Tracks one configured fight event. The constructor registers a callback with the fight's Eventer
 * and keeps the returned checker. Each callback counts a success and then runs the action, if any,
 * chosen from the config's Execution type. The actions send commands for teach progress, stories,
 * guides, role creation or effects through FightBase.SendCmd, or set the next wave. When the count
 * reaches the configured Count the entity unregisters itself, while a Count of 0 resets the
 * counter and keeps listening.
 */
using cfg.Game;
using System;

namespace HotUpdateScripts
{
    internal class FightEventEntity
    {
        public FightGlobalEventData EventConf { get; private set; }
        public int SucceedCount { get; private set; }
        private FightGlobalEventMgr EventMgr;
        private EventChecker Checker;
        /// <summary>
        /// InitExecution chooses this once. It stays null for an Execution type with no case, and
        /// then events are only counted.
        /// </summary>
        protected Action<ISkill> Execution;
        public FightEventEntity(FightGlobalEventData teachTask, FightGlobalEventMgr mgr)
        {
            EventMgr = mgr;
            EventConf = teachTask;
            // Checker is the handle that Clear later passes to UnRegister.
            Checker = mgr.FightBase.Eventer.Register(teachTask, OnEvent);
            InitExecution();
        }

        private void OnEvent(ISkill log)
        {
            // The counter rises before the action runs, so the action sees the count including
            // this event. For example, with Count 3 the third event gives SucceedCount 3, which
            // fires the actions that wait for SucceedCount == Count.
            SucceedCount++;
            Execution?.Invoke(log);
            if (SucceedCount == EventConf.Count || EventConf.Count == 0)
            {
                FightDebug.Error($"事件完成{EventConf.Id}已经完成");
                // Count 0 marks a repeating event: the counter returns to 0 and the checker stays
                // registered. Otherwise the event stops firing after Clear.
                if (EventConf.Count == 0)
                {
                    SucceedCount = 0;
                }
                else
                    Clear();
            }
        }
        //执行实体
        private void InitExecution()
        {
            Execution = null;
            switch (EventConf.Execution)
            {
                case BattleExecutionType.TeachTask:
                    Execution = ExecuteTeachTask;
                    break;
                case BattleExecutionType.RebirthAssistRole:
                    Execution = ExecuteAfterSkill;
                    break;
                case BattleExecutionType.TeachStory:
                    Execution = ExecuteStory;
                    break;
                case BattleExecutionType.EnterScene:
                    Execution = ExecuteAssistRoleEnter;
                    break;
                case BattleExecutionType.TeachGuide:
                    Execution = ExecuteGuide;
                    break;
                case BattleExecutionType.EnterNextWave:
                    Execution = EnterNextWave;
                    break;
            }
        }

        public bool IsCompleted()
        {
            // ResultInv flips the test. With Count 2 and ResultInv false, the task is complete at
            // 2 or more successes; with ResultInv true, it is complete while fewer than 2 have
            // happened.
            return EventConf.ResultInv ? SucceedCount < EventConf.Count : SucceedCount >= EventConf.Count;
        }

        public void Clear()
        {
            // The null check makes a repeated Clear harmless, since both OnEvent and
            // FightGlobalEventMgr.Clear can reach here.
            if (Checker != null)
            {
                EventMgr.FightBase.Eventer.UnRegister(Checker);
                Checker = null;
            }
        }
        //执行任务
        private void ExecuteTeachTask(ISkill log)
        {
            // Unlike the other actions, this one sends progress on every event and not only when
            // the count is reached, so the client sees each step.
            ComTeachTask comCmd = new ComTeachTask();
            comCmd.id = EventConf.Id;
            comCmd.count = SucceedCount;
            comCmd.target = EventConf.Count;
            comCmd.complete = IsCompleted();
            EventMgr.FightBase.SendCmd(comCmd);
        }
        //执行复活副技能
        private void ExecuteAfterSkill(ISkill log)
        {
            if (SucceedCount != EventConf.Count) return;
            // Args layout: [0] is the side, with 0 meaning any side; [1] is the hero id, with "0"
            // meaning any hero; [2] is the after-skill id; [3] (node path) and [4] (effect name)
            // are optional. int.Parse throws FormatException on non-numeric text.
            int side = int.Parse(EventConf.Args[0]);
            var heroID = EventConf.Args[1];
            var skillID = int.Parse(EventConf.Args[2]);
            var roles = EventMgr.FightBase.Roles.FindAll(o => (side == 0 || o.Data.Side == side) && (heroID == "0" || o.Data.HeroID == heroID));
            if (roles == null || roles.Count == 0)
            {
                FightDebug.Error($"事件配置{EventConf.Id},配置参数不对没有找到该英雄side={side}，heroId={heroID}");
                return;
            }
            foreach (var role in roles)
            {
                FightAfterSkill skill = role.GetAfterAtk(skillID);
                // A role without this after-skill is skipped, and the roles that follow still run.
                if (skill == null) continue;
                FightDebug.Log($"{role.Data.Rid}执行触发事件执行子技能{skillID}");
                if (skill.Emit(null))
                {
                    skill.SendExtraEffect();
                }
            }

            // The effect is sent only when both the path and the name are present. It is sent
            // after the role loop even if every matched role lacked the skill.
            if (EventConf.Args.Count >= 5)
            {
                string nodePath = EventConf.Args[3];
                string effectName = EventConf.Args[4];
                ComPlayEffect comCmd = new ComPlayEffect {effectName = effectName, nodePath = nodePath};
                EventMgr.FightBase.SendCmd(comCmd);
            }
        }
        //执行剧情
        private void ExecuteStory(ISkill log)
        {
            if (SucceedCount != EventConf.Count) return;
            ComStory comCmd = new ComStory();
            comCmd.id = EventConf.Id;
            comCmd.storyId = int.Parse(EventConf.Args[0]);
            FightDebug.Log($"执行剧情{comCmd.storyId}");
            EventMgr.FightBase.SendCmd(comCmd);
        }
        //执行助战角色入场
        private void ExecuteAssistRoleEnter(ISkill log)
        {
            // This log runs on every event, before the count check below.
            FightDebug.Log($"执行助战角色进场 事件ID={EventConf.Id}");
            if (SucceedCount != EventConf.Count) return;
            ComCreateRoles comCmd = new ComCreateRoles();
            // TryParse leaves side at 0 when Args[0] is not a number, and any side other than 1
            // takes the enemy backup list.
            int.TryParse(EventConf.Args[0], out int side);
            comCmd.side = side;
            comCmd.playType = EventMgr.FightBase.PlayType;
            comCmd.roles = new System.Collections.Generic.List<BattleRole>();
            System.Collections.Generic.List<BattleRole> backup = side == 1 ? EventMgr.FightBase.OwnBackup : EventMgr.FightBase.EnemyBackup;
            System.Collections.Generic.List<FightRoleData> fightRoleDatas = new System.Collections.Generic.List<FightRoleData>();
            foreach (var role in backup)
            {
                FightRole fightRole = new FightRole();
                FightRoleData fightRoleData = FightBase.BattleRoleToRoleData(role, EventMgr.FightBase.ReadyCfg.PropertyGroupID, 0, side, EventMgr.FightBase.PlayType);
                fightRoleDatas.Add(fightRoleData);
                fightRole.Initialize(fightRoleData);
                EventMgr.FightBase.AddRole(fightRole);
                comCmd.roles.Add(role);
                // entryRid is overwritten on each pass, so it ends as the Rid of the last backup
                // role.
                comCmd.entryRid = fightRoleData.Rid;
            }
            // Emptying the backup list means a later run of this action creates no roles.
            backup.Clear();
            EventMgr.FightBase.SendCmd(comCmd);
            // The create command is sent before CreateRolesInit runs on the new role data.
            EventMgr.FightBase.CreateRolesInit(fightRoleDatas);
        }
        //执行引导
        private void ExecuteGuide(ISkill log)
        {
            if (SucceedCount != EventConf.Count) return;
            ComGuide comCmd = new ComGuide();
            comCmd.id = EventConf.Id;
            comCmd.guideId = int.Parse(EventConf.Args[0]);
            EventMgr.FightBase.SendCmd(comCmd);
        }

        //执行进入下一波
        private void EnterNextWave(ISkill skill)
        {
            if (SucceedCount != EventConf.Count) return;
            // This only stores the wave number from Args[0] on FightBase; nothing else happens
            // here.
            EventMgr.FightBase.nextWave = int.Parse(EventConf.Args[0]);
        }
    }
}
