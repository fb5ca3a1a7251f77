/*
 * Holds one weapon row read from a ByteBuf: an id, icon and prefab paths, two localized texts, and
 * firing, hit and explosion parameters. TranslateText is the only method that changes state. It
 * swaps Name and Describe for the translator's results, using the keys read next to them. Resolve
 * is empty because no field links to another table.
 */
namespace cfg.Game
{
	 
/// <summary>
/// 武器表
/// </summary>
public sealed class TDWeaponData : Bright.Config.BeanBase 
{
	/// <summary>
	/// The eighteen reads follow the serialized layout, mixing ints, floats and strings. Each l10n
	/// key comes right before its text. Reordering any read, or changing a read's type, misaligns
	/// every field after it.
	/// </summary>
	public TDWeaponData(Bright.Serialization.ByteBuf _buf) 
	{
		Id = _buf.ReadInt();
		Icon = _buf.ReadString();
		Name_l10n_key = _buf.ReadString();
		Name = _buf.ReadString();
		Describe_l10n_key = _buf.ReadString();
		Describe = _buf.ReadString();
		Sak = _buf.ReadInt();
		AtkSpeed = _buf.ReadInt();
		WeaponType = _buf.ReadInt();
		BulletPrefab = _buf.ReadString();
		FlySpeed = _buf.ReadFloat();
		HitRange = _buf.ReadFloat();
		HitNum = _buf.ReadInt();
		Num = _buf.ReadInt();
		ExplosionRange = _buf.ReadFloat();
		Catapult = _buf.ReadInt();
		Pro = _buf.ReadInt();
		ExplosionEffect = _buf.ReadString();
	}

	public static TDWeaponData DeserializeTDWeaponData(Bright.Serialization.ByteBuf _buf)
	{
		return new Game.TDWeaponData(_buf);
	}

	/// <summary>
	/// Id is the key that TDWeapon indexes rows by, so it must be unique within the table.
	/// </summary>
	public int Id { get; private set; }
	/// <summary>
	/// 图标
	/// </summary>
	public string Icon { get; private set; }
	/// <summary>
	/// 武器名称
	/// </summary>
	public string Name { get; private set; }
	/// <summary>
	/// Get-only and set in the constructor, so the original key stays available after Name is
	/// replaced.
	/// </summary>
	public string Name_l10n_key { get; }
	/// <summary>
	/// 描述
	/// </summary>
	public string Describe { get; private set; }
	/// <summary>
	/// Like Name_l10n_key, this keeps the key that TranslateText needs for Describe.
	/// </summary>
	public string Describe_l10n_key { get; }
	/// <summary>
	/// 筛选值
	/// </summary>
	public int Sak { get; private set; }
	/// <summary>
	/// 射速
	/// </summary>
	public int AtkSpeed { get; private set; }
	/// <summary>
	/// 武器类型 1-直线型 2-抛物线型
	/// </summary>
	public int WeaponType { get; private set; }
	/// <summary>
	/// 飞行物预制件路径
	/// </summary>
	public string BulletPrefab { get; private set; }
	/// <summary>
	/// 飞行速度
	/// </summary>
	public float FlySpeed { get; private set; }
	/// <summary>
	/// 命中判定范围
	/// </summary>
	public float HitRange { get; private set; }
	/// <summary>
	/// 一枪命中数量
	/// </summary>
	public int HitNum { get; private set; }
	/// <summary>
	/// 攻击发弹量
	/// </summary>
	public int Num { get; private set; }
	/// <summary>
	/// 爆炸范围
	/// </summary>
	public float ExplosionRange { get; private set; }
	/// <summary>
	/// 武器类型2抛物线-抛物线射击点是相对于武器的偏移 跟武器的抛物线射程以及类型有关
	/// </summary>
	public int Catapult { get; private set; }
	/// <summary>
	/// 爆炸触发几率
	/// </summary>
	public int Pro { get; private set; }
	/// <summary>
	/// 爆炸特效预制件名称
	/// </summary>
	public string ExplosionEffect { get; private set; }
	
	/// <summary>
	/// GetTypeId returns this constant to identify the bean type; it is not row data.
	/// </summary>
	public const int __ID__ = -310580526;
	public override int GetTypeId() => __ID__;

	public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
	{
	}

	public void TranslateText(System.Func<string, string, string> translator)
	{
	    // Each text becomes translator(key, current text). A repeated call would pass the already
	    // translated text as the fallback.
	    Name = translator(Name_l10n_key, Name);
	    Describe = translator(Describe_l10n_key, Describe);
	}

   	public override string ToString()
	{
		// Prints every field except the two l10n keys, each followed by a comma, including the
		// last.
		return "{ "
			+ "Id:" + Id + ","
			+ "Icon:" + Icon + ","
			+ "Name:" + Name + ","
			+ "Describe:" + Describe + ","
			+ "Sak:" + Sak + ","
			+ "AtkSpeed:" + AtkSpeed + ","
			+ "WeaponType:" + WeaponType + ","
			+ "BulletPrefab:" + BulletPrefab + ","
			+ "FlySpeed:" + FlySpeed + ","
			+ "HitRange:" + HitRange + ","
			+ "HitNum:" + HitNum + ","
			+ "Num:" + Num + ","
			+ "ExplosionRange:" + ExplosionRange + ","
			+ "Catapult:" + Catapult + ","
			+ "Pro:" + Pro + ","
			+ "ExplosionEffect:" + ExplosionEffect + ","
		+ "}";
	}
}
}
