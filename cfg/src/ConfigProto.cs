/*
 * Declares two protobuf-net serializable enums, an award state and a shop category, with several
 * compiler warnings switched off around them.
 */
#pragma warning disable CS0612, CS0618, CS1591, CS3021, IDE1006
[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public enum AwaredType
{
    /// <summary>
    /// Zero is the value an unset field takes after deserialization.
    /// </summary>
    TypeNil = 0,
    TypeAvailable = 1,
    TypeReceived = 2
}

[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public enum ShopType
{
    Null = 0,
    GoldShop = 1,
    DiamondShop = 2,
    PVPShop = 3,
    PVEShop = 4,
    AllianceShop = 5,
    HeroShop = 6,
    SmithyShop = 7
}

#pragma warning restore CS0612, CS0618, CS1591, CS3021, IDE1006
