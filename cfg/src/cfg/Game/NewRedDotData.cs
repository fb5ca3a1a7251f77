/*
 * Reads one 红点 row from a ByteBuf: five ints, then the Group, Path and Header strings, in that
 * order. None of its strings have localization keys, so TranslateText leaves the row unchanged and
 * Resolve does nothing. The numeric codes listed on the properties are stored as read.
 */
using Bright.Serialization;

namespace cfg.Game
{

/// <summary>
/// 红点信息
/// </summary>
public sealed class NewRedDotData :  Bright.Config.BeanBase 
{
    public NewRedDotData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        // MsgType, TreeType, ShowType and CountType hold the codes listed in their property
        // comments. Any int in the stream is accepted without a range check.
        MsgType = _buf.ReadInt();
        TreeType = _buf.ReadInt();
        ShowType = _buf.ReadInt();
        CountType = _buf.ReadInt();
        // The three strings follow the ints. Reading them in another order would swap their
        // values.
        Group = _buf.ReadString();
        Path = _buf.ReadString();
        Header = _buf.ReadString();
    }

    public static NewRedDotData DeserializeNewRedDotData(ByteBuf _buf)
    {
        return new Game.NewRedDotData(_buf);
    }

    /// <summary>
    /// 红点ID
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 1:服务器; 2:客户端
    /// </summary>
    public int MsgType { get; private set; }
    /// <summary>
    /// 1:tree; 2:binary; 3:progress
    /// </summary>
    public int TreeType { get; private set; }
    /// <summary>
    /// 0:无; 1:红点; 2:数字类型
    /// </summary>
    public int ShowType { get; private set; }
    /// <summary>
    /// 1:显示所有子节点数量; 2:显示最新节点数量
    /// </summary>
    public int CountType { get; private set; }
    /// <summary>
    /// 红点组(具体请查看字段标记)
    /// </summary>
    public string Group { get; private set; }
    public string Path { get; private set; }
    /// <summary>
    /// 仅给策划备注使用
    /// </summary>
    public string Header { get; private set; }
    
    public const int __ID__ = 943392646;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    /// <summary>
    /// Empty, but NewRedDot.TranslateText still calls it for each row. It changes nothing, because
    /// no field has a localization key.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "MsgType:" + MsgType + ","
        + "TreeType:" + TreeType + ","
        + "ShowType:" + ShowType + ","
        + "CountType:" + CountType + ","
        + "Group:" + Group + ","
        + "Path:" + Path + ","
        + "Header:" + Header + ","
        + "}";
    }
}
}
