/*
 * Protobuf contract holding two packed integer arrays, like and unlike.
 */
using ProtoBuf;

[System.Serializable, ProtoContract]
public class CityGoods
{
  [ProtoMember(1, IsPacked = true)]
  public int[] like;
  [ProtoMember(2, IsPacked = true)]
  public int[] unlike;
}
