/// <summary>
/// Payment order states, from PayOrder_Unpaid at 0 through PayOrder_Fail at 4.
/// </summary>
[System.Serializable][ProtoBuf.ProtoContract()]
public enum DBPayOrderState
{
	  PayOrder_Unpaid = 0,
	  PayOrder_Paid = 1,
	  PayOrder_Finish = 2,
	  PayOrder_Cancel = 3,
	  PayOrder_Fail = 4,
}
