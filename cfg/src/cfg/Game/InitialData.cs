/*
 * Holds one row made of a string Index and a list of atn elements named Var, read from a ByteBuf
 * in that order. Resolve and TranslateText only forward to each non-null Var element. Index itself
 * is not translated.
 */
namespace cfg.Game
{
public sealed class InitialData :  Bright.Config.BeanBase 
{
	public InitialData(Bright.Serialization.ByteBuf _buf) 
	{
		Index = _buf.ReadString();
		{ int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); Var = new System.Collections.Generic.List<atn>(__n0); for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { atn _e0;  _e0 = atn.Deserializeatn(_buf); Var.Add(_e0);} }
	}

	public static InitialData DeserializeInitialData(Bright.Serialization.ByteBuf _buf)
	{
		return new Game.InitialData(_buf);
	}

	public string Index { get; private set; }
	/// <summary>
	/// 变量列表
	/// </summary>
	public System.Collections.Generic.List<atn> Var { get; private set; }

	public const int __ID__ = -276165358;
	public override int GetTypeId() => __ID__;

	public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
	{
		foreach (var _e in Var) { _e?.Resolve(_tables); }
	}

	public void TranslateText(System.Func<string, string, string> translator)
	{
		foreach (var _e in Var) { _e?.TranslateText(translator); }
	}

	public override string ToString()
	{
		return "{ "
		+ "Index:" + Index + ","
		+ "Var:" + Bright.Common.StringUtil.CollectionToString(Var) + ","
		+ "}";
	}
}
}
