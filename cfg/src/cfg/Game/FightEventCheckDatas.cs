/*
 * Holds one fight event check row, read in this order: Id, check type, side, a nested
 * property-check bean and a hero id string.
 */
namespace cfg.Game
{

/// <summary>
/// 避免死循环，插入优先级<br>
/// 从Fight_GlobalEvent条件表，执行脚本的同时查找，判断About条件和Type条件，其余参数脚本写好
/// </summary>
public sealed partial class FightEventCheckData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// Type identifier returned by GetTypeId.
    /// </summary>
    public const int __ID__ = -1610225780;
    public FightEventCheckData(Bright.Serialization.ByteBuf _buf)
    {
        Id = _buf.ReadInt();
        // The int is cast to the enum without a range check, so an undefined value is kept as that
        // number.
        CheckType = (EventCheckType)_buf.ReadInt();
        Side = _buf.ReadInt();
        // The nested bean reads its own fields from the same buffer, so its bytes sit between Side
        // and HeroID.
        PropertyCheck = cfg.Game.PropertyCheck.DeserializePropertyCheck(_buf);
        HeroID = _buf.ReadString();
        PostInit();
    }

    public static FightEventCheckData DeserializeFightEventCheckData(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.FightEventCheckData(_buf);
    }

    public int Id { get; private set; }
    public EventCheckType CheckType { get; private set; }
    public int Side { get; private set; }
    /// <summary>
    /// 配置检查⑨需要引用的参数：HP|SP
    /// </summary>
    public cfg.Game.PropertyCheck PropertyCheck { get; private set; }
    public string HeroID { get; private set; }
   
    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // Only the property-check bean needs the table dictionary. PostResolve runs afterwards
        // whether or not the bean was null.
        this.PropertyCheck?.Resolve(_tables);
        PostResolve();
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        // HeroID is a plain string and is not translated.
        this.PropertyCheck?.TranslateText(translator);
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "CheckType:" + CheckType + ","
        + "Side:" + Side + ","
        + "PropertyCheck:" + PropertyCheck + ","
        + "HeroID:" + HeroID + ","
        + "}";
    }
    
    partial void PostInit();
    partial void PostResolve();
}

} // end of namespace cfg.Game
