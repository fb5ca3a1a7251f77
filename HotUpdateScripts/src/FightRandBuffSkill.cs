/*
 * Picks one buff per target by weighted random draw and attaches it. SkillArgs starts with the
 * stack count and round, followed by (value, weight) pairs; a value under 1000 stands for a whole
 * group of buff configs, otherwise for a single buff id. The weighted list buffInfos is rebuilt on
 * each run, then every target gets its own draw, the add-buff events around Attach, and DoEffectSK
 * with Attach's success.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace HotUpdateScripts
{
	class FightRandBuffSkill : FightAfterSkill
	{
		/// <summary>
		/// One candidate in the weighted draw; a group value adds one entry per matching config.
		/// </summary>
		struct RandomBuffInfo
		{
			public int BuffID;
			public int Weight;              // 权重
		}

		private List<RandomBuffInfo> buffInfos = new List<RandomBuffInfo>();


		public FightRandBuffSkill(FightRole role, cfg.Game.SkillAfteratkData skillConf) : base(role, skillConf)
		{
		}
		protected override void DoLogic()
		{
			FightDebug.Log("RandBuff类技能执行逻辑...");
			buffInfos.Clear();
			int overlapNum = SkillArgs[0];
			int round = SkillArgs[1];

			int max = 0;

			// Reads pairs from index 2 onward; each added entry raises max, the upper bound of the
			// draw.
			for (int i = 2; i < SkillArgs.Count;)
			{
				int value = SkillArgs[i++];
				int weight = SkillArgs[i++];
				// Each buff in the group gets the full pair weight, so a group of 3 with weight 10
				// adds 30 to max.
				if (value < 1000)
				{
					var skillBuffs = GetSkillBuffs(value);

					foreach (cfg.Game.SkillBuffData buffConf in skillBuffs)
					{
						RandomBuffInfo info = new RandomBuffInfo()
						{
							BuffID = buffConf.Id,
							Weight = weight
						};
						buffInfos.Add(info);
						max += weight;
					}
				}
				else
				{
					RandomBuffInfo info = new RandomBuffInfo()
					{
						BuffID = value,
						Weight = weight
					};
					buffInfos.Add(info);
					max += weight;
				}
			}

			Targets.ForEach(target =>
			{
				// 开始随机
				int randVal = OwnerRole.FightBase.Rand(1, max);
				int tmp = 0;        // 当前权重和
				int buffID = 0;
				foreach (var info in buffInfos)
				{
					buffID = info.BuffID;
					tmp += info.Weight;
					if (randVal < tmp)
					{
						break;
					}
				}

				OwnerRole.FightBase.Eventer.OnPreAddBuff.Emit(OwnerRole, target, buffID, AfterSkillConf.Id, this);
				// Attached with 1000, the configured stack count and round, and a value of 0.
				var effect = target.Data.BuffStore.Attach(this, buffID, 1000, overlapNum, round, 0, false);
				bool succ = effect.Item1 == EffectTipsType.NONE;
				OwnerRole.FightBase.Eventer.OnAddBuffEnd.Emit(OwnerRole, target, buffID, succ, AfterSkillConf.Id, effect.Item2, this);

				DoEffectSK(succ, target);
			});     // Targets 循环
		}

		/// <summary>
		/// 获取技能buff列表
		/// </summary>
		/// <returns></returns>
		private List<cfg.Game.SkillBuffData> GetSkillBuffs(int type)
		{
			// Collects every SkillBuff config in one category: type under 20 matches configs whose
			// Effect list contains it as a BuffEffectType, otherwise configs whose BuffType equals
			// it.
			var skillBuffs = new List<cfg.Game.SkillBuffData>();
			var skillBuffList = FightBase.GC.SkillBuff.DataList;

			if (type < 20)          // BuffEffectType值没有超过20个，BuffType值都是大于20的
			{
				var bType = (cfg.Game.BuffEffectType)(type);
				foreach (var conf in skillBuffList)
				{
					if (conf.Effect.Contains(bType))
						skillBuffs.Add(conf);
				}
			}
			else
			{
				var bType = (cfg.Game.BuffType)(type);
				foreach (var conf in skillBuffList)
				{
					if (conf.BuffType == bType)
						skillBuffs.Add(conf);
				}
			}
			return skillBuffs;
		}
	}
}
