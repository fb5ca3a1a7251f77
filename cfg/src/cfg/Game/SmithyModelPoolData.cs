/*
 * Holds one row of three ints read in order from a ByteBuf: Id, CustomerType and HeroId, with the
 * middle one cast to ECustomerType. The row has no lists and no text, so Resolve and TranslateText
 * are empty.
 */
using System;
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.Game
{
public sealed class SmithyModelPoolData :  Bright.Config.BeanBase
{
    public SmithyModelPoolData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        // The cast has no range check, so any int read becomes the enum value.
        CustomerType = (cfg.TEnum.ECustomerType)_buf.ReadInt();
        HeroId = _buf.ReadInt();
    }

    public static SmithyModelPoolData DeserializeSmithyModelPoolData(ByteBuf _buf)
    {
        return new SmithyModelPoolData(_buf);
    }

    public int Id { get; private set; }
    public cfg.TEnum.ECustomerType CustomerType { get; private set; }
    public int HeroId { get; private set; }
   
    public const int __ID__ = 586838781;
    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
    }

    public override string ToString()
    {
        // The enum prints as its member name when the value matches one, and as a number
        // otherwise.
        return "{ "
        + "Id:" + Id + ","
        + "CustomerType:" + CustomerType + ","
        + "HeroId:" + HeroId + ","
        + "}";
    }
}

}
