/*
 * Holds one row per level read from a ByteBuf, with localized Name and Effect, plain ints and
 * strings, and three atn lists. After construction, Resolve passes the tables dictionary to every
 * non-null entry of UpLvConsume, Accomplish and PhotoGuideUnlocking in that order. TranslateText
 * rewrites the two texts and then forwards the translator to the same three lists.
 */
using Bright.Serialization;

namespace cfg.Game
{
public sealed class PandamasMzData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// Reads Lv first, then the key-and-text pairs, UpLvConsume, three ints, and the Accomplish and
    /// PhotoGuideUnlocking lists, ending with Limitation. Each list count is Math.Min of the
    /// declared size and _buf.Size, so a declared 3 with a Size of 200 reads all 3 entries.
    /// </summary>
    public PandamasMzData(ByteBuf _buf) 
    {
        Lv = _buf.ReadInt();
        Name_l10n_key = _buf.ReadString();
        Name = _buf.ReadString();
        PileAppearance = _buf.ReadString();
        Effect_l10n_key = _buf.ReadString();
        Effect = _buf.ReadString();
        {int n20 = System.Math.Min(_buf.ReadSize(), _buf.Size);UpLvConsume = new System.Collections.Generic.List<atn>(n20);for(var i20 = 0 ; i20 < n20 ; i20++) { atn _e20;  _e20 = atn.Deserializeatn(_buf); UpLvConsume.Add(_e20);}}
        MinExp = _buf.ReadInt();
        PlacementDuration = _buf.ReadInt();
        PropPosition = _buf.ReadInt();
        {int n24 = System.Math.Min(_buf.ReadSize(), _buf.Size);Accomplish = new System.Collections.Generic.List<atn>(n24);for(var i24 = 0 ; i24 < n24 ; i24++) { atn _e24;  _e24 = atn.Deserializeatn(_buf); Accomplish.Add(_e24);}}
        {int n25 = System.Math.Min(_buf.ReadSize(), _buf.Size);PhotoGuideUnlocking = new System.Collections.Generic.List<atn>(n25);for(var i25 = 0 ; i25 < n25 ; i25++) { atn _e25;  _e25 = atn.Deserializeatn(_buf); PhotoGuideUnlocking.Add(_e25);}}
        // Limitation is read after both trailing lists, so its position depends on how many bytes
        // those atn entries consume.
        Limitation = _buf.ReadInt();
    }

    public static PandamasMzData DeserializePandamasMzData(ByteBuf _buf)
    {
        return new Game.PandamasMzData(_buf);
    }

    public int Lv { get; private set; }
    public string Name { get; private set; }
    public string Name_l10n_key { get; }
    /// <summary>
    /// 堆出现时间
    /// </summary>
    public string PileAppearance { get; private set; }
    /// <summary>
    /// 效果
    /// </summary>
    public string Effect { get; private set; }
    /// <summary>
    /// Set once in the constructor. TranslateText uses it as the key for Effect.
    /// </summary>
    public string Effect_l10n_key { get; }
    public System.Collections.Generic.List<atn> UpLvConsume { get; private set; }
    /// <summary>
    /// 最小经验值
    /// </summary>
    public int MinExp { get; private set; }
    /// <summary>
    /// 消失时间
    /// </summary>
    public int PlacementDuration { get; private set; }
    public int PropPosition { get; private set; }
    public System.Collections.Generic.List<atn> Accomplish { get; private set; }
    public System.Collections.Generic.List<atn> PhotoGuideUnlocking { get; private set; }
    public int Limitation { get; private set; }

    public const int __ID__ = -916010472;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // The constructor creates all three lists, possibly empty, and ?. skips null entries.
        foreach(var _e in UpLvConsume) { _e?.Resolve(_tables); }
        foreach(var _e in Accomplish) { _e?.Resolve(_tables); }
        foreach(var _e in PhotoGuideUnlocking) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // Texts are replaced with translator(key, current text), and the atn lists then get the
        // same translator.
        Name = translator(Name_l10n_key, Name);
        Effect = translator(Effect_l10n_key, Effect);
        foreach(var _e in UpLvConsume) { _e?.TranslateText(translator); }
        foreach(var _e in Accomplish) { _e?.TranslateText(translator); }
        foreach(var _e in PhotoGuideUnlocking) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        // Keys are not printed, and the atn lists print through StringUtil.CollectionToString.
        return "{ "
        + "Lv:"+Lv+","
        + "Name:"+Name+","
        + "PileAppearance:"+PileAppearance+","
        + "Effect:"+Effect+","
        + "UpLvConsume:"+ Bright.Common.StringUtil.CollectionToString(UpLvConsume)+","
        + "MinExp:"+MinExp+","
        + "PlacementDuration:"+PlacementDuration+","
        + "PropPosition:"+PropPosition+","
        + "Accomplish:"+ Bright.Common.StringUtil.CollectionToString(Accomplish)+","
        + "PhotoGuideUnlocking:"+ Bright.Common.StringUtil.CollectionToString(PhotoGuideUnlocking)+","
        + "Limitation:"+Limitation+","
        + "}";
    }
}

}
