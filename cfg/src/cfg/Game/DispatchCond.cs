/*
 * Reads a condition from a ByteBuf: an integer cast to DispatchCondType, followed by an integer
 * parameter. It has no references to resolve and no text to translate.
 */
using System;
using System.Collections.Generic;


namespace cfg.Game
{
   
public sealed class DispatchCond :  Bright.Config.BeanBase 
{
    public const int __ID__ = -852261064;

    public DispatchCond(Bright.Serialization.ByteBuf _buf) 
    {
        // The cast does not check the value. An integer with no matching DispatchCondType member
        // is kept as is and prints as a number in ToString.
        Key = (cfg.Game.DispatchCondType)_buf.ReadInt();
        Param = _buf.ReadInt();
    }

    public static DispatchCond DeserializeDispatchCond(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.DispatchCond(_buf);
    }

    /// <summary>
    /// 属性ID
    /// </summary>
    public cfg.Game.DispatchCondType Key { get; private set; }
    /// <summary>
    /// 属性参数
    /// </summary>
    public int Param { get; private set; }
   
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
        + "Key:" + Key + ","
        + "Param:" + Param + ","
        + "}";
    }
}

}
