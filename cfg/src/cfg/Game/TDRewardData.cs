/*
 * Holds one reward-pool row: an Id, two lists of atn entries, and two display texts with their
 * localization keys. Each list element is built by its own Deserializeatn. Resolve and
 * TranslateText walk both lists, and TranslateText then replaces the two strings.
 */
namespace cfg.Game
{
	 
/// <summary>
/// 奖励池表excel
/// </summary>
public sealed class TDRewardData : Bright.Config.BeanBase 
{
	/// <summary>
	/// Fields are read in serialized order, and each list is a size prefix followed by that many
	/// atn entries.
	/// </summary>
	public TDRewardData(Bright.Serialization.ByteBuf _buf) 
	{
		// After Id, each list uses n as both its capacity and the number of entries read. n is the
		// smaller of the stored count and _buf.Size. A count of 0 still produces an empty list,
		// never null.
		Id = _buf.ReadInt();
		{ int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Reward = new System.Collections.Generic.List<cfg.Game.atn>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e;  _e = cfg.Game.atn.Deserializeatn(_buf); Reward.Add(_e);}}
		{ int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Firstreward = new System.Collections.Generic.List<cfg.Game.atn>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e;  _e = cfg.Game.atn.Deserializeatn(_buf); Firstreward.Add(_e);}}
		// Each localization key is read just before its text; TranslateText relies on this
		// pairing.
		Describe_l10n_key = _buf.ReadString();
		Describe = _buf.ReadString();
		Monstershow_l10n_key = _buf.ReadString();
		Monstershow = _buf.ReadString();
	}

	public static TDRewardData DeserializeTDRewardData(Bright.Serialization.ByteBuf _buf)
	{
		return new Game.TDRewardData(_buf);
	}

	/// <summary>
	/// 消灭怪物数
	/// </summary>
	public int Id { get; private set; }
	/// <summary>
	/// 奖励套装
	/// </summary>
	public System.Collections.Generic.List<cfg.Game.atn> Reward { get; private set; }
	/// <summary>
	/// 首领奖励
	/// </summary>
	public System.Collections.Generic.List<cfg.Game.atn> Firstreward { get; private set; }
	/// <summary>
	/// 消息描述
	/// </summary>
	public string Describe { get; private set; }
	public string Describe_l10n_key { get; }
	/// <summary>
	/// 怪物显示标题
	/// </summary>
	public string Monstershow { get; private set; }
	public string Monstershow_l10n_key { get; }
	
	public const int __ID__ = 8107621;
	public override int GetTypeId() => __ID__;

	public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
	{
		// The ?. operator skips null entries. The lists themselves are always created by the
		// constructor.
		foreach(var _e in Reward) { _e?.Resolve(_tables); }
		foreach(var _e in Firstreward) { _e?.Resolve(_tables); }
	}

	public void TranslateText(System.Func<string, string, string> translator)
	{
		foreach(var _e in Reward) { _e?.TranslateText(translator); }
		foreach(var _e in Firstreward) { _e?.TranslateText(translator); }
	    // Runs after the list entries are translated; each string becomes translator(key, current
	    // text).
	    Describe = translator(Describe_l10n_key, Describe);
	    Monstershow = translator(Monstershow_l10n_key, Monstershow);
	}

   	public override string ToString()
	{
		// Lists are printed through StringUtil.CollectionToString, and the localization keys are
		// left out.
		return "{ "
			+ "Id:" + Id + ","
			+ "Reward:" + Bright.Common.StringUtil.CollectionToString(Reward) + ","
			+ "Firstreward:" + Bright.Common.StringUtil.CollectionToString(Firstreward) + ","
			+ "Describe:" + Describe + ","
			+ "Monstershow:" + Monstershow + ","
		+ "}";
	}
}
}
