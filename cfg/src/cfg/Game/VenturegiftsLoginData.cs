/*
 * Reads one row from the buffer in a fixed order: two ints, then a nested atn value. Resolve and
 * TranslateText pass their argument on to that atn value unless it is null.
 */
namespace cfg.Game
{
public sealed class VenturegiftsLoginData : Bright.Config.BeanBase 
{
    public VenturegiftsLoginData(Bright.Serialization.ByteBuf _buf) 
    {
        // The reads must follow the order in which the values were written. Moving any of these
        // three lines shifts every later read onto the wrong bytes.
        Loginkey = _buf.ReadInt();
        Loginday = _buf.ReadInt();
        Loginreward = cfg.Game.atn.Deserializeatn(_buf);
    }

    public static VenturegiftsLoginData DeserializeVenturegiftsLoginData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.VenturegiftsLoginData(_buf);
    }

    public int Loginkey { get; private set; }
    public int Loginday { get; private set; }
    public cfg.Game.atn Loginreward { get; private set; }

    public const int __ID__ = 903599879;
    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        Loginreward?.Resolve(_tables);
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        Loginreward?.TranslateText(translator);
    }

    public override string ToString()
    {
        // Prints each field with a trailing comma, for example "{
        // Loginkey:1,Loginday:2,Loginreward:...,}".
        return "{ "
        + "Loginkey:" + Loginkey + ","
        + "Loginday:" + Loginday + ","
        + "Loginreward:" + Loginreward + ","
        + "}";
    }
}
} // end of namespace cfg.Game
