/*
 * Reads a two-field bean. The first int is cast directly to PropertyType without a range check,
 * and the second int is N. No nested beans or localized text exist, so Resolve and TranslateText
 * do nothing.
 */
namespace cfg.Game
{
public sealed class atr : Bright.Config.BeanBase 
{
    public atr(Bright.Serialization.ByteBuf _buf) 
    {
        // Undefined enum values pass through the cast unchanged and print as plain numbers.
        A = (cfg.Game.PropertyType)_buf.ReadInt();
        N = _buf.ReadInt();
    }

    public static atr Deserializeatr(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.atr(_buf);
    }

    public cfg.Game.PropertyType A { get; private set; }
    public int N { get; private set; }
   
    public const int __ID__ = -1705653565;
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
        + "N:" + N + ","
        + "}";
    }
}

}
