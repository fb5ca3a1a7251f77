/*
 * Loads supermarket page rows from a ByteBuf, keyed by Id. Each ShopCenterControlData reads texts
 * paired with localization keys, two enum values, image and point strings, a list of atn values,
 * and seven int fields. Resolve on the table reaches every row and each non-null Props element.
 * TranslateText replaces the four keyed texts and then forwards to Props.
 */
namespace cfg.Game
{
public class ShopCenterControl
{
    private readonly System.Collections.Generic.Dictionary<int, ShopCenterControlData> _dataMap;
    private readonly System.Collections.Generic.List<ShopCenterControlData> _dataList;
    
    public ShopCenterControl(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, ShopCenterControlData>();
        _dataList = new System.Collections.Generic.List<ShopCenterControlData>();
        
        // A count of zero or less leaves the table empty.
        for(var n = _buf.ReadSize() ; n > 0 ; --n)
        {
            ShopCenterControlData _v;
            _v = ShopCenterControlData.DeserializeShopCenterControlData(_buf);
            _dataList.Add(_v);
            // A repeated Id makes Add throw ArgumentException and ends construction.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, ShopCenterControlData> DataMap => _dataMap;
    public System.Collections.Generic.List<ShopCenterControlData> DataList => _dataList;

    /// <summary>
    /// Returns null for a missing Id instead of throwing.
    /// </summary>
    public ShopCenterControlData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public ShopCenterControlData Get(int key) => _Get(key);
    public ShopCenterControlData this[int key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _v in _dataList)
        {
            _v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _v in _dataList)
        {
            _v.TranslateText(translator);
        }
    }

    ShopCenterControlData _Get(int key)
    {
        // For example, key 6 gives the message "ShopCenterControl --->6".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("ShopCenterControl --->" + key);
        return _dataMap[key];
    }
}

public sealed class ShopCenterControlData :  Bright.Config.BeanBase 
{
    public const int __ID__ = 1201366464;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// The read order is fixed and must match the serialized row. It runs Id, three key and text
    /// pairs, two enum ints, Banner and Bg, the Slogan pair, Point, the Props list, and then seven
    /// ints. Banner, Bg and Point have no localization key and are never translated.
    /// </summary>
    public ShopCenterControlData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Pagetext_l10n_key = _buf.ReadString();
        Pagetext = _buf.ReadString();
        Discounttext_l10n_key = _buf.ReadString();
        Discounttext = _buf.ReadString();
        Text_l10n_key = _buf.ReadString();
        Text = _buf.ReadString();
        // Both enums are plain int casts, so values with no named member are kept as is.
        Type = (cfg.TEnum.ESupermarketType)_buf.ReadInt();
        Index = (cfg.TEnum.ESupermarketIndexType)_buf.ReadInt();
        Banner = _buf.ReadString();
        Bg = _buf.ReadString();
        Slogan_l10n_key = _buf.ReadString();
        Slogan = _buf.ReadString();
        Point = _buf.ReadString();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Props = new System.Collections.Generic.List<atn>(n);for(var i = 0 ; i < n ; i++) { atn _e;_e = atn.Deserializeatn(_buf); Props.Add(_e);}}
        // The seven trailing ints are read only after the Props list, whose count is capped at
        // _buf.Size. Moving the list read would shift every one of them.
        Restriction = _buf.ReadInt();
        Lv = _buf.ReadInt();
        On = _buf.ReadInt();
        Time = _buf.ReadInt();
        Times = _buf.ReadInt();
        Duration = _buf.ReadInt();
        Loop = _buf.ReadInt();
    }

    public static ShopCenterControlData DeserializeShopCenterControlData(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.ShopCenterControlData(_buf);
    }

    public int Id { get; private set; }
    public string Pagetext { get; private set; }
    public string Pagetext_l10n_key { get; }
    public string Discounttext { get; private set; }
    public string Discounttext_l10n_key { get; }
    public string Text { get; private set; }
    public string Text_l10n_key { get; }
    public cfg.TEnum.ESupermarketType Type { get; private set; }
    public cfg.TEnum.ESupermarketIndexType Index { get; private set; }
    public string Banner { get; private set; }
    public string Bg { get; private set; }
    public string Slogan { get; private set; }
    public string Slogan_l10n_key { get; }
    public string Point { get; private set; }
    public System.Collections.Generic.List<atn> Props { get; private set; }
    public int Restriction { get; private set; }
    public int Lv { get; private set; }
    public int On { get; private set; }
    public int Time { get; private set; }
    public int Times { get; private set; }
    public int Duration { get; private set; }
    public int Loop { get; private set; }

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // The constructor always assigns Props, so the null check applies only to its elements.
        foreach (var _e in Props) { _e?.Resolve(_tables); }
    }

    /// <summary>
    /// Each text is replaced by the translator's result for its key and current text. The keys are
    /// getter-only and stay fixed. Props are translated after the four texts.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        Pagetext = translator(Pagetext_l10n_key, Pagetext);
        Discounttext = translator(Discounttext_l10n_key, Discounttext);
        Text = translator(Text_l10n_key, Text);
        Slogan = translator(Slogan_l10n_key, Slogan);
        foreach (var _e in Props) { _e?.TranslateText(translator); }
    }
    
    public override string ToString()
    {
        // The localization keys are omitted, and Props is rendered through CollectionToString.
        return "{ "
        + "Id:" + Id + ","
        + "Pagetext:" + Pagetext + ","
        + "Discounttext:" + Discounttext + ","
        + "Text:" + Text + ","
        + "Type:" + Type + ","
        + "Index:" + Index + ","
        + "Banner:" + Banner + ","
        + "Bg:" + Bg + ","
        + "Slogan:" + Slogan + ","
        + "Point:" + Point + ","
        + "Props:" + Bright.Common.StringUtil.CollectionToString(Props) + ","
        + "Restriction:" + Restriction + ","
        + "Lv:" + Lv + ","
        + "On:" + On + ","
        + "Time:" + Time + ","
        + "Times:" + Times + ","
        + "Duration:" + Duration + ","
        + "Loop:" + Loop + ","
        + "}";
    }
}
}
