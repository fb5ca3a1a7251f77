/*
 * One track row, read in order from a ByteBuf: Id, Track, a movement type enum, and start, end and
 * Local ints. It carries no references or text, so Resolve and TranslateText are empty.
 */
using Bright.Serialization;
using System.Collections.Generic;
using System;



namespace cfg.Game
{
/// <summary>
///赛道
/// </summary>
public sealed class BuzkashiTrackData :  Bright.Config.BeanBase 
{
    public BuzkashiTrackData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Track = _buf.ReadInt();
        // The movement type is stored as an int and cast straight to ETrackMoveType, so values
        // outside the enum's named members are kept as they are.
        Type = (cfg.TEnum.ETrackMoveType)_buf.ReadInt();
        StartPos = _buf.ReadInt();
        EndPos = _buf.ReadInt();
        Local = _buf.ReadInt();
    }

    public static BuzkashiTrackData DeserializeBuzkashiTrackData(ByteBuf _buf)
    {
        return new Game.BuzkashiTrackData(_buf);
    }

	/// <summary>
	/// Id
	/// </summary>
    public int Id { get; private set; }
	/// <summary>
	/// 赛道
	/// </summary>
    public int Track { get; private set; }
	/// <summary>
	/// 类型
	/// </summary>
    public cfg.TEnum.ETrackMoveType Type { get; private set; }
	/// <summary>
	/// 起点
	/// </summary>
    public int StartPos { get; private set; }
	/// <summary>
	/// 终点
	/// </summary>
    public int EndPos { get; private set; }
	/// <summary>
	/// 路内外
	/// </summary>
    public int Local { get; private set; }
   
    public const int __ID__ = 1870817506;
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
    }

    public override string ToString()
    {
        // Fields appear in read order, each followed by a comma. Type is printed by the enum's
        // ToString.
        return "{ "
        + "Id:" + Id + ","
        + "Track:" + Track + ","
        + "Type:" + Type + ","
        + "StartPos:" + StartPos + ","
        + "EndPos:" + EndPos + ","
        + "Local:" + Local + ","
        + "}";
    }
}
}
