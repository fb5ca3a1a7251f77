/*
 * Reads a small bean of two strings, A and T, followed by an int N, in that order. It serves as
 * the element type of the reward lists in several rows above. It holds no nested beans or
 * localized strings, so Resolve and TranslateText are empty.
 */
namespace cfg.Game
{
public sealed class atn : Bright.Config.BeanBase 
{
    public atn(Bright.Serialization.ByteBuf _buf) 
    {
        A = _buf.ReadString();
        // T is read right after A, and N follows as an int, so the writer must use this same
        // string, string, int layout.
        T = _buf.ReadString();
        N = _buf.ReadInt();
    }

    public static atn Deserializeatn(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.atn(_buf);
    }

    public string A { get; private set; }
    public string T { get; private set; }
    public int N { get; private set; }
   
    public const int __ID__ = -1705653569;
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
        + "A:" + A + ","
        + "T:" + T + ","
        + "N:" + N + ","
        + "}";
    }
}

}
