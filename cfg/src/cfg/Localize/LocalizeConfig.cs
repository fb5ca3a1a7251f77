/*
 * Localization table rows read from a ByteBuf: the abstract base reads only the Key string, and
 * the three sealed subclasses, one per language, differ only in the type id that GetTypeId reports
 * (1 for CN, 2 for EN, 3 for TW). Each static Deserialize method just calls its constructor, so
 * reading one row takes exactly one string from the buffer.
 */
namespace cfg.Localize
{
/// <summary>
/// A row of a localization table, found by its Key. Its hooks do nothing.
/// </summary>
public abstract class LocalizeConfig : Bright.Config.BeanBase
{
    protected LocalizeConfig(Bright.Serialization.ByteBuf _buf)
    {
        // Key is the only field read, so the buffer's position moves past one value per row and
        // everything after it is left for the next reader.
        Key = _buf.ReadString();
    }

    public string Key { get; private set; }

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
    }

    public override string ToString()
    {
        // A Key of "hello" gives "{ Key:hello,}", with the trailing comma kept.
        return "{ " + "Key:" + Key + "," + "}";
    }
}

public sealed class LocalizeConfig_CN : LocalizeConfig
{
    public LocalizeConfig_CN(Bright.Serialization.ByteBuf _buf) : base(_buf) { }
    public static LocalizeConfig_CN DeserializeLocalizeConfig_CN(Bright.Serialization.ByteBuf _buf) => new LocalizeConfig_CN(_buf);
    public const int __ID__ = 1;
    public override int GetTypeId() => __ID__;
}

public sealed class LocalizeConfig_EN : LocalizeConfig
{
    public LocalizeConfig_EN(Bright.Serialization.ByteBuf _buf) : base(_buf) { }
    public static LocalizeConfig_EN DeserializeLocalizeConfig_EN(Bright.Serialization.ByteBuf _buf) => new LocalizeConfig_EN(_buf);
    public const int __ID__ = 2;
    public override int GetTypeId() => __ID__;
}

public sealed class LocalizeConfig_TW : LocalizeConfig
{
    public LocalizeConfig_TW(Bright.Serialization.ByteBuf _buf) : base(_buf) { }
    public static LocalizeConfig_TW DeserializeLocalizeConfig_TW(Bright.Serialization.ByteBuf _buf) => new LocalizeConfig_TW(_buf);
    public const int __ID__ = 3;
    public override int GetTypeId() => __ID__;
}
}
