/*
 * Deserializes one hunting boss row from a ByteBuf into scalar ints, one localized name, two int
 * lists and four atn lists, in a fixed order that must match the written bytes. HuntingBoss
 * creates rows through DeserializeHuntingBossData and indexes them by Type and Difficulty. Resolve
 * and TranslateText reach only the four atn lists, plus Name for translation. SweepOpenId, Boss
 * and the scalar fields are never forwarded anywhere. Every list is created in the constructor, so
 * later loops see no null lists.
 */
namespace cfg.Game
{
public sealed class HuntingBossData :  Bright.Config.BeanBase 
{
	public HuntingBossData(Bright.Serialization.ByteBuf _buf) 
	{
		// Each read advances the buffer, so moving or removing a line misaligns every field after
		// it.
		Id = _buf.ReadInt();
		Type = _buf.ReadInt();
		// The key is read before the text it belongs to; TranslateText later passes both to the
		// translator.
		Name_l10n_key = _buf.ReadString();
		Name = _buf.ReadString();
		Difficulty = _buf.ReadInt();
		SweepId = _buf.ReadInt();
		{ int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); SweepOpenId = new System.Collections.Generic.List<int>(__n0); for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { int _e0;  _e0 = _buf.ReadInt(); SweepOpenId.Add(_e0);} }
		BattleReadyID = _buf.ReadInt();
		{ int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); Firstprize = new System.Collections.Generic.List<atn>(__n0); for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { atn _e0;  _e0 = atn.Deserializeatn(_buf); Firstprize.Add(_e0);} }
		{ int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); Dropshow = new System.Collections.Generic.List<atn>(__n0); for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { atn _e0;  _e0 = atn.Deserializeatn(_buf); Dropshow.Add(_e0);} }
		Drop = _buf.ReadInt();
		Heroexp = _buf.ReadInt();
		Bossmodel = _buf.ReadInt();
		{ int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); Boss = new System.Collections.Generic.List<int>(__n0); for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { int _e0;  _e0 = _buf.ReadInt(); Boss.Add(_e0);} }
		{ int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); PsConsume = new System.Collections.Generic.List<atn>(__n0); for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { atn _e0;  _e0 = atn.Deserializeatn(_buf); PsConsume.Add(_e0);} }
		{ int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); PsMg = new System.Collections.Generic.List<atn>(__n0); for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { atn _e0;  _e0 = atn.Deserializeatn(_buf); PsMg.Add(_e0);} }
		Captionrecommend = _buf.ReadInt();
	}

	/// <summary>
	/// Static factory that HuntingBoss calls for each row; it only forwards to the constructor.
	/// </summary>
	public static HuntingBossData DeserializeHuntingBossData(Bright.Serialization.ByteBuf _buf)
	{
		return new Game.HuntingBossData(_buf);
	}

	/// <summary>
	/// key - 狩猎目标 - 防重复
	/// </summary>
	public int Id { get; private set; }
	/// <summary>
	/// 所属狩猎类型（读狩猎开放时间表）
	/// </summary>
	public int Type { get; private set; }
	/// <summary>
	/// 名字
	/// </summary>
	public string Name { get; private set; }
	/// <summary>
	/// This property is get-only and set only in the constructor. TranslateText reads it as the
	/// lookup key and leaves it unchanged.
	/// </summary>
	public string Name_l10n_key { get; }
	/// <summary>
	/// 难度 - 1~3等
	/// </summary>
	public int Difficulty { get; private set; }
	/// <summary>
	/// 扫荡消耗 - 挑战券
	/// </summary>
	public int SweepId { get; private set; }
	/// <summary>
	/// 扫荡 - BOSS开放时间
	/// </summary>
	public System.Collections.Generic.List<int> SweepOpenId { get; private set; }
	/// <summary>
	/// BOSS挑战前搭配阵容 - 读已编辑的序列号模板
	/// PS阵容来源只取竞技场阵容
	/// </summary>
	public int BattleReadyID { get; private set; }
	/// <summary>
	/// 首杀奖励&lt;奖励ID与个数&gt;
	/// </summary>
	public System.Collections.Generic.List<atn> Firstprize { get; private set; }
	/// <summary>
	/// 掉落显示ID
	/// </summary>
	public System.Collections.Generic.List<atn> Dropshow { get; private set; }
	/// <summary>
	/// 击杀掉落
	/// </summary>
	public int Drop { get; private set; }
	/// <summary>
	/// 英雄经验
	/// </summary>
	public int Heroexp { get; private set; }
	/// <summary>
	/// Boss模型
	/// </summary>
	public int Bossmodel { get; private set; }
	/// <summary>
	/// Boss阵容组
	/// </summary>
	public System.Collections.Generic.List<int> Boss { get; private set; }
	/// <summary>
	/// 扫荡消耗 -PS扫荡券
	/// 满星礼包外的其他奖励中不再出现额外PS 
	/// PS伙伴满星后 每次首通（竞技场除外）有10%概率拿到 固定数量的PS，前期 是 1 个，暂不能超过2 个；PS灵魂石的消耗为15天的人物战力。
	/// </summary>
	public System.Collections.Generic.List<atn> PsConsume { get; private set; }
	/// <summary>
	/// 同【战斗奖励】中字段，读奖励ID竞技场用
	/// </summary>
	public System.Collections.Generic.List<atn> PsMg { get; private set; }
	/// <summary>
	/// 推荐战力
	/// </summary>
	public int Captionrecommend { get; private set; }

	public const int __ID__ = -450881718;
	public override int GetTypeId() => __ID__;

	/// <summary>
	/// Visits Firstprize, Dropshow, PsConsume and PsMg in that order, skipping null elements; the
	/// int lists have nothing to resolve.
	/// </summary>
	public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
	{
		foreach (var _e in Firstprize) { _e?.Resolve(_tables); }
		foreach (var _e in Dropshow) { _e?.Resolve(_tables); }
		foreach (var _e in PsConsume) { _e?.Resolve(_tables); }
		foreach (var _e in PsMg) { _e?.Resolve(_tables); }
	}

	public void TranslateText(System.Func<string, string, string> translator)
	{
		// Name is replaced by translator(key, current Name), so calling this twice passes the
		// already translated name as the fallback.
		Name = translator(Name_l10n_key, Name);
		foreach (var _e in Firstprize) { _e?.TranslateText(translator); }
		foreach (var _e in Dropshow) { _e?.TranslateText(translator); }
		foreach (var _e in PsConsume) { _e?.TranslateText(translator); }
		foreach (var _e in PsMg) { _e?.TranslateText(translator); }
	}

	public override string ToString()
	{
		// Name_l10n_key is omitted, and a comma follows every field including the last.
		return "{ "
		+ "Id:" + Id + ","
		+ "Type:" + Type + ","
		+ "Name:" + Name + ","
		+ "Difficulty:" + Difficulty + ","
		+ "SweepId:" + SweepId + ","
		+ "SweepOpenId:" + Bright.Common.StringUtil.CollectionToString(SweepOpenId) + ","
		+ "BattleReadyID:" + BattleReadyID + ","
		+ "Firstprize:" + Bright.Common.StringUtil.CollectionToString(Firstprize) + ","
		+ "Dropshow:" + Bright.Common.StringUtil.CollectionToString(Dropshow) + ","
		+ "Drop:" + Drop + ","
		+ "Heroexp:" + Heroexp + ","
		+ "Bossmodel:" + Bossmodel + ","
		+ "Boss:" + Bright.Common.StringUtil.CollectionToString(Boss) + ","
		+ "PsConsume:" + Bright.Common.StringUtil.CollectionToString(PsConsume) + ","
		+ "PsMg:" + Bright.Common.StringUtil.CollectionToString(PsMg) + ","
		+ "Captionrecommend:" + Captionrecommend + ","
		+ "}";
	}
}
}
