/*
 * Holds one row of a room table read from a binary ByteBuf. The constructor reads the fields in a
 * fixed order, and the static DeserializeStroneRoomData wrapper lets table loaders build rows.
 * TranslateText later swaps the display name for a localized one. Resolve has nothing to link, and
 * ToString prints the row.
 */
namespace cfg.Game
{
using System;
using Bright.Serialization;
using System.Collections.Generic;

public sealed class StroneRoomData : Bright.Config.BeanBase 
{
    public StroneRoomData(ByteBuf _buf) 
    {
        // Fields are read strictly in the order the buffer was written; moving or dropping one
        // read shifts every later value onto the wrong property.
        RoomId = _buf.ReadInt();
        // The localization key is read just before the name it belongs to. It is getter-only, so
        // it stays fixed after construction while RoomName may be replaced.
        RoomName_l10n_key = _buf.ReadString();
        RoomName = _buf.ReadString();
        SceneName = _buf.ReadString();
        PortalName = _buf.ReadString();
        EventrewardGroup = _buf.ReadInt();
        EventBattleGroup = _buf.ReadInt();
        EventStoryNpcGroup = _buf.ReadInt();
        EventTreasureGroup = _buf.ReadInt();
        EventStoreGroup = _buf.ReadInt();
        Condition = _buf.ReadInt();
    }

    public static StroneRoomData DeserializeStroneRoomData(ByteBuf _buf)
    {
        return new Game.StroneRoomData(_buf);
    }

    public int RoomId { get; private set; }
    public string RoomName { get; private set; }
    public string RoomName_l10n_key { get; }
    public string SceneName { get; private set; }
    public string PortalName { get; private set; }
    public int EventrewardGroup { get; private set; }
    public int EventBattleGroup { get; private set; }
    public int EventStoryNpcGroup { get; private set; }
    public int EventTreasureGroup { get; private set; }
    public int EventStoreGroup { get; private set; }
    public int Condition { get; private set; }

    public const int __ID__ = -1133628842;
    public override int GetTypeId() => __ID__;

    public  void Resolve(Dictionary<string, object> _tables)
    {
    }

    public  void TranslateText(Func<string, string, string> translator)
    {
        // The translator receives the key and the current name, and its return value overwrites
        // RoomName. A second call therefore passes the already translated text as the second
        // argument.
        RoomName = translator(RoomName_l10n_key, RoomName);
    }

    public override string ToString()
    {
        return "{ "
        + "RoomId:" + RoomId + ","
        + "RoomName:" + RoomName + ","
        + "SceneName:" + SceneName + ","
        + "PortalName:" + PortalName + ","
        + "EventrewardGroup:" + EventrewardGroup + ","
        + "EventBattleGroup:" + EventBattleGroup + ","
        + "EventStoryNpcGroup:" + EventStoryNpcGroup + ","
        + "EventTreasureGroup:" + EventTreasureGroup + ","
        + "EventStoreGroup:" + EventStoreGroup + ","
        + "Condition:" + Condition + ","
        + "}";
    }
}
}
