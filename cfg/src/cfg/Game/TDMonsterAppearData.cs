/*
 * Holds one row of the monster appearance table, read field by field from a ByteBuf in a fixed
 * order. Every field is a number or an enum, so Resolve and TranslateText have no work to do.
 */
namespace cfg.Game
{
	 
/// <summary>
/// 怪物生成表excel
/// </summary>
public sealed class TDMonsterAppearData : Bright.Config.BeanBase 
{
	/// <summary>
	/// The reads must keep exactly this order and these types to match the serialized layout: ten
	/// ints, one enum-coded int, then two floats. Moving or dropping a read shifts every later
	/// field.
	/// </summary>
	public TDMonsterAppearData(Bright.Serialization.ByteBuf _buf) 
	{
		Subwave = _buf.ReadInt();
		Wave = _buf.ReadInt();
		Monsternum = _buf.ReadInt();
		Subwavetime = _buf.ReadInt();
		Stagetype = _buf.ReadInt();
		Stageid = _buf.ReadInt();
		Monsterid = _buf.ReadInt();
		Isboss = _buf.ReadInt();
		// The int is cast straight to EAppearTriggerType, and C# accepts any int here, including
		// values that name no enum member.
		Trigger = (cfg.TD.EAppearTriggerType)_buf.ReadInt();
		Triggerval = _buf.ReadInt();
		Subtriggerval = _buf.ReadInt();
		Hpgrow = _buf.ReadFloat();
		Atkgrow = _buf.ReadFloat();
	}

	public static TDMonsterAppearData DeserializeTDMonsterAppearData(Bright.Serialization.ByteBuf _buf)
	{
		return new Game.TDMonsterAppearData(_buf);
	}

	/// <summary>
	/// 行号
	/// </summary>
	public int Subwave { get; private set; }
	public int Wave { get; private set; }
	public int Monsternum { get; private set; }
	public int Subwavetime { get; private set; }
	public int Stagetype { get; private set; }
	public int Stageid { get; private set; }
	public int Monsterid { get; private set; }
	public int Isboss { get; private set; }
	/// <summary>
	/// 0 关卡进度（Stagetype=0） 关卡启动第几秒（Stagetype 1） 怪物死亡时的Wave（Stagetype 2） 上一个怪物死亡时的Wave（stagetype 3） 上一个怪物死亡时的关卡（stagetype 4）
	/// </summary>
	public cfg.TD.EAppearTriggerType Trigger { get; private set; }
	public int Triggerval { get; private set; }
	public int Subtriggerval { get; private set; }
	public float Hpgrow { get; private set; }
	public float Atkgrow { get; private set; }
	
	/// <summary>
	/// GetTypeId returns this constant to identify the bean type; it carries no row data.
	/// </summary>
	public const int __ID__ = 44623341;
	public override int GetTypeId() => __ID__;

	/// <summary>
	/// Left empty because no field refers to another table.
	/// </summary>
	public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
	{
	}

	public void TranslateText(System.Func<string, string, string> translator)
	{
	}

   	/// <summary>
   	/// Prints every property as "Name:value,", so the last field is also followed by a comma before
   	/// the closing brace.
   	/// </summary>
   	public override string ToString()
	{
		return "{ "
			+ "Subwave:" + Subwave + ","
			+ "Wave:" + Wave + ","
			+ "Monsternum:" + Monsternum + ","
			+ "Subwavetime:" + Subwavetime + ","
			+ "Stagetype:" + Stagetype + ","
			+ "Stageid:" + Stageid + ","
			+ "Monsterid:" + Monsterid + ","
			+ "Isboss:" + Isboss + ","
			+ "Trigger:" + Trigger + ","
			+ "Triggerval:" + Triggerval + ","
			+ "Subtriggerval:" + Subtriggerval + ","
			+ "Hpgrow:" + Hpgrow + ","
			+ "Atkgrow:" + Atkgrow + ","
		+ "}";
	}
}
}
