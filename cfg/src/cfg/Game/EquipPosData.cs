/*
 * Holds one equipment-position record: the position enum, a count named Suitnum, and two lists of
 * PropertyType values read as ints. None of these fields refers to other tables or carries
 * localized text, so Resolve and TranslateText are empty. They stay so that every record type
 * offers the same calls to its table.
 */
namespace cfg.Game {
public sealed class EquipPosData :  Bright.Config.BeanBase 
{
    public EquipPosData(Bright.Serialization.ByteBuf _buf) 
    {
        // Pos is read first and becomes the key in the EquipPos dictionary. The int cast keeps
        // values that have no named member.
        Pos = (cfg.TEnum.EEquipPos)_buf.ReadInt();
        // Two PropertyType lists follow Suitnum, each with its count capped at _buf.Size and each
        // element cast from an int.
        Suitnum = _buf.ReadInt();
            {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Leadlibrary = new System.Collections.Generic.List<cfg.Game.PropertyType>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.PropertyType _e;  _e = (cfg.Game.PropertyType)_buf.ReadInt(); Leadlibrary.Add(_e);}}
            {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Addlibrary = new System.Collections.Generic.List<cfg.Game.PropertyType>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.PropertyType _e;  _e = (cfg.Game.PropertyType)_buf.ReadInt(); Addlibrary.Add(_e);}}
    }

    public static EquipPosData DeserializeEquipPosData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.EquipPosData(_buf);
    }
    public cfg.TEnum.EEquipPos Pos { get; private set; }
    public int Suitnum { get; private set; }
    public System.Collections.Generic.List<cfg.Game.PropertyType> Leadlibrary { get; private set; }
    public System.Collections.Generic.List<cfg.Game.PropertyType> Addlibrary { get; private set; }
   
    public const int __ID__ = 296047178;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Intentionally does nothing, since no field needs resolving against other tables.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    /// <summary>
    /// Nothing to translate, since this record holds no localized strings.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
    }

    /// <summary>
    /// Debug text with both lists expanded by CollectionToString.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Pos:" + Pos + ","
        + "Suitnum:" + Suitnum + ","
        + "Leadlibrary:" + Bright.Common.StringUtil.CollectionToString(Leadlibrary) + ","
        + "Addlibrary:" + Bright.Common.StringUtil.CollectionToString(Addlibrary) + ","
        + "}";
    }
}

}
