/*
 * Holds the fight's event entities keyed by config id. The constructor adds a fixed event with id
 * 15. InitEvents adds the fight's configured events and tells the client about teach tasks up
 * front. GetCompleteTasks reports the finished teach tasks, and Clear unregisters all entities.
 */
using System.Collections.Generic;

namespace HotUpdateScripts
{
    public class FightGlobalEventMgr
    {
        public FightBase FightBase;
        private Dictionary<int, FightEventEntity> EventDic = new Dictionary<int, FightEventEntity>();
        public FightGlobalEventMgr(FightBase fightBase)
        {
            FightBase = fightBase;
            //固定事件
            EventDic.Add(15, new FightEventEntity(FightBase.GC.FightGlobalEvent.Get(15), this));
        }

        public void InitEvents(List<int> events)
        {
            var teachTaskList = new ComTeachTaskList();
            foreach (var id in events)
            {
                // Id 0 is skipped. Dictionary.Add throws on a repeated id, including 15, which the
                // constructor has already added.
                if (id == 0) continue;
                var conf = FightBase.GC.FightGlobalEvent.Get(id);
                FightEventEntity entity = new FightEventEntity(conf, this);
                EventDic.Add(id, entity);
                //教学总步骤需要提前告知客户端
                if (conf.Execution != cfg.Game.BattleExecutionType.TeachTask) continue;
                // count is left unset because no event has happened yet. complete takes ResultInv,
                // which matches IsCompleted at zero successes when Count is above 0.
                ComTeachTask task = new ComTeachTask {id = id, target =  conf.Count, complete = conf.ResultInv};
                teachTaskList.tasks.Add(task);
            }

            // The list is sent even when it holds no tasks.
            FightBase.SendCmd(teachTaskList);
        }

        public int[] GetCompleteTasks()
        {
            var temp = new List<int>();
            foreach (var kv in EventDic)
            {
                var value = kv.Value;
                if (value.EventConf.Execution != cfg.Game.BattleExecutionType.TeachTask) continue;
                if (value.IsCompleted())
                    temp.Add(value.EventConf.Id);
            }

            return temp.ToArray();
        }

        public void Clear()
        {
            foreach (var kv in EventDic)
            {
                kv.Value.Clear();
            }
            EventDic.Clear();
        }
    }
}
