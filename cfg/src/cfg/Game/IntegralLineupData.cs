/*
 * One lineup row made of four ints (Id, Robotid, Difficulty, Time), read in that order from the
 * ByteBuf. Resolve and TranslateText are empty because the row has no nested beans or localized
 * text. Reordering the reads would swap the values between fields.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;

namespace cfg.Game
{
public sealed class IntegralLineupData :  Bright.Config.BeanBase 
{
    public IntegralLineupData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Robotid = _buf.ReadInt();
        Difficulty = _buf.ReadInt();
        Time = _buf.ReadInt();
    }

    public static IntegralLineupData DeserializeIntegralLineupData(ByteBuf _buf)
    {
        return new Game.IntegralLineupData(_buf);
    }

    public int Id { get; private set; }
    public int Robotid { get; private set; }
    public int Difficulty { get; private set; }
    public int Time { get; private set; }
   
    /// <summary>
    /// Constant type id that GetTypeId returns for this bean type.
    /// </summary>
    public const int __ID__ = 403488801;
    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    public  void TranslateText(System.Func<string, string, string> translator)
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
