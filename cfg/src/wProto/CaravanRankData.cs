/*
 * Holds one caravan ranking entry as a protobuf-net contract whose fields are matched on the wire
 * by tag number.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using wProto;

namespace wProto
{
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract()]
	public class CaravanRankData
	{
		/// <summary>
		/// Tag numbers, not declaration order, fix the wire layout.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3)]
		public int userlv = default(int);
		[global::ProtoBuf.ProtoMember(5)]
		public int rank = default(int);
		[global::ProtoBuf.ProtoMember(6)]
		public int merchantmoney = default(int);
		[global::ProtoBuf.ProtoMember(7)]
		public int caravanLv = default(int);

		/// <summary>
		/// With DefaultValue matching "", empty strings are omitted on write.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1)]
		[global::System.ComponentModel.DefaultValue("")]
		public string uid = "";
		[global::ProtoBuf.ProtoMember(2)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name = "";
		[global::ProtoBuf.ProtoMember(4)]
		[global::System.ComponentModel.DefaultValue("")]
		public string avatar = "";
	}
}
