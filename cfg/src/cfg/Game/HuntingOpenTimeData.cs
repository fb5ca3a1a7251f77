/*
 * Deserializes one row keyed by Type: an int list Opentime, three localized texts, each preceded
 * by its key, and three plain strings Bg, Icon and BossIcon. The read order is fixed by the
 * written bytes. Resolve has nothing to resolve because the row holds no nested elements.
 * TranslateText rewrites only Name, Introduce and Opentimetext. Bg, Icon and BossIcon have no key
 * and are left unchanged.
 */
namespace cfg.Game
{
public sealed class HuntingOpenTimeData :  Bright.Config.BeanBase 
{
	public HuntingOpenTimeData(Bright.Serialization.ByteBuf _buf) 
	{
		// Type is the first field read, and HuntingOpenTime uses it as the dictionary key.
		Type = _buf.ReadInt();
		{ int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); Opentime = new System.Collections.Generic.List<int>(__n0); for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { int _e0;  _e0 = _buf.ReadInt(); Opentime.Add(_e0);} }
		// Each localized field is stored as a key followed by its text, so the two reads of each
		// pair must stay together and in this order.
		Name_l10n_key = _buf.ReadString();
		Name = _buf.ReadString();
		Introduce_l10n_key = _buf.ReadString();
		Introduce = _buf.ReadString();
		Opentimetext_l10n_key = _buf.ReadString();
		Opentimetext = _buf.ReadString();
		// These three strings have no localization key and are never passed to the translator.
		Bg = _buf.ReadString();
		Icon = _buf.ReadString();
		BossIcon = _buf.ReadString();
	}

	public static HuntingOpenTimeData DeserializeHuntingOpenTimeData(Bright.Serialization.ByteBuf _buf)
	{
		return new Game.HuntingOpenTimeData(_buf);
	}

	/// <summary>
	/// 表现形式 统一读狩猎类型表
	/// </summary>
	public int Type { get; private set; }
	/// <summary>
	/// 开放时间
	/// </summary>
	public System.Collections.Generic.List<int> Opentime { get; private set; }
	/// <summary>
	/// 类型名
	/// </summary>
	public string Name { get; private set; }
	/// <summary>
	/// The get-only key properties are set only in the constructor and stay unchanged through
	/// translation.
	/// </summary>
	public string Name_l10n_key { get; }
	/// <summary>
	/// 类型简介
	/// </summary>
	public string Introduce { get; private set; }
	public string Introduce_l10n_key { get; }
	/// <summary>
	/// 开放时间文本
	/// </summary>
	public string Opentimetext { get; private set; }
	public string Opentimetext_l10n_key { get; }
	/// <summary>
	/// 背景美术
	/// </summary>
	public string Bg { get; private set; }
	/// <summary>
	/// 类型图片
	/// </summary>
	public string Icon { get; private set; }
	/// <summary>
	/// BOSS图片X
	/// </summary>
	public string BossIcon { get; private set; }

	public const int __ID__ = 1854578068;
	public override int GetTypeId() => __ID__;

	public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
	{
	}

	/// <summary>
	/// Each text is replaced by translator(its key, its current value). A second call therefore
	/// receives already translated text as the fallback.
	/// </summary>
	public void TranslateText(System.Func<string, string, string> translator)
	{
		Name = translator(Name_l10n_key, Name);
		Introduce = translator(Introduce_l10n_key, Introduce);
		Opentimetext = translator(Opentimetext_l10n_key, Opentimetext);
	}

	public override string ToString()
	{
		// The three key properties are omitted, and a comma follows every field including the
		// last.
		return "{ "
		+ "Type:" + Type + ","
		+ "Opentime:" + Bright.Common.StringUtil.CollectionToString(Opentime) + ","
		+ "Name:" + Name + ","
		+ "Introduce:" + Introduce + ","
		+ "Opentimetext:" + Opentimetext + ","
		+ "Bg:" + Bg + ","
		+ "Icon:" + Icon + ","
		+ "BossIcon:" + BossIcon + ","
		+ "}";
	}
}
}
