/*
 * Holds one row of four integers, read in the order Id, Min, Max, Pro, with no references or text,
 * so Resolve and TranslateText do nothing.
 */
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.Game
{
public sealed class GColortTmedecayData :  Bright.Config.BeanBase 
{
    public GColortTmedecayData(ByteBuf _buf) 
    {
        // These reads must stay in this order to match the buffer layout.
        Id = _buf.ReadInt();
        Min = _buf.ReadInt();
        Max = _buf.ReadInt();
        Pro = _buf.ReadInt();
    }

    public static GColortTmedecayData DeserializeGColortTmedecayData(ByteBuf _buf)
    {
        return new Game.GColortTmedecayData(_buf);
    }

    public int Id { get; private set; }
    public int Min { get; private set; }
    public int Max { get; private set; }
    public int Pro { get; private set; }

    public const int __ID__ = 1913392084;
    public override int GetTypeId() => __ID__;

    public  void Resolve(Dictionary<string, object> _tables)
    {
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
    }

    public override string ToString()
    {
        // For Id 1, Min 0, Max 5 and Pro 50 this yields "{ Id:1,Min:0,Max:5,Pro:50,}".
        return "{ "
        + "Id:" + Id + ","
        + "Min:" + Min + ","
        + "Max:" + Max + ","
        + "Pro:" + Pro + ","
        + "}";
    }
}
}
