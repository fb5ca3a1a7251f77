/*
 * Holds one row of the hero awakening table, built by reading fields from a ByteBuf in a fixed
 * order, including one list of atr entries and two lists of atn entries. After construction,
 * Resolve passes the shared tables dictionary down to the list elements. TranslateText swaps Name
 * and Describe for translated text and leaves their localization keys unchanged. ToString renders
 * the row without the two keys.
 */
namespace cfg.Game
{
/// <summary>
/// 英雄升阶表
/// </summary>
public sealed class HeroAwakenData :  Bright.Config.BeanBase 
{
    public HeroAwakenData(Bright.Serialization.ByteBuf _buf) 
    {
        // Reads must follow the serialized layout exactly. Name_l10n_key comes before Name here,
        // although the properties are declared the other way round. Moving any read shifts every
        // later field.
        Key = _buf.ReadInt();
        Hid = _buf.ReadString();
        Phase = _buf.ReadInt();
        Name_l10n_key = _buf.ReadString();
        // The block after this line reads a size prefix and then that many atr entries. The count
        // is the smaller of the prefix and _buf.Size, so a prefix of 1000 with a Size of 40 reads
        // at most 40 entries.
        Name = _buf.ReadString();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Phasebonus = new System.Collections.Generic.List<cfg.Game.atr>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { cfg.Game.atr __v0;   __v0 = cfg.Game.atr.Deserializeatr(_buf);  Phasebonus.Add(__v0);}}
        Skill = _buf.ReadInt();
        Describe_l10n_key = _buf.ReadString();
        Describe = _buf.ReadString();
        Icon = _buf.ReadString();
        // Condition is followed by two atn lists, Phaseneed and Awakenup, which are read with the
        // same capped count.
        Condition = _buf.ReadInt();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Phaseneed = new System.Collections.Generic.List<cfg.Game.atn>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { cfg.Game.atn __v0;   __v0 = cfg.Game.atn.Deserializeatn(_buf);  Phaseneed.Add(__v0);}}
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Awakenup = new System.Collections.Generic.List<cfg.Game.atn>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { cfg.Game.atn __v0;   __v0 = cfg.Game.atn.Deserializeatn(_buf);  Awakenup.Add(__v0);}}
    }

    public static HeroAwakenData DeserializeHeroAwakenData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.HeroAwakenData(_buf);
    }

    public int Key { get; private set; }
    public string Hid { get; private set; }
    public int Phase { get; private set; }
    public string Name { get; private set; }
    /// <summary>
    /// The property is get-only, so it can be set only in the constructor. TranslateText reads it
    /// but never changes it.
    /// </summary>
    public string Name_l10n_key { get; }
    public System.Collections.Generic.List<cfg.Game.atr> Phasebonus { get; private set; }
    public int Skill { get; private set; }
    public string Describe { get; private set; }
    public string Describe_l10n_key { get; }
    public string Icon { get; private set; }
    public int Condition { get; private set; }
    public System.Collections.Generic.List<cfg.Game.atn> Phaseneed { get; private set; }
    public System.Collections.Generic.List<cfg.Game.atn> Awakenup { get; private set; }

   /// <summary>
   /// GetTypeId returns this fixed constant, so every HeroAwakenData reports the same type id.
   /// </summary>
   public const int __ID__ = -1145673751;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Null list elements are skipped. The lists themselves are non-null after construction,
    /// because the constructor always creates all three.
    /// </summary>
    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _e in Phasebonus) { _e?.Resolve(_tables); }
        foreach(var _e in Phaseneed) { _e?.Resolve(_tables); }
        foreach(var _e in Awakenup) { _e?.Resolve(_tables); }
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        // The translator gets the key and the current text, and its result replaces the text. A
        // second call passes the already translated text as the fallback, because the key is kept.
        Name = translator(Name_l10n_key, Name);
        foreach(var _e in Phasebonus) { _e?.TranslateText(translator); }
        Describe = translator(Describe_l10n_key, Describe);
        foreach(var _e in Phaseneed) { _e?.TranslateText(translator); }
        foreach(var _e in Awakenup) { _e?.TranslateText(translator); }
    }

    /// <summary>
    /// Lists are formatted with StringUtil.CollectionToString, and the l10n key properties are left
    /// out.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Key:" + Key + ","
        + "Hid:" + Hid + ","
        + "Phase:" + Phase + ","
        + "Name:" + Name + ","
        + "Phasebonus:" + Bright.Common.StringUtil.CollectionToString(Phasebonus) + ","
        + "Skill:" + Skill + ","
        + "Describe:" + Describe + ","
        + "Icon:" + Icon + ","
        + "Condition:" + Condition + ","
        + "Phaseneed:" + Bright.Common.StringUtil.CollectionToString(Phaseneed) + ","
        + "Awakenup:" + Bright.Common.StringUtil.CollectionToString(Awakenup) + ","
        + "}";
    }
}
}
