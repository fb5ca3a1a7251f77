/*
 * Holds one reward preview row read from a ByteBuf: an id, a buff type enum, a collection count
 * and a list of atn rewards. Resolve and TranslateText have no text of their own to handle, so
 * they only forward to each reward entry.
 */
namespace cfg.Game
{

/// <summary>
/// 巨石事件奖励预览
/// </summary>
public sealed class StoneIllustratedData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// Reads values in the binary layout's order.
    /// </summary>
    public StoneIllustratedData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        // The int is cast to the enum without a range check.
        Type = (cfg.TEnum.EStonehengeBuffType)_buf.ReadInt();
        // ColltectionNum is read just before the Reward list, whose length prefix is clamped to
        // the buffer's Size.
        ColltectionNum = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Reward = new System.Collections.Generic.List<cfg.Game.atn>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf); Reward.Add(_e0);}}
    }

    public static StoneIllustratedData DeserializeStoneIllustratedData(Bright.Serialization.ByteBuf _buf)
    {
        return new StoneIllustratedData(_buf);
    }

    /// <summary>
    /// Key under which the StoneIllustrated table stores the row; a repeated Id stops that table
    /// from loading.
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// buff类型
    /// </summary>
    public cfg.TEnum.EStonehengeBuffType Type { get; private set; }
    /// <summary>
    /// 收集数量
    /// </summary>
    public int ColltectionNum { get; private set; }
    /// <summary>
    /// 奖励
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atn> Reward { get; private set; }

    public const int __ID__ = -293089288;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // Skips null entries. The constructor always assigns Reward, so the loop itself never sees
        // a null list.
        foreach(var _e in Reward) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // Only the rewards are passed to the translator, since this row has no text field of its
        // own.
        foreach(var _e in Reward) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Type:" + Type + ","
        + "ColltectionNum:" + ColltectionNum + ","
        + "Reward:" + Bright.Common.StringUtil.CollectionToString(Reward) + ","
        + "}";
    }
}

}
