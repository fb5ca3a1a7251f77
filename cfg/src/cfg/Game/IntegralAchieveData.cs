/*
 * Deserializes one achievement row: Id, Type, a localized Des with its key, an atn list Reward,
 * then Taskid and Yihuagroup, in the order the bytes were written. Resolve forwards only to
 * Reward. TranslateText rewrites Des and forwards the translator to Reward. The constructor always
 * creates Reward, so both loops see a list and skip only null elements.
 */
namespace cfg.Game
{
public sealed class IntegralAchieveData :  Bright.Config.BeanBase 
{
	public IntegralAchieveData(Bright.Serialization.ByteBuf _buf) 
	{
		Id = _buf.ReadInt();
		Type = _buf.ReadInt();
		// The key comes right before its text, and TranslateText later uses the pair together.
		Des_l10n_key = _buf.ReadString();
		Des = _buf.ReadString();
		{ int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); Reward = new System.Collections.Generic.List<atn>(__n0); for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { atn _e0;  _e0 = atn.Deserializeatn(_buf); Reward.Add(_e0);} }
		Taskid = _buf.ReadInt();
		Yihuagroup = _buf.ReadInt();
	}

	public static IntegralAchieveData DeserializeIntegralAchieveData(Bright.Serialization.ByteBuf _buf)
	{
		return new Game.IntegralAchieveData(_buf);
	}

	/// <summary>
	/// 成就ID
	/// </summary>
	public int Id { get; private set; }
	/// <summary>
	/// 条件
	/// </summary>
	public int Type { get; private set; }
	/// <summary>
	/// 文字描述
	/// </summary>
	public string Des { get; private set; }
	/// <summary>
	/// This property is get-only and set only in the constructor; translation reads it but does not
	/// change it.
	/// </summary>
	public string Des_l10n_key { get; }
	/// <summary>
	/// 成就奖励
	/// </summary>
	public System.Collections.Generic.List<atn> Reward { get; private set; }
	/// <summary>
	/// 跳转任务
	/// </summary>
	public int Taskid { get; private set; }
	/// <summary>
	/// 彩蛋组
	/// </summary>
	public int Yihuagroup { get; private set; }

	public const int __ID__ = -1383728045;
	public override int GetTypeId() => __ID__;

	public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
	{
		foreach (var _e in Reward) { _e?.Resolve(_tables); }
	}

	public void TranslateText(System.Func<string, string, string> translator)
	{
		// Des becomes translator(key, current Des), so a repeated call passes already translated
		// text as the fallback.
		Des = translator(Des_l10n_key, Des);
		foreach (var _e in Reward) { _e?.TranslateText(translator); }
	}

	public override string ToString()
	{
		// Des_l10n_key is omitted, and every field, the last included, ends with a comma.
		return "{ "
		+ "Id:" + Id + ","
		+ "Type:" + Type + ","
		+ "Des:" + Des + ","
		+ "Reward:" + Bright.Common.StringUtil.CollectionToString(Reward) + ","
		+ "Taskid:" + Taskid + ","
		+ "Yihuagroup:" + Yihuagroup + ","
		+ "}";
	}
}
}
