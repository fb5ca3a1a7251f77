/*
 * Protobuf request and response messages, each carrying one integer gid as field 1.
 */
using System;
using ProtoBuf;

/*
* 基础协议请求
*/
// 7002 【教程场景】开始教程 

[Serializable, ProtoContract]
public class GuidanceStartReq
{
  public GuidanceStartReq() {}
  
  /// <summary>
  /// Tag 1 identifies gid on the wire, so changing it breaks already-encoded messages.
  /// </summary>
  [ProtoMember(1)]
  public int gid;
}

[Serializable, ProtoContract]
public class GuidanceStartResp
{
  public GuidanceStartResp() {}
  
  [ProtoMember(1)]
  public int gid;
}
