/*
 * Holds one wide row read from a ByteBuf: string, int and enum fields, three localized texts, and
 * four lists, of which only Ants holds atn objects. The constructor consumes bytes in one fixed
 * sequence. Afterwards Resolve hands the tables dictionary to each Ants entry, and TranslateText
 * rewrites Name, Intr and Description before forwarding the translator to Ants.
 */
using Bright.Serialization;

namespace cfg.Game
{
public sealed class PandamasJxData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// The field order here is the binary layout: each l10n key is read immediately before its
    /// text, and EffectiveHeroId, Ants, Wget and Num are each read as a size followed by elements.
    /// Every list count is Math.Min of the declared size and _buf.Size, so a declared 1000 with a
    /// Size of 64 reads 64 elements.
    /// </summary>
    public PandamasJxData(ByteBuf _buf) 
    {
        Id = _buf.ReadString();
        Job = (cfg.TEnum.EJob)_buf.ReadInt();
        Race = (cfg.TEnum.ERace)_buf.ReadInt();
        Type = _buf.ReadInt();
        Name_l10n_key = _buf.ReadString();
        Name = _buf.ReadString();
        Color = (cfg.TEnum.EColor)_buf.ReadInt();
        Effects = _buf.ReadString();
        Access = _buf.ReadInt();
        Heroid = _buf.ReadString();
        Img = _buf.ReadString();
        Intr_l10n_key = _buf.ReadString();
        Intr = _buf.ReadString();
        StandardText = _buf.ReadInt();
        SpecialText = _buf.ReadInt();
        {int n13 = System.Math.Min(_buf.ReadSize(), _buf.Size);EffectiveHeroId = new System.Collections.Generic.List<string>(n13);for(var i13 = 0 ; i13 < n13 ; i13++) { string _e13;  _e13 = _buf.ReadString(); EffectiveHeroId.Add(_e13);}}
        Description_l10n_key = _buf.ReadString();
        Description = _buf.ReadString();
        Duration = _buf.ReadInt();
        Exp = _buf.ReadInt();
        Probability = _buf.ReadInt();
        {int n17 = System.Math.Min(_buf.ReadSize(), _buf.Size);Ants = new System.Collections.Generic.List<atn>(n17);for(var i17 = 0 ; i17 < n17 ; i17++) { atn _e17;  _e17 = atn.Deserializeatn(_buf); Ants.Add(_e17);}}
        {int n18 = System.Math.Min(_buf.ReadSize(), _buf.Size);Wget = new System.Collections.Generic.List<int>(n18);for(var i18 = 0 ; i18 < n18 ; i18++) { int _e18;  _e18 = _buf.ReadInt(); Wget.Add(_e18);}}
        {int n19 = System.Math.Min(_buf.ReadSize(), _buf.Size);Num = new System.Collections.Generic.List<int>(n19);for(var i19 = 0 ; i19 < n19 ; i19++) { int _e19;  _e19 = _buf.ReadInt(); Num.Add(_e19);}}
        // BanHero and Limitation come after the three trailing lists, so their position depends on
        // how many bytes those list elements consume.
        BanHero = _buf.ReadString();
        Limitation = _buf.ReadInt();
    }

    public static PandamasJxData DeserializePandamasJxData(ByteBuf _buf)
    {
        return new Game.PandamasJxData(_buf);
    }

    public string Id { get; private set; }
    public cfg.TEnum.EJob Job { get; private set; }
    public cfg.TEnum.ERace Race { get; private set; }
    public int Type { get; private set; }
    public string Name { get; private set; }
    /// <summary>
    /// Get-only: set in the constructor and used only as the translator key for Name.
    /// </summary>
    public string Name_l10n_key { get; }
    public cfg.TEnum.EColor Color { get; private set; }
    public string Effects { get; private set; }
    public int Access { get; private set; }
    public string Heroid { get; private set; }
    public string Img { get; private set; }
    public string Intr { get; private set; }
    /// <summary>
    /// Key for Intr. Like the other key properties, it cannot change after construction.
    /// </summary>
    public string Intr_l10n_key { get; }
    public int StandardText { get; private set; }
    public int SpecialText { get; private set; }
    public System.Collections.Generic.List<string> EffectiveHeroId { get; private set; }
    /// <summary>
    /// 描述
    /// </summary>
    public string Description { get; private set; }
    public string Description_l10n_key { get; }
    public int Duration { get; private set; }
    public int Exp { get; private set; }
    public int Probability { get; private set; }
    public System.Collections.Generic.List<atn> Ants { get; private set; }
    public System.Collections.Generic.List<int> Wget { get; private set; }
    public System.Collections.Generic.List<int> Num { get; private set; }
    public string BanHero { get; private set; }
    public int Limitation { get; private set; }

    public const int __ID__ = -1003744967;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // The constructor always assigns Ants, possibly empty, and null elements are skipped. The
        // other lists hold plain ints or strings and are not resolved.
        foreach(var _e in Ants) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // Each text is replaced by translator(key, current text), and ToString later prints the
        // replaced text rather than the keys.
        Name = translator(Name_l10n_key, Name);
        Intr = translator(Intr_l10n_key, Intr);
        Description = translator(Description_l10n_key, Description);
        foreach(var _e in Ants) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        // Lists are formatted through StringUtil.CollectionToString, and none of the three l10n
        // keys are included.
        return "{ "
        + "Id:"+Id+","
        + "Job:"+Job+","
        + "Race:"+Race+","
        + "Type:"+Type+","
        + "Name:"+Name+","
        + "Color:"+Color+","
        + "Effects:"+Effects+","
        + "Access:"+Access+","
        + "Heroid:"+Heroid+","
        + "Img:"+Img+","
        + "Intr:"+Intr+","
        + "StandardText:"+StandardText+","
        + "SpecialText:"+SpecialText+","
        + "EffectiveHeroId:"+ Bright.Common.StringUtil.CollectionToString(EffectiveHeroId)+","
        + "Description:"+Description+","
        + "Duration:"+Duration+","
        + "Exp:"+Exp+","
        + "Probability:"+Probability+","
        + "Ants:"+ Bright.Common.StringUtil.CollectionToString(Ants)+","
        + "Wget:"+ Bright.Common.StringUtil.CollectionToString(Wget)+","
        + "Num:"+ Bright.Common.StringUtil.CollectionToString(Num)+","
        + "BanHero:"+BanHero+","
        + "Limitation:"+Limitation+","
        + "}";
    }
}

}
