/*
 * Holds a three-int row (Id, WeaponId, SkillId) read in that order from a ByteBuf. Resolve and
 * TranslateText are empty, so the row never changes after construction.
 */
namespace cfg.Game
{
	 
/// <summary>
/// 武器技能表
/// </summary>
public sealed class TDWeaponRandomData : Bright.Config.BeanBase 
{
	public TDWeaponRandomData(Bright.Serialization.ByteBuf _buf) 
	{
		Id = _buf.ReadInt();
		WeaponId = _buf.ReadInt();
		SkillId = _buf.ReadInt();
	}

	public static TDWeaponRandomData DeserializeTDWeaponRandomData(Bright.Serialization.ByteBuf _buf)
	{
		return new Game.TDWeaponRandomData(_buf);
	}

	/// <summary>
	/// Only Id is checked for uniqueness by TDWeaponRandom, so several rows may share a WeaponId.
	/// </summary>
	public int Id { get; private set; }
	/// <summary>
	/// 武器主键
	/// </summary>
	public int WeaponId { get; private set; }
	/// <summary>
	/// 技能主键
	/// </summary>
	public int SkillId { get; private set; }
	
	public const int __ID__ = 108801077;
	public override int GetTypeId() => __ID__;

	public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
	{
	}

	public void TranslateText(System.Func<string, string, string> translator)
	{
	}

   	public override string ToString()
	{
		// A row with Id 3, WeaponId 10 and SkillId 5 prints "{ Id:3,WeaponId:10,SkillId:5,}".
		return "{ "
			+ "Id:" + Id + ","
			+ "WeaponId:" + WeaponId + ","
			+ "SkillId:" + SkillId + ","
		+ "}";
	}
}
}
