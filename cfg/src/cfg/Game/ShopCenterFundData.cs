/*
 * Holds one fund row read field by field from a ByteBuf. The row has no text or references, so
 * Resolve and TranslateText do nothing.
 */
namespace cfg.Game
{
/// <summary>
/// 商城/基金表
/// </summary>
public sealed class ShopCenterFundData : Bright.Config.BeanBase 
{
    public const int __ID__ = -1713797226;

    /// <summary>
    /// Fields are read in the exact order of the binary layout: Id, Type, Unlock, Group, Position.
    /// Reordering these reads would shift every later value. Type and Position are cast from raw
    /// ints, so a value with no matching enum member is kept as is.
    /// </summary>
    public ShopCenterFundData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Type = (cfg.TEnum.ESupermarketType)_buf.ReadInt();
        Unlock = _buf.ReadInt();
        Group = _buf.ReadInt();
        Position = (cfg.TEnum.ESupermarketIndexType)_buf.ReadInt();
    }

    public static ShopCenterFundData DeserializeShopCenterFundData(Bright.Serialization.ByteBuf _buf)
    {
        return new ShopCenterFundData(_buf);
    }

    public int Id { get; private set; }
    public cfg.TEnum.ESupermarketType Type { get; private set; }
    public int Unlock { get; private set; }
    public int Group { get; private set; }
    public cfg.TEnum.ESupermarketIndexType Position { get; private set; }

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
        + "Id:" + Id + ","
        + "Type:" + Type + ","
        + "Unlock:" + Unlock + ","
        + "Group:" + Group + ","
        + "Position:" + Position + ","
        + "}";
    }
}
}
