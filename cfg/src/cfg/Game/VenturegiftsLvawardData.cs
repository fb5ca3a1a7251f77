/*
 * Reads one row made of two ints, Lvkey and Lvcondition, followed by a nested atn Reward. Resolve
 * and TranslateText pass their argument on to Reward and skip it when it is null.
 */
namespace cfg.Game
{
public sealed class VenturegiftsLvawardData : Bright.Config.BeanBase 
{
    public VenturegiftsLvawardData(Bright.Serialization.ByteBuf _buf) 
    {
        // Field order here must match the stream. Lvkey is read first because it is the key that
        // VenturegiftsLvaward indexes rows by.
        Lvkey = _buf.ReadInt();
        Lvcondition = _buf.ReadInt();
        Reward = cfg.Game.atn.Deserializeatn(_buf);
    }

    public static VenturegiftsLvawardData DeserializeVenturegiftsLvawardData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.VenturegiftsLvawardData(_buf);
    }

    public int Lvkey { get; private set; }
    public int Lvcondition { get; private set; }
    public cfg.Game.atn Reward { get; private set; }

    public const int __ID__ = -1344499535;
    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // The ?. operator skips a null Reward instead of throwing.
        Reward?.Resolve(_tables);
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        Reward?.TranslateText(translator);
    }

    public override string ToString()
    {
        return "{ "
        + "Lvkey:" + Lvkey + ","
        + "Lvcondition:" + Lvcondition + ","
        + "Reward:" + Reward + ","
        + "}";
    }
}
} // end of namespace cfg.Game
