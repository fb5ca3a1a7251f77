/*
 * Holds one row read from a ByteBuf in this order: a string Id, an EAtlasTab value cast from an
 * int, three localized texts, an Icon string and an AtlasScore int. With no nested objects,
 * Resolve is empty and TranslateText rewrites Name, EffectText and ContentText.
 */
using Bright.Serialization;

namespace cfg.Game
{
public sealed class PandamasTjData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// Each l10n key is read just before its text, matching the binary layout. Reordering reads
    /// would misalign every later field.
    /// </summary>
    public PandamasTjData(ByteBuf _buf) 
    {
        Id = _buf.ReadString();
        TabId = (cfg.TEnum.EAtlasTab)_buf.ReadInt();
        Name_l10n_key = _buf.ReadString();
        Name = _buf.ReadString();
        EffectText_l10n_key = _buf.ReadString();
        EffectText = _buf.ReadString();
        ContentText_l10n_key = _buf.ReadString();
        ContentText = _buf.ReadString();
        Icon = _buf.ReadString();
        AtlasScore = _buf.ReadInt();
    }

    public static PandamasTjData DeserializePandamasTjData(ByteBuf _buf)
    {
        return new Game.PandamasTjData(_buf);
    }

    public string Id { get; private set; }
    public cfg.TEnum.EAtlasTab TabId { get; private set; }
    public string Name { get; private set; }
    public string Name_l10n_key { get; }
    /// <summary>
    /// 生效文本
    /// </summary>
    public string EffectText { get; private set; }
    public string EffectText_l10n_key { get; }
    /// <summary>
    /// 内容文本
    /// </summary>
    public string ContentText { get; private set; }
    /// <summary>
    /// Set only in the constructor and used as the translator key. ToString omits all three keys.
    /// </summary>
    public string ContentText_l10n_key { get; }
    public string Icon { get; private set; }
    public int AtlasScore { get; private set; }

    public const int __ID__ = -730382751;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // Each text becomes translator(key, current text), so the current value is the fallback
        // the translator sees.
        Name = translator(Name_l10n_key, Name);
        EffectText = translator(EffectText_l10n_key, EffectText);
        ContentText = translator(ContentText_l10n_key, ContentText);
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "TabId:" + TabId + ","
        + "Name:" + Name + ","
        + "EffectText:" + EffectText + ","
        + "ContentText:" + ContentText + ","
        + "Icon:" + Icon + ","
        + "AtlasScore:" + AtlasScore + ","
        + "}";
    }
}

}
