/*
 * Reads one LinestoryMainTaskData record: four ints, Order as a string, Stageid, key/text pairs
 * for Name and Describe, then Mainstoryid, Substoryid and Img as strings. Resolve does nothing,
 * and TranslateText rewrites only Name and Describe.
 */
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.Game
{
public sealed class LinestoryMainTaskData : Bright.Config.BeanBase 
{
    public LinestoryMainTaskData(ByteBuf _buf) 
    {
        // The read order fixes the binary layout. Order, Mainstoryid and Substoryid are read as
        // strings, so reading any of them with ReadInt would shift everything after it.
        Id = _buf.ReadInt();
        SubTask = _buf.ReadInt();
        Group = _buf.ReadInt();
        NodeIndex = _buf.ReadInt();
        Order = _buf.ReadString();
        Stageid = _buf.ReadInt();
        Name_l10n_key = _buf.ReadString();
        Name = _buf.ReadString();
        Describe_l10n_key = _buf.ReadString();
        Describe = _buf.ReadString();
        Mainstoryid = _buf.ReadString();
        Substoryid = _buf.ReadString();
        Img = _buf.ReadString();
    }

    public static LinestoryMainTaskData DeserializeLinestoryMainTaskData(ByteBuf _buf)
    {
        return new cfg.Game.LinestoryMainTaskData(_buf);
    }

    /// <summary>
    /// Id is the key LinestoryMainTask indexes records by. SubTask, Group and NodeIndex are plain
    /// values that the table does not index.
    /// </summary>
    public int Id { get; private set; }
    public int SubTask { get; private set; }
    public int Group { get; private set; }
    public int NodeIndex { get; private set; }
    public string Order { get; private set; }
    public int Stageid { get; private set; }
    public string Name { get; private set; }
    public string Name_l10n_key { get; }
    public string Describe { get; private set; }
    public string Describe_l10n_key { get; }
    public string Mainstoryid { get; private set; }
    public string Substoryid { get; private set; }
    public string Img { get; private set; }
    public const int __ID__ = 1251904205;
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
    }

    /// <summary>
    /// Each call assigns translator(key, current text) to Name and Describe, so a second call
    /// receives the already translated text.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        Name = translator(Name_l10n_key, Name);
        Describe = translator(Describe_l10n_key, Describe);
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "SubTask:" + SubTask + ","
        + "Group:" + Group + ","
        + "NodeIndex:" + NodeIndex + ","
        + "Order:" + Order + ","
        + "Stageid:" + Stageid + ","
        + "Name:" + Name + ","
        + "Describe:" + Describe + ","
        + "Mainstoryid:" + Mainstoryid + ","
        + "Substoryid:" + Substoryid + ","
        + "Img:" + Img + ","
        + "}";
    }
}

}
