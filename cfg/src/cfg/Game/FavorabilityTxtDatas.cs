/*
 * Holds one biography entry: an Id plus a title and a body, each stored as a localization key with
 * default text that TranslateText swaps for the translator's result.
 */
namespace cfg.Game
{

/// <summary>
/// 打开Biography小剧场界面时，读取这张表，或者能读取到剧情表里的好感度的话，直接读剧情表里的就行
/// </summary>
public sealed partial class FavorabilityTxtData :  Bright.Config.BeanBase 
{
    public const int __ID__ = 480499570;
    /// <summary>
    /// Reads Id, then the title key and title, then the body key and body; this order must match
    /// the buffer.
    /// </summary>
    public FavorabilityTxtData(Bright.Serialization.ByteBuf _buf)
    {
        Id = _buf.ReadInt();
        BiographyTitle_l10n_key = _buf.ReadString();
        BiographyTitle = _buf.ReadString();
        BiographyTxt_l10n_key = _buf.ReadString();
        BiographyTxt = _buf.ReadString();
        PostInit();
    }

    public static FavorabilityTxtData DeserializeFavorabilityTxtData(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.FavorabilityTxtData(_buf);
    }

    public int Id { get; private set; }
    /// <summary>
    /// 剧情标题
    /// </summary>
    public string BiographyTitle { get; private set; }
    /// <summary>
    /// Getter-only, so only the constructor sets it, and it stays fixed as the key passed to the
    /// translator.
    /// </summary>
    public string BiographyTitle_l10n_key { get; }
    /// <summary>
    /// 剧情text
    /// </summary>
    public string BiographyTxt { get; private set; }
    public string BiographyTxt_l10n_key { get; }
   
    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // There are no nested beans to resolve, so only the PostResolve hook runs.
        PostResolve();
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        // Title and body are each replaced by the translator's return value for their key and
        // current text.
        BiographyTitle = translator(BiographyTitle_l10n_key, BiographyTitle);
        BiographyTxt = translator(BiographyTxt_l10n_key, BiographyTxt);
    }

    public override string ToString()
    {
        // Localization keys are not included in the string form.
        return "{ "
        + "Id:" + Id + ","
        + "BiographyTitle:" + BiographyTitle + ","
        + "BiographyTxt:" + BiographyTxt + ","
        + "}";
    }
    
    partial void PostInit();
    partial void PostResolve();
}

} // end of namespace cfg.Game
