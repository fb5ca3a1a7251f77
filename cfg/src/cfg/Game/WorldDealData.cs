/*
 * Reads one merchant row: an id, an Item list and a Money list of atn values, and a Buy count.
 * Resolve and TranslateText walk Item and then Money, skipping null entries. Id and Buy are not
 * touched after loading.
 */
namespace cfg.Game
{

/// <summary>
/// 商人
/// </summary>
public sealed class WorldDealData : Bright.Config.BeanBase 
{
    public const int __ID__ = -139216148;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Item is read before Money, and both are read before Buy. Each list count is capped at
    /// _buf.Size, so a stored count of 5 with Size 3 reads three entries.
    /// </summary>
    public WorldDealData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Item = new System.Collections.Generic.List<Game.atn>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { Game.atn __e0;  __e0 = cfg.Game.atn.Deserializeatn(_buf); Item.Add(__e0);}}
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Money = new System.Collections.Generic.List<Game.atn>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { Game.atn __e0;  __e0 = cfg.Game.atn.Deserializeatn(_buf); Money.Add(__e0);}}
        // Buy is the last value read for this row.
        Buy = _buf.ReadInt();
    }

    public static WorldDealData DeserializeWorldDealData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.WorldDealData(_buf);
    }

    /// <summary>
    /// 编码
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 物品
    /// </summary>
    public System.Collections.Generic.List<Game.atn> Item { get; private set; }
    /// <summary>
    /// 价格
    /// </summary>
    public System.Collections.Generic.List<Game.atn> Money { get; private set; }
    /// <summary>
    /// 购买份数
    /// </summary>
    public int Buy { get; private set; }
    
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // Both lists are always created by the constructor. Only their null elements are skipped.
        foreach(var _e in Item) { _e?.Resolve(_tables); }
        foreach(var _e in Money) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // The row has no localization keys, so only the nested atn values see the translator.
        foreach(var _e in Item) { _e?.TranslateText(translator); }
        foreach(var _e in Money) { _e?.TranslateText(translator); }
    }

    /// <summary>
    /// Both lists print through CollectionToString, and every field is followed by a comma.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Item:" + Bright.Common.StringUtil.CollectionToString(Item) + ","
        + "Money:" + Bright.Common.StringUtil.CollectionToString(Money) + ","
        + "Buy:" + Buy + ","
        + "}";
    }
}
}
