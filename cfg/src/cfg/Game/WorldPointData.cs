/*
 * Reads one world point row from a ByteBuf as an int, four strings and a final int, in that order,
 * and stores them as read-only properties. Resolve and TranslateText have empty bodies, so the
 * calls WorldPoint makes on each row do nothing. ToString prints every field in read order.
 */
using System;
using Bright.Serialization;
using System.Collections.Generic;

namespace cfg.Game
{
public sealed class WorldPointData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// Fixed type id for this record class, returned by GetTypeId.
    /// </summary>
    public const int __ID__ = -1376315548;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// The read order must match the written order; a swapped read corrupts every field after it.
    /// </summary>
    public WorldPointData(ByteBuf _buf) 
    {
        // This Id is the dictionary key in WorldPoint, so duplicates make that table's load throw.
        Id = _buf.ReadInt();
        Assembly = _buf.ReadString();
        Scene = _buf.ReadString();
        Data2 = _buf.ReadString();
        Data3 = _buf.ReadString();
        Data4 = _buf.ReadString();
        Data5 = _buf.ReadInt();
    }

    public static WorldPointData DeserializeWorldPointData(ByteBuf _buf)
    {
        return new cfg.Game.WorldPointData(_buf);
    }

    public int Id { get; private set; }
    public string Assembly { get; private set; }
    public string Scene { get; private set; }
    public string Data2 { get; private set; }
    public string Data3 { get; private set; }
    public string Data4 { get; private set; }
    public int Data5 { get; private set; }
   

    /// <summary>
    /// Has an empty body; WorldPoint.Resolve still calls it for each row.
    /// </summary>
    public void Resolve(Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
    }

    /// <summary>
    /// A trailing comma comes before the closing brace, for example "{
    /// Id:1,Assembly:a,Scene:s,Data2:x,Data3:y,Data4:z,Data5:0,}".
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Assembly:" + Assembly + ","
        + "Scene:" + Scene + ","
        + "Data2:" + Data2 + ","
        + "Data3:" + Data3 + ","
        + "Data4:" + Data4 + ","
        + "Data5:" + Data5 + ","
        + "}";
    }
}

}
