/*
 * Holds one 进驻发育 entry: names and a description with their localization keys, two int lists, an
 * icon, a position, an EPlunderDevelopType, a list of atr effects, a buff id and an atn cost. The
 * constructor reads all of it in serialized order. Resolve forwards to each Skilleffect element
 * and to Consume. TranslateText rewrites Name, Skillname and Txt and forwards to the same nested
 * values.
 */
namespace cfg.Game
{

/// <summary>
/// 进驻发育
/// </summary>
public sealed class PlunderDevelopData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// The layout mixes plain values, length-prefixed lists and nested atr and atn reads. Each read
    /// advances the buffer, so the order cannot change unless the data changes with it.
    /// </summary>
    public PlunderDevelopData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Itype = _buf.ReadInt();
        Name_l10n_key = _buf.ReadString();
        Name = _buf.ReadString();
        Skillname_l10n_key = _buf.ReadString();
        Skillname = _buf.ReadString();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Open = new System.Collections.Generic.List<int>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { int _e0;  _e0 = _buf.ReadInt(); Open.Add(_e0);}}
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Last = new System.Collections.Generic.List<int>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { int _e0;  _e0 = _buf.ReadInt(); Last.Add(_e0);}}
        Icon = _buf.ReadString();
        Place = _buf.ReadInt();
        // Casting to EPlunderDevelopType does not check the value, so any int read here is
        // accepted.
        Type = (cfg.TEnum.EPlunderDevelopType)_buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Skilleffect = new System.Collections.Generic.List<cfg.Game.atr>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { cfg.Game.atr _e0;  _e0 = cfg.Game.atr.Deserializeatr(_buf); Skilleffect.Add(_e0);}}
        BuffID = _buf.ReadInt();
        Txt_l10n_key = _buf.ReadString();
        Txt = _buf.ReadString();
        // Consume is the last field, so the buffer sits at the next record when the constructor
        // returns.
        Consume = cfg.Game.atn.Deserializeatn(_buf);
    }

    public static PlunderDevelopData DeserializePlunderDevelopData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.PlunderDevelopData(_buf);
    }

    /// <summary>
    /// ID
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 分类
    /// </summary>
    public int Itype { get; private set; }
    /// <summary>
    /// 名称
    /// </summary>
    public string Name { get; private set; }
    public string Name_l10n_key { get; }
    /// <summary>
    /// 技能
    /// </summary>
    public string Skillname { get; private set; }
    public string Skillname_l10n_key { get; }
    /// <summary>
    /// 开启要求
    /// </summary>
    public System.Collections.Generic.List<int> Open { get; private set; }
    /// <summary>
    /// 升级消耗
    /// </summary>
    public System.Collections.Generic.List<int> Last { get; private set; }
    /// <summary>
    /// 图标
    /// </summary>
    public string Icon { get; private set; }
    /// <summary>
    /// 位置
    /// </summary>
    public int Place { get; private set; }
    /// <summary>
    /// 类型
    /// </summary>
    public cfg.TEnum.EPlunderDevelopType Type { get; private set; }
    /// <summary>
    /// 技能效果
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atr> Skilleffect { get; private set; }
    /// <summary>
    /// 加时长BUFF
    /// </summary>
    public int BuffID { get; private set; }
    /// <summary>
    /// 描述
    /// </summary>
    public string Txt { get; private set; }
    public string Txt_l10n_key { get; }
    /// <summary>
    /// 消耗
    /// </summary>
    public atn Consume { get; private set; }
   
    public const int __ID__ = -2120757465;
    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach (var _e in Skilleffect) { _e?.Resolve(_tables); }
        Consume?.Resolve(_tables);
    }

    /// <summary>
    /// Work runs in this order: Name, Skillname, the Skilleffect elements, Txt, then Consume. Each
    /// text uses its own key, with its current text as the fallback argument.
    /// </summary>
    public  void TranslateText(System.Func<string, string, string> translator)
    {
        Name = translator(Name_l10n_key, Name);
        Skillname = translator(Skillname_l10n_key, Skillname);
        foreach (var _e in Skilleffect) { _e?.TranslateText(translator); }
        Txt = translator(Txt_l10n_key, Txt);
        Consume?.TranslateText(translator);
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Itype:" + Itype + ","
        + "Name:" + Name + ","
        + "Skillname:" + Skillname + ","
        + "Open:" + Bright.Common.StringUtil.CollectionToString(Open) + ","
        + "Last:" + Bright.Common.StringUtil.CollectionToString(Last) + ","
        + "Icon:" + Icon + ","
        + "Place:" + Place + ","
        + "Type:" + Type + ","
        + "Skilleffect:" + Bright.Common.StringUtil.CollectionToString(Skilleffect) + ","
        + "BuffID:" + BuffID + ","
        + "Txt:" + Txt + ","
        + "Consume:" + Consume + ","
        + "}";
    }
}

}
