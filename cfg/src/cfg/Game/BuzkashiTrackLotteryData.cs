/*
 * One row of the track lottery table: an int Id, a string TrackID and an int weight TrackWt, read
 * in that order from a ByteBuf. It has no references or localized text, so Resolve and
 * TranslateText do nothing.
 */
using Bright.Serialization;
using System.Collections.Generic;
using System;



namespace cfg.Game
{
/// <summary>
///赛道抽奖表
/// </summary>
public sealed class BuzkashiTrackLotteryData :  Bright.Config.BeanBase 
{
    public BuzkashiTrackLotteryData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        // TrackID is read as a string, unlike the int Id of track rows, so it cannot be used
        // directly as a key into BuzkashiTrack's int-keyed map.
        TrackID = _buf.ReadString();
        TrackWt = _buf.ReadInt();
    }

    public static BuzkashiTrackLotteryData DeserializeBuzkashiTrackLotteryData(ByteBuf _buf)
    {
        return new Game.BuzkashiTrackLotteryData(_buf);
    }

	/// <summary>
	/// 索引
	/// </summary>
    public int Id { get; private set; }
	/// <summary>
	/// 赛道Id
	/// </summary>
    public string TrackID { get; private set; }
	/// <summary>
	/// 权重
	/// </summary>
    public int TrackWt { get; private set; }
   
    public const int __ID__ = 172598875;
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "TrackID:" + TrackID + ","
        + "TrackWt:" + TrackWt + ","
        + "}";
    }
}
}
