/*
 * Holds one race-to-Id row read from a ByteBuf: an int cast to ERace, then a string Id. Resolve
 * and TranslateText do nothing, because the row has no nested beans or localized text.
 */
namespace cfg.Game
{
/// <summary>
/// 职业对应图片表（名称可为职业，种族）
/// </summary>
public sealed class HeroConvertdataData :  Bright.Config.BeanBase 
{
    public HeroConvertdataData(Bright.Serialization.ByteBuf _buf) 
    {
        // The enum cast does not check the value, so an int with no named ERace member is kept as
        // is.
        Race = (cfg.TEnum.ERace)_buf.ReadInt();
        Id = _buf.ReadString();
    }

    public static HeroConvertdataData DeserializeHeroConvertdataData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.HeroConvertdataData(_buf);
    }

    public cfg.TEnum.ERace Race { get; private set; }
    public string Id { get; private set; }

   public const int __ID__ = -1689768495;
    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
    }

    public override string ToString()
    {
        return "{ "
        + "Race:" + Race + ","
        + "Id:" + Id + ","
        + "}";
    }
}
}
