/*
 * Holds one smithy atlas entry: a string Id, a tab and type, three localized texts each read as
 * key then text, a score and a quality color. TranslateText replaces all three texts using their
 * keys, and Resolve leaves the row unchanged.
 */
namespace cfg.Game {
public sealed class SmithyAtlasData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// The read order is fixed by the serialized layout. TabId and Quality are int casts to
    /// EAtlasTab and EColor with no validation.
    /// </summary>
    public SmithyAtlasData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadString();
        TabId = (cfg.TEnum.EAtlasTab)_buf.ReadInt();
        TypeId = _buf.ReadInt();
        NameText_l10n_key = _buf.ReadString();
        NameText = _buf.ReadString();
        ContentText_l10n_key = _buf.ReadString();
        ContentText = _buf.ReadString();
        AtlasScore = _buf.ReadInt();
        Quality = (cfg.TEnum.EColor)_buf.ReadInt();
        AtlasFavour_l10n_key = _buf.ReadString();
        AtlasFavour = _buf.ReadString();
    }

    public static SmithyAtlasData DeserializeSmithyAtlasData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.SmithyAtlasData(_buf);
    }

    public string Id { get; private set; }
    public cfg.TEnum.EAtlasTab TabId { get; private set; }
    public int TypeId { get; private set; }
    public string NameText { get; private set; }
    public string NameText_l10n_key { get; private set; }
    public string ContentText { get; private set; }
    public string ContentText_l10n_key { get; private set; }
    public int AtlasScore { get; private set; }
    public cfg.TEnum.EColor Quality { get; private set; }
    public string AtlasFavour { get; private set; }
    public string AtlasFavour_l10n_key { get; private set; }
    public const int __ID__ = 2126233763;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    /// <summary>
    /// Each text is replaced by translator(key, current text); for example, NameText becomes
    /// translator(NameText_l10n_key, NameText). The keys themselves stay unchanged.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        NameText = translator(NameText_l10n_key, NameText);
        ContentText = translator(ContentText_l10n_key, ContentText);
        AtlasFavour = translator(AtlasFavour_l10n_key, AtlasFavour);
    }

    /// <summary>
    /// Prints the texts but not their l10n keys, and each field is followed by a comma, including
    /// the last.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "TabId:" + TabId + ","
        + "TypeId:" + TypeId + ","
        + "NameText:" + NameText + ","
        + "ContentText:" + ContentText + ","
        + "AtlasScore:" + AtlasScore + ","
        + "Quality:" + Quality + ","
        + "AtlasFavour:" + AtlasFavour + ","
        + "}";
    }
}
}
