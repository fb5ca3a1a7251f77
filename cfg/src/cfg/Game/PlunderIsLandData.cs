/*
 * Holds one 试玩场景 entry: an id, a localized name, an icon and a list of ship icon strings, read
 * from the buffer in that order. Only Name is translated. Resolve has nothing to link, because no
 * field refers to another record.
 */
namespace cfg.Game
{

/// <summary>
/// 试玩场景
/// </summary>
public sealed class PlunderIsLandData :  Bright.Config.BeanBase 
{
    public PlunderIsLandData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Name_l10n_key = _buf.ReadString();
        Name = _buf.ReadString();
        Icon = _buf.ReadString();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);ShipIcon = new System.Collections.Generic.List<string>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { string _e0;  _e0 = _buf.ReadString(); ShipIcon.Add(_e0);}}
    }

    public static PlunderIsLandData DeserializePlunderIsLandData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.PlunderIsLandData(_buf);
    }

    public int Id { get; private set; }
    /// <summary>
    /// 名称
    /// </summary>
    public string Name { get; private set; }
    public string Name_l10n_key { get; }
    /// <summary>
    /// 图标
    /// </summary>
    public string Icon { get; private set; }
    /// <summary>
    /// 船形象
    /// </summary>
    public System.Collections.Generic.List<string> ShipIcon { get; private set; }
   
    public const int __ID__ = 298736639;
    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    /// <summary>
    /// Replaces Name with translator(Name_l10n_key, Name), while Icon and ShipIcon stay as read.
    /// </summary>
    public  void TranslateText(System.Func<string, string, string> translator)
    {
        Name = translator(Name_l10n_key, Name);
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Name:" + Name + ","
        + "Icon:" + Icon + ","
        + "ShipIcon:" + Bright.Common.StringUtil.CollectionToString(ShipIcon) + ","
        + "}";
    }
}

}
