/*
 * One ItemBox row made of two strings read in order, Heroid then Itemid, with no references to
 * resolve and no text to translate.
 */
namespace cfg.Game
{
public sealed class ItemBoxData :  Bright.Config.BeanBase 
{
    public ItemBoxData(Bright.Serialization.ByteBuf _buf) 
    {
        // The read order must match the serialized layout, so swapping these two lines swaps the
        // values.
        Heroid = _buf.ReadString();
        Itemid = _buf.ReadString();
    }

    public static ItemBoxData DeserializeItemBoxData(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.ItemBoxData(_buf);
    }

    public string Heroid { get; private set; }
    public string Itemid { get; private set; }
   
    public const int __ID__ = -1971148410;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
    }

    public override string ToString()
    {
        return "{ "
        + "Heroid:" + Heroid + ","
        + "Itemid:" + Itemid + ","
        + "}";
    }
}

}
