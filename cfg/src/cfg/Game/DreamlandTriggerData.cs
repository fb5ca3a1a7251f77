/*
 * One row of three scalars, Id, DreamlandPro and the bool Open, read in that order. It has nothing
 * to resolve or translate, so both of those methods are empty and cost nothing when the table
 * calls them.
 */
namespace cfg.Game
{
using System = System;
using System.Collections.Generic;
using Bright.Serialization;

public sealed class DreamlandTriggerData :  Bright.Config.BeanBase 
{
    public DreamlandTriggerData(ByteBuf _buf) 
    {
        // The read order Id, DreamlandPro, Open must match the stream; Open is read as a bool.
        Id = _buf.ReadInt();
        DreamlandPro = _buf.ReadInt();
        Open = _buf.ReadBool();
    }

    public static DreamlandTriggerData DeserializeDreamlandTriggerData(ByteBuf _buf)
    {
        return new Game.DreamlandTriggerData(_buf);
    }

    public int Id { get; private set; }
    public int DreamlandPro { get; private set; }
    public bool Open { get; private set; }

    public const int __ID__ = -1890310992;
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
        + "Id:" + Id + ","
        + "DreamlandPro:" + DreamlandPro + ","
        + "Open:" + Open + ","
        + "}";
    }
    }
}
