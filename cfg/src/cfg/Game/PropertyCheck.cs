/*
 * Decodes three ints from a ByteBuf into P, C and V, casting the first to PropertyType, which C#
 * does not range-check. Resolve and TranslateText do nothing, and ToString prints all three.
 */
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.Game
{
public sealed class PropertyCheck :  Bright.Config.BeanBase 
{
    public PropertyCheck(ByteBuf _buf) 
    {
        P = (cfg.Game.PropertyType)_buf.ReadInt();
        C = _buf.ReadInt();
        V = _buf.ReadInt();
    }

    public static PropertyCheck DeserializePropertyCheck(ByteBuf _buf)
    {
        return new cfg.Game.PropertyCheck(_buf);
    }

    public cfg.Game.PropertyType P { get; private set; }
    public int C { get; private set; }
    public int V { get; private set; }

    public const int __ID__ = 447092535;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Empty, since there are no nested entries or text fields to pass on.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
    }

    public override string ToString()
    {
        return "{ "
        + "P:" + P + ","
        + "C:" + C + ","
        + "V:" + V + ","
        + "}";
    }
}
}
