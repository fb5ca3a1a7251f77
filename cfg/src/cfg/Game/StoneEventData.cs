/*
 * Holds one stone event row read from a ByteBuf: a title and its localization key, four plain int
 * values, a list of atn cost items, a follow-up event id and a probability. Resolve and
 * TranslateText forward to each cost item. TranslateText also replaces EventTitle with the
 * translator's result. The StoneEvent table keys these rows by EventId.
 */
namespace cfg.Game
{

/// <summary>
/// 巨石事件
/// </summary>
public sealed class StoneEventData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// Reads values in the binary layout's order, with the title key read before the title itself.
    /// Any reordering shifts all later fields.
    /// </summary>
    public StoneEventData(Bright.Serialization.ByteBuf _buf) 
    {
        EventId = _buf.ReadInt();
        EventTitle_l10n_key = _buf.ReadString();
        EventTitle = _buf.ReadString();
        EventType = _buf.ReadInt();
        EventResource = _buf.ReadString();
        Value1 = _buf.ReadInt();
        Value2 = _buf.ReadInt();
        Value3 = _buf.ReadInt();
        Value4 = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);CostItem = new System.Collections.Generic.List<cfg.Game.atn>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf); CostItem.Add(_e0);}}
        // PostEvent is read after the CostItem list above. That list's length prefix is clamped to
        // the buffer's Size before that many atn values are deserialized.
        PostEvent = _buf.ReadInt();
        Probability = _buf.ReadInt();
    }

    public static StoneEventData DeserializeStoneEventData(Bright.Serialization.ByteBuf _buf)
    {
        return new StoneEventData(_buf);
    }

    /// <summary>
    /// 巨石事件ID
    /// </summary>
    public int EventId { get; private set; }
    /// <summary>
    /// 事件标题
    /// </summary>
    public string EventTitle { get; private set; }
    /// <summary>
    /// Key handed to the translator for EventTitle. It is get-only, so it is set only by the
    /// constructor.
    /// </summary>
    public string EventTitle_l10n_key { get; }
    /// <summary>
    /// 事件类型：1.剧情 2.选择分支
    /// </summary>
    public int EventType { get; private set; }
    /// <summary>
    /// 事件图片
    /// </summary>
    public string EventResource { get; private set; }
    /// <summary>
    /// 数值1
    /// </summary>
    public int Value1 { get; private set; }
    /// <summary>
    /// 数值2
    /// </summary>
    public int Value2 { get; private set; }
    /// <summary>
    /// 数值3
    /// </summary>
    public int Value3 { get; private set; }
    /// <summary>
    /// 数值4
    /// </summary>
    public int Value4 { get; private set; }
    /// <summary>
    /// 消耗道具
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atn> CostItem { get; private set; }
    /// <summary>
    /// 完成后衔接事件ID
    /// </summary>
    public int PostEvent { get; private set; }
    /// <summary>
    /// 随机到该事件的概率
    /// </summary>
    public int Probability { get; private set; }

    public const int __ID__ = 2058059771;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // Resolves each cost item in list order and skips null entries. The constructor always
        // assigns CostItem, so the loop never meets a null list.
        foreach(var _e in CostItem) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // The translator gets the key and the current title, and its result replaces EventTitle.
        EventTitle = translator(EventTitle_l10n_key, EventTitle);
        foreach(var _e in CostItem) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        // The localization key is omitted. CostItem is rendered by StringUtil.CollectionToString,
        // and a trailing comma follows the last field.
        return "{ "
        + "EventId:" + EventId + ","
        + "EventTitle:" + EventTitle + ","
        + "EventType:" + EventType + ","
        + "EventResource:" + EventResource + ","
        + "Value1:" + Value1 + ","
        + "Value2:" + Value2 + ","
        + "Value3:" + Value3 + ","
        + "Value4:" + Value4 + ","
        + "CostItem:" + Bright.Common.StringUtil.CollectionToString(CostItem) + ","
        + "PostEvent:" + PostEvent + ","
        + "Probability:" + Probability + ","
        + "}";
    }
}

}
