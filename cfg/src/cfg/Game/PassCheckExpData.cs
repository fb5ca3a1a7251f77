/*
 * Holds one row of three values read from a ByteBuf: Id, Parameter and an EPassCheckType. The row
 * has no text and no references, so Resolve and TranslateText do nothing.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;
using cfg;



namespace cfg.Game
{ 
public sealed class PassCheckExpData : Bright.Config.BeanBase 
{
    public const int __ID__ = -1113094548;

    public PassCheckExpData(ByteBuf _buf) 
    {
        // Parameter is read before PasscheckType here, the reverse of PassCheckData, so reads must
        // follow this type's own layout. PasscheckType is cast from the int without any range
        // check.
        Id = _buf.ReadInt();
        Parameter = _buf.ReadInt();
        PasscheckType = (cfg.TEnum.EPassCheckType)_buf.ReadInt();
    }

    public static PassCheckExpData DeserializePassCheckExpData(ByteBuf _buf)
    {
          return new PassCheckExpData(_buf);
    }

    public int Id { get; private set; }
    public int Parameter { get; private set; }
    public cfg.TEnum.EPassCheckType PasscheckType { get; private set; }
    
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Parameter:" + Parameter + ","
        + "PasscheckType:" + PasscheckType + ","
        + "}";
    }
}
}
