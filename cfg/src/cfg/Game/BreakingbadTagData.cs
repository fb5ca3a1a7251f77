/*
 * Reads one tag row: an integer Type followed by a localized TagName, which is stored as its
 * localization key and then its default text. TranslateText replaces TagName with the translator's
 * result for that key and text, and the key itself never changes.
 */
namespace cfg.Game
{
public sealed partial class BreakingbadTagData :  Bright.Config.BeanBase 
{
    public BreakingbadTagData(Bright.Serialization.ByteBuf _buf) 
    {
        Type = _buf.ReadInt();
        TagName_l10n_key =_buf.ReadString();
        TagName = _buf.ReadString();
        PostInit();
    }

    public static BreakingbadTagData DeserializeBreakingbadTagData(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.BreakingbadTagData(_buf);
    }

    /// <summary>
    /// 任务标签
    /// </summary>

    public int Type {get; private set; }
    /// <summary>
    /// 标签名称
    /// </summary>
    public string TagName { get; private set; }
    public string TagName_l10n_key { get; }

    public const int __ID__ = -1549925154;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        this.PostResolve();
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // The second argument is the current TagName, so after one call a repeated call passes the
        // translated text instead of the original default.
        TagName = translator(TagName_l10n_key, TagName);
    }

    public override string ToString()
    {
        return "{ "
        + "Type:" + Type + ","
        + "TagName:" + TagName + ","
        + "}";
    }

    partial void PostInit();
    partial void PostResolve();
}
}
