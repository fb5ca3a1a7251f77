/*
 * Holds one upgrade item row read from a ByteBuf in this order: the string Itemid, the experience
 * it grants, and the gold it costs. Resolve and TranslateText are empty because the row has no
 * nested or localized fields.
 */
namespace cfg.Game
{
/// <summary>
/// 升级物品表
/// </summary>
public sealed class HeroExpData :  Bright.Config.BeanBase 
{
    public HeroExpData(Bright.Serialization.ByteBuf _buf) 
    {
        Itemid = _buf.ReadString();
        Exp = _buf.ReadInt();
        Needgold = _buf.ReadInt();
    }

    public static HeroExpData DeserializeHeroExpData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.HeroExpData(_buf);
    }

    /// <summary>
    /// 物品ID
    /// </summary>
    public string Itemid { get; private set; }
    /// <summary>
    /// 物品加的经验
    /// </summary>
    public int Exp { get; private set; }
    /// <summary>
    /// 升级需要消耗的金币
    /// </summary>
    public int Needgold { get; private set; }

   /// <summary>
   /// GetTypeId returns this fixed constant for every HeroExpData.
   /// </summary>
   public const int __ID__ = -1440094703;
    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
    }

    /// <summary>
    /// Prints the three fields in the order they are read.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Itemid:" + Itemid + ","
        + "Exp:" + Exp + ","
        + "Needgold:" + Needgold + ","
        + "}";
    }
}
}
