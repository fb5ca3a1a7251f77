/*
 * Reads one random event row: an id, a group, a name and a description each stored as key then
 * text, an image string, weight, type, two int references and a Getitem list of atn. TranslateText
 * replaces the name and the description and forwards the translator to each list entry. Resolve
 * only visits the list. The int fields are stored as read and are not looked up here.
 */
namespace cfg.Game
{

/// <summary>
/// 随机事件
/// </summary>
public sealed class WorldRdData : Bright.Config.BeanBase 
{
    public const int __ID__ = -584372430;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// The reads follow the stored order. Getitem comes last, with its count capped at _buf.Size.
    /// </summary>
    public WorldRdData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Group = _buf.ReadInt();
        Eventname_l10n_key = _buf.ReadString();
        Eventname = _buf.ReadString();
        Txt_l10n_key = _buf.ReadString();
        Txt = _buf.ReadString();
        Img = _buf.ReadString();
        // Eventweight, Eventtype, Battleready and Battleid are four consecutive int reads. Their
        // order must match the stored layout, because values of the same type would otherwise be
        // swapped without any error.
        Eventweight = _buf.ReadInt();
        Eventtype = _buf.ReadInt();
        Battleready = _buf.ReadInt();
        Battleid = _buf.ReadInt();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Getitem = new System.Collections.Generic.List<Game.atn>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { Game.atn __e0;  __e0 = cfg.Game.atn.Deserializeatn(_buf); Getitem.Add(__e0);}}
    }

    public static WorldRdData DeserializeWorldRdData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.WorldRdData(_buf);
    }

    /// <summary>
    /// 编码
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 组别
    /// </summary>
    public int Group { get; private set; }
    /// <summary>
    /// 事件名称
    /// </summary>
    public string Eventname { get; private set; }
    /// <summary>
    /// This property is get-only and set only by the constructor. It stays fixed when Eventname is
    /// translated.
    /// </summary>
    public string Eventname_l10n_key { get; }
    /// <summary>
    /// 事件描述
    /// </summary>
    public string Txt { get; private set; }
    /// <summary>
    /// This is the fixed key for Txt, passed to the translator alongside the current Txt.
    /// </summary>
    public string Txt_l10n_key { get; }
    /// <summary>
    /// 图片
    /// </summary>
    public string Img { get; private set; }
    /// <summary>
    /// 事件权重
    /// </summary>
    public int Eventweight { get; private set; }
    /// <summary>
    /// 事件类型
    /// </summary>
    public int Eventtype { get; private set; }
    /// <summary>
    /// 事件对应预车
    /// </summary>
    public int Battleready { get; private set; }
    /// <summary>
    /// 事件对应战斗
    /// </summary>
    public int Battleid { get; private set; }
    /// <summary>
    /// 获得物品
    /// </summary>
    public System.Collections.Generic.List<Game.atn> Getitem { get; private set; }
    
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // The list is always non-null after construction. Null entries inside it are skipped.
        foreach(var _e in Getitem) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // Img is not translated, so only the name and the description change here.
        Eventname = translator(Eventname_l10n_key, Eventname);
        Txt = translator(Txt_l10n_key, Txt);
        foreach(var _e in Getitem) { _e?.TranslateText(translator); }
    }

    /// <summary>
    /// The two localization keys are left out of the printed text.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Group:" + Group + ","
        + "Eventname:" + Eventname + ","
        + "Txt:" + Txt + ","
        + "Img:" + Img + ","
        + "Eventweight:" + Eventweight + ","
        + "Eventtype:" + Eventtype + ","
        + "Battleready:" + Battleready + ","
        + "Battleid:" + Battleid + ","
        + "Getitem:" + Bright.Common.StringUtil.CollectionToString(Getitem) + ","
        + "}";
    }
}
}
