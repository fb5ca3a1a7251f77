/*
 * Reads one configuration row from a ByteBuf field by field, then exposes the values as properties
 * that only this class can set. The read order is fixed and must match the order the bytes were
 * written. After construction, Resolve passes the table dictionary to each atn in CostItem and
 * each atr in Upgrade. TranslateText replaces Name with the translator's result and forwards the
 * translator to the same two lists. The constructor always creates all three lists, so the later
 * loops never see a null list; they skip only null elements.
 */
namespace cfg.Game
{
public sealed class HoroscopeData :  Bright.Config.BeanBase 
{
	public HoroscopeData(Bright.Serialization.ByteBuf _buf) 
	{
		// Every read advances the buffer, so reordering or dropping any of these lines shifts
		// every later field onto the wrong bytes.
		Id = _buf.ReadInt();
		Type = (cfg.TEnum.HoroscopeType)_buf.ReadInt();
		Subtype = _buf.ReadInt();
		NodeId = _buf.ReadInt();
		{ int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); Front = new System.Collections.Generic.List<int>(__n0); for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { int _e0;  _e0 = _buf.ReadInt(); Front.Add(_e0);} }
		NodeType = _buf.ReadInt();
		PreNode = _buf.ReadInt();
		NodeDirection = _buf.ReadInt();
		NodeLong = _buf.ReadInt();
		// The localization key is read just before the text it belongs to, and TranslateText later
		// uses the two together.
		Name_l10n_key = _buf.ReadString();
		Name = _buf.ReadString();
		Comicon = _buf.ReadString();
		Lv = _buf.ReadInt();
		{ int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); CostItem = new System.Collections.Generic.List<atn>(__n0); for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { atn _e0;  _e0 = atn.Deserializeatn(_buf); CostItem.Add(_e0);} }
		AddGroup = (cfg.TEnum.EAddGroup)_buf.ReadInt();
		AddClassify = (cfg.TEnum.ERace)_buf.ReadInt();
		{ int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); Upgrade = new System.Collections.Generic.List<atr>(__n0); for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { atr _e0;  _e0 = atr.Deserializeatr(_buf); Upgrade.Add(_e0);} }
	}

	public static HoroscopeData DeserializeHoroscopeData(Bright.Serialization.ByteBuf _buf)
	{
		return new Game.HoroscopeData(_buf);
	}

	/// <summary>
	/// id
	/// </summary>
	public int Id { get; private set; }
	/// <summary>
	/// 属相
	/// </summary>
	public cfg.TEnum.HoroscopeType Type { get; private set; }
	/// <summary>
	/// 五行属性
	/// </summary>
	public int Subtype { get; private set; }
	/// <summary>
	/// 节点ID
	/// </summary>
	public int NodeId { get; private set; }
	/// <summary>
	/// 前置节点
	/// </summary>
	public System.Collections.Generic.List<int> Front { get; private set; }
	/// <summary>
	/// 节点类型
	/// </summary>
	public int NodeType { get; private set; }
	/// <summary>
	/// 父节点
	/// </summary>
	public int PreNode { get; private set; }
	/// <summary>
	/// 节点方向
	/// </summary>
	public int NodeDirection { get; private set; }
	/// <summary>
	/// 节点长度
	/// </summary>
	public int NodeLong { get; private set; }
	/// <summary>
	/// 节点名
	/// </summary>
	public string Name { get; private set; }
	/// <summary>
	/// This property is get-only, so only the constructor can set it. TranslateText reads it but
	/// never changes it, unlike Name.
	/// </summary>
	public string Name_l10n_key { get; }
	/// <summary>
	/// icon
	/// </summary>
	public string Comicon { get; private set; }
	/// <summary>
	/// 所需等级
	/// </summary>
	public int Lv { get; private set; }
	/// <summary>
	/// 所需货币
	/// </summary>
	public System.Collections.Generic.List<atn> CostItem { get; private set; }
	/// <summary>
	/// 加成群体
	/// </summary>
	public cfg.TEnum.EAddGroup AddGroup { get; private set; }
	/// <summary>
	/// 加成属性列表
	/// </summary>
	public cfg.TEnum.ERace AddClassify { get; private set; }
	/// <summary>
	/// 升品
	/// </summary>
	public System.Collections.Generic.List<atr> Upgrade { get; private set; }

	public const int __ID__ = 1230895646;
	public override int GetTypeId() => __ID__;

	/// <summary>
	/// Forwards the tables to every non-null element of CostItem and Upgrade. The int list Front
	/// and the scalar fields are not visited.
	/// </summary>
	public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
	{
		foreach (var _e in CostItem) { _e?.Resolve(_tables); }
		foreach (var _e in Upgrade) { _e?.Resolve(_tables); }
	}

	public void TranslateText(System.Func<string, string, string> translator)
	{
		// Name is overwritten with translator(key, current Name), so a second call passes the
		// already translated text as the second argument.
		Name = translator(Name_l10n_key, Name);
		foreach (var _e in CostItem) { _e?.TranslateText(translator); }
		foreach (var _e in Upgrade) { _e?.TranslateText(translator); }
	}

	public override string ToString()
	{
		// Name_l10n_key is left out of this text, and every field, the last one included, is
		// followed by a comma.
		return "{ "
		+ "Id:" + Id + ","
		+ "Type:" + Type + ","
		+ "Subtype:" + Subtype + ","
		+ "NodeId:" + NodeId + ","
		+ "Front:" + Bright.Common.StringUtil.CollectionToString(Front) + ","
		+ "NodeType:" + NodeType + ","
		+ "PreNode:" + PreNode + ","
		+ "NodeDirection:" + NodeDirection + ","
		+ "NodeLong:" + NodeLong + ","
		+ "Name:" + Name + ","
		+ "Comicon:" + Comicon + ","
		+ "Lv:" + Lv + ","
		+ "CostItem:" + Bright.Common.StringUtil.CollectionToString(CostItem) + ","
		+ "AddGroup:" + AddGroup + ","
		+ "AddClassify:" + AddClassify + ","
		+ "Upgrade:" + Bright.Common.StringUtil.CollectionToString(Upgrade) + ","
		+ "}";
	}
}
}
