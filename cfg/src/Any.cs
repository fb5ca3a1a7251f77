namespace Google.Protobuf.WellKnownTypes
{
  /// <summary>
  /// A message of any type: its type URL and its serialized bytes, as protobuf-net reads and
  /// writes it.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class Any
  {
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"type_url", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string type_url = "";

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"value", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] value;
  }
}
