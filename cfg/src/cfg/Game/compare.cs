/*
 * Deserializes a small two-field value from a ByteBuf, a string S followed by an int D. Resolve
 * and TranslateText do nothing. ToString prints "{ S:...,D:...,}", for example "{ S:a,D:2,}".
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;



namespace cfg.Game
{

public sealed class compare :  Bright.Config.BeanBase 
{
    public compare(ByteBuf _buf) 
    {
        S = _buf.ReadString();
        D = _buf.ReadInt();
        
        
    }

    public static compare Deserializecompare(ByteBuf _buf)
    {
        return new Game.compare(_buf);
    }

    public string S { get; private set; }
    public int D { get; private set; }
    

    /// <summary>
    /// Constant type identifier returned by GetTypeId, independent of the buffer contents.
    /// </summary>
    public const int __ID__ = -229713143;
    public override int GetTypeId() => __ID__;

    public  void Resolve(Dictionary<string, object> _tables)
    {
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
    }

    public override string ToString()
    {
        return "{ "
        + "S:" + S + ","
        + "D:" + D + ","
        + "}";
    }
}

}
