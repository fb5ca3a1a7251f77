/*
 * Reads one lineup row of four ints in the order Id, Robotid, Difficulty, Time, and Id is the key
 * that VikingLineup indexes by. The row has no strings or nested values, so Resolve and
 * TranslateText do nothing.
 */
namespace cfg.Game
{
public sealed class VikingLineupData : Bright.Config.BeanBase 
{
    public VikingLineupData(Bright.Serialization.ByteBuf _buf) 
    {
        // These four reads must keep this order to match the bytes in the stream.
        Id = _buf.ReadInt();
        Robotid = _buf.ReadInt();
        Difficulty = _buf.ReadInt();
        Time = _buf.ReadInt();
    }

    public static VikingLineupData DeserializeVikingLineupData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.VikingLineupData(_buf);
    }

    public int Id { get; private set; }
    public int Robotid { get; private set; }
    public int Difficulty { get; private set; }
    public int Time { get; private set; }

    public const int __ID__ = -1718713153;
    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
    }

    public override string ToString()
    {
        // Prints all four ints, each followed by a comma.
        return "{ "
        + "Id:" + Id + ","
        + "Robotid:" + Robotid + ","
        + "Difficulty:" + Difficulty + ","
        + "Time:" + Time + ","
        + "}";
    }
}
} // end of namespace cfg.Game
