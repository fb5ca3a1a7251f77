/*
 * Holds a pair read from the buffer as an int K followed by a string S. Resolve and TranslateText
 * do nothing, so S is never translated.
 */
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.Game
{
public sealed class ks : Bright.Config.BeanBase 
{
    public ks(ByteBuf _buf) 
    {
        K = _buf.ReadInt();
        S = _buf.ReadString();
    }

    public static ks Deserializeks(ByteBuf _buf)
    {
        return new cfg.Game.ks(_buf);
    }

    public int K { get; private set; }
    public string S { get; private set; }
    public const int __ID__ = 1468999876;
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
    }

    /// <summary>
    /// For K 1 and S "abc", this returns "{ K:1,S:abc,}".
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "K:" + K + ","
        + "S:" + S + ","
        + "}";
    }
}

}
