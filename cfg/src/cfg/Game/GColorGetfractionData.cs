/*
 * Holds one row of five integers, read from the buffer in the order Key, Difficulty, Repeat,
 * Fraction, Fail; the table indexes rows by Key.
 */
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.Game
{
public sealed class GColorGetfractionData :  Bright.Config.BeanBase 
{
    public GColorGetfractionData(ByteBuf _buf) 
    {
        Key = _buf.ReadInt();
        Difficulty = _buf.ReadInt();
        Repeat = _buf.ReadInt();
        Fraction = _buf.ReadInt();
        Fail = _buf.ReadInt();
    }

    public static GColorGetfractionData DeserializeGColorGetfractionData(ByteBuf _buf)
    {
        return new Game.GColorGetfractionData(_buf);
    }

    public int Key { get; private set; }
    public int Difficulty { get; private set; }
    public int Repeat { get; private set; }
    public int Fraction { get; private set; }
    public int Fail { get; private set; }

    public const int __ID__ = -447192246;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Empty because no field refers to other tables or holds text, so the table's Resolve and
    /// TranslateText calls leave these rows unchanged.
    /// </summary>
    public  void Resolve(Dictionary<string, object> _tables)
    {
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
    }

    public override string ToString()
    {
        // Produces, for example, "{ Key:1,Difficulty:2,Repeat:0,Fraction:10,Fail:0,}", with a
        // comma after the last field too.
        return "{ "
        + "Key:" + Key + ","
        + "Difficulty:" + Difficulty + ","
        + "Repeat:" + Repeat + ","
        + "Fraction:" + Fraction + ","
        + "Fail:" + Fail + ","
        + "}";
    }
}
}
