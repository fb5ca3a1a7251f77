/*
 * Reads one row: three ints (Key, Type, TalkPoint), then three localized strings, StoryText,
 * OptionText1 and OptionText2. Each localized string is stored as a localization key followed by
 * its default text. TranslateText replaces the three texts using their keys. Resolve is empty
 * because there are no nested beans. ToString prints the texts but not their keys.
 */
namespace cfg.Game
{
public sealed class AskedRecruitData : Bright.Config.BeanBase 
{
    public AskedRecruitData(Bright.Serialization.ByteBuf _buf) 
    {
        Key = _buf.ReadInt();
        Type = _buf.ReadInt();
        TalkPoint = _buf.ReadInt();
        // Each key is read just before its text, so the stream interleaves key, text, key, text.
        StoryText_l10n_key = _buf.ReadString();
        StoryText = _buf.ReadString();
        OptionText1_l10n_key = _buf.ReadString();
        OptionText1 = _buf.ReadString();
        OptionText2_l10n_key = _buf.ReadString();
        OptionText2 = _buf.ReadString();
    }

    public static AskedRecruitData DeserializeAskedRecruitData(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.AskedRecruitData(_buf);
    }

    public int Key { get; private set; }
    public int Type { get; private set; }
    public int TalkPoint { get; private set; }
    public string StoryText { get; private set; }
    public string StoryText_l10n_key { get; }
    public string OptionText1 { get; private set; }
    public string OptionText1_l10n_key { get; }
    public string OptionText2 { get; private set; }
    public string OptionText2_l10n_key { get; }
   
    public const int __ID__ = -1734193524;
    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        // The translator gets the key and the current text, and its return value replaces the
        // text. Calling this again would pass the translated text as the fallback.
        StoryText = translator(StoryText_l10n_key, StoryText);
        OptionText1 = translator(OptionText1_l10n_key, OptionText1);
        OptionText2 = translator(OptionText2_l10n_key, OptionText2);
    }    

    public override string ToString()
    {
        return "{ "
        + "Key:" + Key + ","
        + "Type:" + Type + ","
        + "TalkPoint:" + TalkPoint + ","
        + "StoryText:" + StoryText + ","
        + "OptionText1:" + OptionText1 + ","
        + "OptionText2:" + OptionText2 + ","
        + "}";
    }
}

}
