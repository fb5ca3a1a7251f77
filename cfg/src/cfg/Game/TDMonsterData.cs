/*
 * Holds one row of the monster table, read from a ByteBuf: ids, display strings, model and
 * collider data, and combat stats. The only method with real work is TranslateText, which replaces
 * Name using the localization key that was read alongside it. Resolve is empty because no field
 * links to another table.
 */
namespace cfg.Game
{
	 
/// <summary>
/// 怪物表excel
/// </summary>
public sealed class TDMonsterData : Bright.Config.BeanBase 
{
	/// <summary>
	/// The order of reads is the serialized layout. The key is read before the name itself, so
	/// swapping those two lines would swap their contents.
	/// </summary>
	public TDMonsterData(Bright.Serialization.ByteBuf _buf) 
	{
		NpcId = _buf.ReadInt();
		// Name_l10n_key has only a getter and is set once here. TranslateText therefore still has
		// the original key after Name has been replaced.
		Name_l10n_key = _buf.ReadString();
		Name = _buf.ReadString();
		MonsterSkillid = _buf.ReadInt();
		MonsterType = _buf.ReadInt();
		Model = _buf.ReadString();
		Project = _buf.ReadString();
		Multiple = _buf.ReadFloat();
		Width = _buf.ReadFloat();
		Height = _buf.ReadFloat();
		Hp = _buf.ReadInt();
		Dis = _buf.ReadInt();
		Atk = _buf.ReadInt();
		AtkSpeed = _buf.ReadInt();
		MoveSpeed = _buf.ReadFloat();
		Exp = _buf.ReadInt();
	}

	public static TDMonsterData DeserializeTDMonsterData(Bright.Serialization.ByteBuf _buf)
	{
		return new Game.TDMonsterData(_buf);
	}

	/// <summary>
	/// 怪物i
	/// </summary>
	public int NpcId { get; private set; }
	/// <summary>
	/// Name has a private setter because TranslateText overwrites it.
	/// </summary>
	public string Name { get; private set; }
	public string Name_l10n_key { get; }
	public int MonsterSkillid { get; private set; }
	/// <summary>
	/// 怪物类型 0 远程 1 近战
	/// </summary>
	public int MonsterType { get; private set; }
	/// <summary>
	/// 模型路径
	/// </summary>
	public string Model { get; private set; }
	/// <summary>
	/// 特异模型名称
	/// </summary>
	public string Project { get; private set; }
	/// <summary>
	/// 模型放缩
	/// </summary>
	public float Multiple { get; private set; }
	/// <summary>
	/// 碰撞器宽度
	/// </summary>
	public float Width { get; private set; }
	/// <summary>
	/// 碰撞器高度
	/// </summary>
	public float Height { get; private set; }
	/// <summary>
	/// 基础血量
	/// </summary>
	public int Hp { get; private set; }
	public int Dis { get; private set; }
	public int Atk { get; private set; }
	/// <summary>
	/// 攻击速度
	/// </summary>
	public int AtkSpeed { get; private set; }
	public float MoveSpeed { get; private set; }
	/// <summary>
	/// 掉落经验
	/// </summary>
	public int Exp { get; private set; }
	
	/// <summary>
	/// GetTypeId returns this constant to identify the bean type.
	/// </summary>
	public const int __ID__ = 919296312;
	public override int GetTypeId() => __ID__;

	public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
	{
	}

	public void TranslateText(System.Func<string, string, string> translator)
	{
	    // The translator receives the key and the current name, and its result becomes Name. A
	    // second call would pass the already translated name as the fallback text.
	    Name = translator(Name_l10n_key, Name);
	}

   	/// <summary>
   	/// Lists every field except Name_l10n_key, each written as "Name:value,".
   	/// </summary>
   	public override string ToString()
	{
		return "{ "
			+ "NpcId:" + NpcId + ","
			+ "Name:" + Name + ","
			+ "MonsterSkillid:" + MonsterSkillid + ","
			+ "MonsterType:" + MonsterType + ","
			+ "Model:" + Model + ","
			+ "Project:" + Project + ","
			+ "Multiple:" + Multiple + ","
			+ "Width:" + Width + ","
			+ "Height:" + Height + ","
			+ "Hp:" + Hp + ","
			+ "Dis:" + Dis + ","
			+ "Atk:" + Atk + ","
			+ "AtkSpeed:" + AtkSpeed + ","
			+ "MoveSpeed:" + MoveSpeed + ","
			+ "Exp:" + Exp + ","
		+ "}";
	}
}
}
