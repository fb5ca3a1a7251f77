/*
 * A two-field bean read from a ByteBuf: an int cast to Game.OpencondType and then an int Param. It
 * holds no text or references, so Resolve and TranslateText are empty.
 */
using System;
using System.Collections.Generic;

namespace cfg.Game
{
public sealed class OpenedCond : Bright.Config.BeanBase 
{
    public const int __ID__ = -2110428505;

    public OpenedCond(Bright.Serialization.ByteBuf _buf) 
    {
        // The cast is unchecked, and Key must be read before Param to match the byte order.
        Key = (Game.OpencondType)_buf.ReadInt();
        Param = _buf.ReadInt();
    }

    public static OpenedCond DeserializeOpenedCond(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.OpenedCond(_buf);
    }

    public Game.OpencondType Key { get; private set; }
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
