/*
 * Reads one help row from a ByteBuf: the Key first, then the title and the text, each as a
 * localization key followed by its text. Resolve is empty because the row holds no atn lists.
 * TranslateText swaps Title and Text for the translator's result on each key and current text.
 */
using Bright.Serialization;

namespace cfg.Game
{

public sealed class HelpData :  Bright.Config.BeanBase 
{
    public HelpData(ByteBuf _buf) 
    {
        // The reads must follow the serialized order: Key, then title key, title, text key and
        // text.
        Key = _buf.ReadString();
        Title_l10n_key = _buf.ReadString(); Title = _buf.ReadString();
        Text_l10n_key = _buf.ReadString(); Text = _buf.ReadString();
    }

    public static HelpData DeserializeHelpData(ByteBuf _buf)
    {
        return new Game.HelpData(_buf);
    }

    /// <summary>
    /// 帮助界面关键字
    /// </summary>
    public string Key { get; private set; }
    /// <summary>
    /// 标题
    /// </summary>
    public string Title { get; private set; }
    public string Title_l10n_key { get; }
    /// <summary>
    /// 描述
    /// </summary>
    public string Text { get; private set; }
    public string Text_l10n_key { get; }
    
    public const int __ID__ = 1342977287;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // Only the texts change, because the _l10n_key properties are get-only. Repeated calls
        // pass the translated text back in as the second argument.
        Title = translator(Title_l10n_key, Title);
        Text = translator(Text_l10n_key, Text);
    }

    public override string ToString()
    {
        return "{ "
        + "Key:" + Key + ","
        + "Title:" + Title + ","
        + "Text:" + Text + ","
        + "}";
    }
}
}
