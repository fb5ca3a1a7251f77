/*
 * Reads one 红点组 row from a ByteBuf: two ints, then the Group, Layer and Header strings, in that
 * order. No field is localized and nothing refers to other tables, so Resolve and TranslateText
 * are both empty. ToString lists the fields in read order.
 */
using Bright.Serialization;

namespace cfg.Game
{

/// <summary>
/// 红点组
/// </summary>
public sealed class RedDotGroupData :  Bright.Config.BeanBase 
{
    public RedDotGroupData(ByteBuf _buf) 
    {
        // The reads must stay in serialized order: Id, Type, Group, Layer, then Header.
        Id = _buf.ReadInt();
        Type = _buf.ReadInt();
        Group = _buf.ReadString();
        Layer = _buf.ReadString();
        Header = _buf.ReadString();
    }

    public static RedDotGroupData DeserializeRedDotGroupData(ByteBuf _buf)
    {
        return new Game.RedDotGroupData(_buf);
    }

    public int Id { get; private set; }
    public int Type { get; private set; }
    public string Group { get; private set; }
    public string Layer { get; private set; }
    /// <summary>
    /// 仅给策划备注使用
    /// </summary>
    public string Header { get; private set; }
    
    public const int __ID__ = -1285083979;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    /// <summary>
    /// Empty: every string in this row is stored as read and has no localization key.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Type:" + Type + ","
        + "Group:" + Group + ","
        + "Layer:" + Layer + ","
        + "Header:" + Header + ","
        + "}";
    }
}
}
