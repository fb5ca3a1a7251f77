/*
 * Reads one 剧情 row from a ByteBuf: several ints, the Order string, two localized texts, the Img
 * string and the Ending flag. The reads must stay in the order the data was written. Resolve is
 * empty because the row refers to nothing. TranslateText replaces Name and Describe using their
 * get-only localization keys.
 */
using Bright.Serialization;

namespace cfg.Game
{

/// <summary>
/// 剧情
/// </summary>
public sealed class LibraryComplotData :  Bright.Config.BeanBase 
{
    public LibraryComplotData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        SubTask = _buf.ReadInt();
        NodeIndex = _buf.ReadInt();
        // Order is read as a string, not an int, between NodeIndex and StoryId. Reading it with
        // another method would misalign every later field.
        Order = _buf.ReadString();
        StoryId = _buf.ReadInt();
        // FetterId is read for every row, whatever kind of plot it is. Rows that do not use it
        // still consume an int here.
        FetterId = _buf.ReadInt();
        // Each localized field is read as its key first and then its text.
        Name_l10n_key = _buf.ReadString(); Name = _buf.ReadString();
        Describe_l10n_key = _buf.ReadString(); Describe = _buf.ReadString();
        Img = _buf.ReadString();
        // Ending is stored as whatever int the stream holds. The constructor does not check it
        // against the 0 or 1 in its property comment.
        Ending = _buf.ReadInt();
    }

    public static LibraryComplotData DeserializeLibraryComplotData(ByteBuf _buf)
    {
        return new Game.LibraryComplotData(_buf);
    }

    public int Id { get; private set; }
    /// <summary>
    /// 子任务
    /// </summary>
    public int SubTask { get; private set; }
    /// <summary>
    /// 节点索引
    /// </summary>
    public int NodeIndex { get; private set; }
    /// <summary>
    /// 章节描述
    /// </summary>
    public string Order { get; private set; }
    /// <summary>
    /// 对话Id
    /// </summary>
    public int StoryId { get; private set; }
    /// <summary>
    /// 好感度触发剧情剧情需要此字段，其他剧情跳过此字段
    /// </summary>
    public int FetterId { get; private set; }
    public string Name { get; private set; }
    public string Name_l10n_key { get; }
    public string Describe { get; private set; }
    public string Describe_l10n_key { get; }
    /// <summary>
    /// 缩略图
    /// </summary>
    public string Img { get; private set; }
    /// <summary>
    /// 大结局 0为否 1为是
    /// </summary>
    public int Ending { get; private set; }
    
    public const int __ID__ = 172849261;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // The translator gets the key and the current text, and its return value replaces the
        // text. Order, Img and the ints are left untouched.
        Name = translator(Name_l10n_key, Name);
        Describe = translator(Describe_l10n_key, Describe);
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "SubTask:" + SubTask + ","
        + "NodeIndex:" + NodeIndex + ","
        + "Order:" + Order + ","
        + "StoryId:" + StoryId + ","
        + "FetterId:" + FetterId + ","
        + "Name:" + Name + ","
        + "Describe:" + Describe + ","
        + "Img:" + Img + ","
        + "Ending:" + Ending + ","
        + "}";
    }
}
}
