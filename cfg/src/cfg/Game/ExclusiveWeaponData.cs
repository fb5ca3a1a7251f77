/*
 * Deserializes one weapon row: ids, a localizable Name, a color enum, an Icon string, an Attribute
 * list of atr entries and two skill ints. TranslateText replaces Name in place, so the loaded text
 * only lasts until translation runs.
 */
namespace cfg.Game
{
using System;

public sealed class ExclusiveWeaponData : Bright.Config.BeanBase 
{
    public ExclusiveWeaponData(Bright.Serialization.ByteBuf _buf) 
    {
        Weaponid = _buf.ReadString();
        Heroid = _buf.ReadInt();
        // The localization key is read before Name, unlike the property order below; only the read
        // order has to match the stream.
        Name_l10n_key = _buf.ReadString();
        Name = _buf.ReadString();
        // The stored int is cast to EColor without a check, so a value with no named member is
        // kept as a bare number.
        Color = (cfg.TEnum.EColor)_buf.ReadInt();
        Icon = _buf.ReadString();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Attribute = new System.Collections.Generic.List<cfg.Game.atr>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.atr _e;  _e = cfg.Game.atr.Deserializeatr(_buf);  Attribute.Add(_e);}}
        Commonskill = _buf.ReadInt();
        Exclusiveskill = _buf.ReadInt();
    }

    public static ExclusiveWeaponData DeserializeExclusiveWeaponData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.ExclusiveWeaponData(_buf);
    }

    public string Weaponid { get; private set; }
    public int Heroid { get; private set; }
    public string Name { get; private set; }
    public  string Name_l10n_key {get; private set;}
    public cfg.TEnum.EColor Color { get; private set; }
    public string Icon { get; private set; }
    public System.Collections.Generic.List<cfg.Game.atr> Attribute { get; private set; }
    public int Commonskill { get; private set; }
    public int Exclusiveskill { get; private set; }
    
    public const int __ID__ = 1014854952;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach (var _e in this.Attribute) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // The translator gets the key and the current Name, and its return value becomes the new
        // Name; a second call passes already translated text as the second argument.
        Name = translator(Name_l10n_key, Name);
        foreach (var _e in this.Attribute) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        // Name_l10n_key is left out of the printed form.
        return "{ "
        + "Weaponid:" + Weaponid + ","
        + "Heroid:" + Heroid + ","
        + "Name:" + Name + ","
        + "Color:" + Color + ","
        + "Icon:" + Icon + ","
        + "Attribute:" + Bright.Common.StringUtil.CollectionToString(Attribute) + ","
        + "Commonskill:" + Commonskill + ","
        + "Exclusiveskill:" + Exclusiveskill + ","
        + "}";
    }
}

}
