/*
 * Protobuf-serializable record pairing a command type and index with raw bytes.
 */
using ProtoBuf;
using System;

[Serializable]
[ProtoContract]
public class BattleCmd
{
    /// <summary>
    /// Tag numbers fix the wire format, so changing them breaks decoding.
    /// </summary>
    [ProtoMember(1)]
    public CmdType cmdtype;

    [ProtoMember(2)]
    public uint index;

    [ProtoMember(3)]
    public byte[] value;
}
