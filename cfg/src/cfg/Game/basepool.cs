/*
 * Reads a bean of two ints, S and E, then the string P, in that fixed order. There are no nested
 * beans or localized strings, so Resolve and TranslateText are empty. ToString prints all three
 * fields.
 */
namespace cfg.Game
{
public sealed class basepool : Bright.Config.BeanBase 
{
    public basepool(Bright.Serialization.ByteBuf _buf) 
    {
        S = _buf.ReadInt();
        E = _buf.ReadInt();
        // P is the last field, so the next bean starts right after this string.
        P = _buf.ReadString();
    }

    public static basepool Deserializebasepool(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.basepool(_buf);
    }

    public int S { get; private set; }
    public int E { get; private set; }
    public string P { get; private set; }
   
    public const int __ID__ = 347927753;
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
        + "S:" + S + ","
        + "E:" + E + ","
        + "P:" + P + ","
        + "}";
    }
}

}
