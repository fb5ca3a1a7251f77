/*
 * Holds one sub-tab row with two localized strings, Title and Desc, each stored beside the key
 * used to translate it.
 */
namespace cfg.Game
{
/// <summary>
/// 商城/基金子页签
/// </summary>
public sealed class ShopCenterSubmeterData : Bright.Config.BeanBase 
{
    public const int __ID__ = -611304294;

    /// <summary>
    /// Reads follow the binary layout order. Each localization key is read before its text,
    /// although the properties are declared the other way round. Index is cast from a raw int
    /// without checking that the enum defines it.
    /// </summary>
    public ShopCenterSubmeterData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Index = (cfg.TEnum.ESupermarketIndexType)_buf.ReadInt();
        Mianlevel = _buf.ReadInt();
        Group = _buf.ReadInt();
        Position = _buf.ReadInt();
        Title_l10n_key = _buf.ReadString();
        Title = _buf.ReadString();
        Desc_l10n_key = _buf.ReadString();
        Desc = _buf.ReadString();
    }

    public static ShopCenterSubmeterData DeserializeShopCenterSubmeterData(Bright.Serialization.ByteBuf _buf)
    {
        return new ShopCenterSubmeterData(_buf);
    }

    public int Id { get; private set; }
    public cfg.TEnum.ESupermarketIndexType Index { get; private set; }
    public int Mianlevel { get; private set; }
    public int Group { get; private set; }
    public int Position { get; private set; }
    public string Title { get; private set; }
    public string Title_l10n_key { get; private set; }
    public string Desc { get; private set; }
    public string Desc_l10n_key { get; private set; }

    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    /// <summary>
    /// The translator receives the key and the current text, and its result replaces the text. A
    /// second call therefore passes already translated text as the fallback argument.
    /// </summary>
    public  void TranslateText(System.Func<string, string, string> translator)
    {
        Title = translator(Title_l10n_key, Title);
        Desc = translator(Desc_l10n_key, Desc);
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Index:" + Index + ","
        + "Mianlevel:" + Mianlevel + ","
        + "Group:" + Group + ","
        + "Position:" + Position + ","
        + "Title:" + Title + ","
        + "Desc:" + Desc + ","
        + "}";
    }
}
}
