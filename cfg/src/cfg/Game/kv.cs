/*
 * Holds a pair of ints read from the buffer, K first and then V. Resolve and TranslateText do
 * nothing.
 */
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.Game
{
public sealed class kv : Bright.Config.BeanBase 
{
    public kv(ByteBuf _buf) 
    {
        K = _buf.ReadInt();
        V = _buf.ReadInt();
    }

    public static kv Deserializekv(ByteBuf _buf)
    {
        return new cfg.Game.kv(_buf);
    }

    public int K { get; private set; }
    public int V { get; private set; }
    public const int __ID__ = 1468999879;
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
    }

    /// <summary>
    /// For K 3 and V 7, this returns "{ K:3,V:7,}".
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "K:" + K + ","
        + "V:" + V + ","
        + "}";
    }
}

}
