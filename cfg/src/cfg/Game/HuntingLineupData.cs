/*
 * Holds one row of four ints read from a ByteBuf in the order Id, Robotid, Difficulty, Time. It
 * has no lists and no localized text, so Resolve and TranslateText are empty. They let
 * HuntingLineup forward to every row the same way it does for other tables.
 */
namespace cfg.Game
{
public sealed class HuntingLineupData :  Bright.Config.BeanBase 
{
	public HuntingLineupData(Bright.Serialization.ByteBuf _buf) 
	{
		// The four reads must stay in this order to match the written bytes.
		Id = _buf.ReadInt();
		Robotid = _buf.ReadInt();
		Difficulty = _buf.ReadInt();
		Time = _buf.ReadInt();
	}

	public static HuntingLineupData DeserializeHuntingLineupData(Bright.Serialization.ByteBuf _buf)
	{
		return new Game.HuntingLineupData(_buf);
	}

	/// <summary>
	/// 队伍编号
	/// </summary>
	public int Id { get; private set; }
	/// <summary>
	/// 机器人阵容ID
	/// </summary>
	public int Robotid { get; private set; }
	/// <summary>
	/// 难度
	/// </summary>
	public int Difficulty { get; private set; }
	/// <summary>
	/// 出现时间
	/// </summary>
	public int Time { get; private set; }

	public const int __ID__ = -1759956052;
	public override int GetTypeId() => __ID__;

	public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
	{
	}

	public void TranslateText(System.Func<string, string, string> translator)
	{
	}

	public override string ToString()
	{
		return "{ "
		+ "Id:" + Id + ","
		+ "Robotid:" + Robotid + ","
		+ "Difficulty:" + Difficulty + ","
		+ "Time:" + Time + ","
		+ "}";
	}
}
}
