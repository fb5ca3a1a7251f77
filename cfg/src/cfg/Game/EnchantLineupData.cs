/*
 * One row of five scalars read in order: Id, Robotid, BOSSId, the string Grade and Time. It holds
 * no atn lists or text keys, so Resolve and TranslateText are empty.
 */
namespace cfg.Game
{
using System = System;
using System.Collections.Generic;
using Bright.Serialization;

public sealed class EnchantLineupData :  Bright.Config.BeanBase 
{
    public EnchantLineupData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Robotid = _buf.ReadInt();
        BOSSId = _buf.ReadInt();
        // Grade is read as a string between the ints BOSSId and Time, so it cannot be read with
        // ReadInt.
        Grade = _buf.ReadString();
        Time = _buf.ReadInt();
    }

    public static EnchantLineupData DeserializeEnchantLineupData(ByteBuf _buf)
    {
        return new Game.EnchantLineupData(_buf);
    }

    public int Id { get; private set; }
    public int Robotid { get; private set; }
    public int BOSSId { get; private set; }
    public string Grade { get; private set; }
    public int Time { get; private set; }

    public const int __ID__ = 584082454;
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
        + "Robotid:" + Robotid + ","
        + "BOSSId:" + BOSSId + ","
        + "Grade:" + Grade + ","
        + "Time:" + Time + ","
        + "}";
    }
    }
}
