/// <summary>
/// Zero is nil, the default for an unset field.
/// </summary>
[System.Serializable][ProtoBuf.ProtoContract()]
public enum BattleType
{
	  nil = 0,
	  pve = 1,
	  pvp = 2,
	  pvb = 3,
	  eve = 4,
	  rtpvp = 5,
	  lpev = 6,
	  /// <summary>
	  /// Named by the fight engine and new here; explicit values from 7 on.
	  /// </summary>
	  EnchantBoss = 7, // 附魔Boss战，登场英雄不随机
}
