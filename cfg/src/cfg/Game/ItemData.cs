/*
 * Reads one item record from a ByteBuf, field by field in a fixed order, and exposes the values as
 * properties that only this class can set. Five of its lists hold atn elements. After loading,
 * Resolve hands the table dictionary to every non-null element of those five lists. TranslateText
 * replaces Name, Intr, Describe and Dialogue with whatever the translator returns for each stored
 * key and current text, and passes the translator on to the same five lists. The key properties
 * are fixed at construction.
 */
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.Game
{
public sealed class ItemData : Bright.Config.BeanBase 
{
    /// <summary>
    /// Every read consumes bytes from the shared buffer, so the statements must stay in this order.
    /// Moving, adding or dropping one shifts every later field of this record and of each record
    /// read after it. The three enum fields are read as plain ints and cast without a range check,
    /// so a number with no named member is kept as is rather than rejected.
    /// </summary>
    public ItemData(ByteBuf _buf) 
    {
        Id = _buf.ReadString();
        // Each translatable text is stored as a key string followed by its text. The key is read
        // first and later becomes the translator's first argument.
        Name_l10n_key = _buf.ReadString();
        Name = _buf.ReadString();
        Usetype = (cfg.TEnum.EItemUseType)_buf.ReadInt();
        Color = (cfg.TEnum.EColor)_buf.ReadInt();
        Bagtype = (cfg.TEnum.EBagType)_buf.ReadInt();
        Index = _buf.ReadInt();
        SpecialType = _buf.ReadInt();
        Hold = _buf.ReadInt();
        Time = _buf.ReadInt();
        Reddottype = _buf.ReadInt();
        Effects = _buf.ReadString();
        ModelName = _buf.ReadString();
        BoxId = _buf.ReadInt();
        // Each of the five list blocks after this line reads a count, takes n as the smaller of
        // that count and _buf.Size, and reads n elements. A count of 3 with Size 200 reads 3, and
        // a count of 5000 with Size 40 reads 40. A count of 0 yields an empty list, not null, and
        // a negative count makes the List constructor throw.
        SynthetizeNum = _buf.ReadInt();
        { int n = System.Math.Min(_buf.ReadSize(), _buf.Size);SynthetizeDeplete = new List<cfg.Game.atn>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e;  _e = atn.Deserializeatn(_buf); SynthetizeDeplete.Add(_e);}}
        { int n = System.Math.Min(_buf.ReadSize(), _buf.Size);SynthetizeGet = new List<cfg.Game.atn>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e;  _e = atn.Deserializeatn(_buf); SynthetizeGet.Add(_e);}}
        { int n = System.Math.Min(_buf.ReadSize(), _buf.Size);DecomposeDeplete = new List<cfg.Game.atn>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e;  _e = atn.Deserializeatn(_buf); DecomposeDeplete.Add(_e);}}
        { int n = System.Math.Min(_buf.ReadSize(), _buf.Size);DecomposeGet = new List<cfg.Game.atn>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e;  _e = atn.Deserializeatn(_buf); DecomposeGet.Add(_e);}}
        { int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Access = new List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); Access.Add(_e);}}
        UseSkip = _buf.ReadInt();
        UpperLimit = _buf.ReadInt();
        Img = _buf.ReadString();
        Intr_l10n_key = _buf.ReadString();
        Intr = _buf.ReadString();
        Describe_l10n_key = _buf.ReadString();
        Describe = _buf.ReadString();
        Dialogue_l10n_key = _buf.ReadString();
        Dialogue = _buf.ReadString();
        { int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Sale = new List<cfg.Game.atn>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e;  _e = atn.Deserializeatn(_buf); Sale.Add(_e);}}
        Gm = _buf.ReadInt();
    }

    /// <summary>
    /// Wraps the constructor, so each call consumes one record's bytes from _buf.
    /// </summary>
    public static ItemData DeserializeItemData(ByteBuf _buf)
    {
        return new cfg.Game.ItemData(_buf);
    }

    /// <summary>
    /// 物品的id
    /// </summary>
    public string Id { get; private set; }
    /// <summary>
    /// 物品名称
    /// </summary>
    public string Name { get; private set; }
    /// <summary>
    /// This property is get-only, so it can be set only in the constructor. TranslateText may
    /// rewrite Name but always looks it up with this unchanged key. The same holds for the other
    /// three key properties.
    /// </summary>
    public string Name_l10n_key { get; }
    /// <summary>
    /// 使用效果
    /// </summary>
    public cfg.TEnum.EItemUseType Usetype { get; private set; }
    /// <summary>
    /// 物品的品质
    /// </summary>
    public cfg.TEnum.EColor Color { get; private set; }
    /// <summary>
    /// 不同的物品类型
    /// </summary>
    public cfg.TEnum.EBagType Bagtype { get; private set; }
    /// <summary>
    /// 物品排序
    /// </summary>
    public int Index { get; private set; }
    /// <summary>
    /// 用类型代表使用时常数的数据含义
    /// </summary>
    public int SpecialType { get; private set; }
    /// <summary>
    /// 物品持有上限
    /// </summary>
    public int Hold { get; private set; }
    /// <summary>
    /// 物品使用时长
    /// </summary>
    public int Time { get; private set; }
    /// <summary>
    /// 红点检测类型
    /// </summary>
    public int Reddottype { get; private set; }
    /// <summary>
    /// 使用效果所跳转的界面/道具数量限制
    /// </summary>
    public string Effects { get; private set; }
    /// <summary>
    /// 礼包预制体名字
    /// </summary>
    public string ModelName { get; private set; }
    /// <summary>
    /// 3D播放特效时的特效id
    /// </summary>
    public int BoxId { get; private set; }
    /// <summary>
    /// 合成产出数量
    /// </summary>
    public int SynthetizeNum { get; private set; }
    /// <summary>
    /// 合成消耗代币
    /// </summary>
    public List<cfg.Game.atn> SynthetizeDeplete { get; private set; }
    /// <summary>
    /// 合成获得代币
    /// </summary>
    public List<cfg.Game.atn> SynthetizeGet { get; private set; }
    /// <summary>
    /// 分解消耗代币
    /// </summary>
    public List<cfg.Game.atn> DecomposeDeplete { get; private set; }
    /// <summary>
    /// 分解获得代币
    /// </summary>
    public List<cfg.Game.atn> DecomposeGet { get; private set; }
    /// <summary>
    /// 想要获得本物品的途径及各自所需第一行物品ID
    /// </summary>
    public List<int> Access { get; private set; }
    /// <summary>
    /// 点击使用时，不显示使用界面的数值
    /// </summary>
    public int UseSkip { get; private set; }
    /// <summary>
    /// 单次添加物品叠加上限
    /// </summary>
    public int UpperLimit { get; private set; }
    /// <summary>
    /// 道具图片
    /// </summary>
    public string Img { get; private set; }
    /// <summary>
    /// 获取途径论述
    /// </summary>
    public string Intr { get; private set; }
    public string Intr_l10n_key { get; }
    /// <summary>
    /// 物品介绍描述
    /// </summary>
    public string Describe { get; private set; }
    public string Describe_l10n_key { get; }
    /// <summary>
    /// 使用时的说明
    /// </summary>
    public string Dialogue { get; private set; }
    public string Dialogue_l10n_key { get; }
    /// <summary>
    /// 商城出售至少两个Tid，第一个用于firstbuy，第二个normalbuy
    /// </summary>
    public List<cfg.Game.atn> Sale { get; private set; }
    /// <summary>
    /// GM表示是用作测试使用，上线后需要输入密令才可获得
    /// </summary>
    public int Gm { get; private set; }
    public const int __ID__ = -984700967;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Only the atn lists take part here. Access holds plain ints, and the scalar fields have
    /// nothing to pass the tables to. Null elements are skipped through ?., and the lists
    /// themselves are set by the constructor, so they are not checked for null.
    /// </summary>
    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach (var _e in SynthetizeDeplete) { _e?.Resolve(_tables); }
        foreach (var _e in SynthetizeGet) { _e?.Resolve(_tables); }
        foreach (var _e in DecomposeDeplete) { _e?.Resolve(_tables); }
        foreach (var _e in DecomposeGet) { _e?.Resolve(_tables); }
        foreach (var _e in Sale) { _e?.Resolve(_tables); }
    }

    /// <summary>
    /// Each text field is overwritten with translator(key, current text), so a translator that
    /// returns its second argument for an unknown key leaves that text unchanged. A second call
    /// passes the already translated text as the second argument. Id, Effects, ModelName and Img
    /// are never passed to the translator.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        Name = translator(Name_l10n_key, Name);
        foreach (var _e in SynthetizeDeplete) { _e?.TranslateText(translator); }
        foreach (var _e in SynthetizeGet) { _e?.TranslateText(translator); }
        foreach (var _e in DecomposeDeplete) { _e?.TranslateText(translator); }
        foreach (var _e in DecomposeGet) { _e?.TranslateText(translator); }
        Intr = translator(Intr_l10n_key, Intr);
        Describe = translator(Describe_l10n_key, Describe);
        Dialogue = translator(Dialogue_l10n_key, Dialogue);
        foreach (var _e in Sale) { _e?.TranslateText(translator); }
    }

    /// <summary>
    /// Builds a single-line dump in declaration order, with lists formatted by
    /// StringUtil.CollectionToString. The key fields are left out, and the output ends with a comma
    /// before the closing brace, as in "Gm:0,}".
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Name:" + Name + ","
        + "Usetype:" + Usetype + ","
        + "Color:" + Color + ","
        + "Bagtype:" + Bagtype + ","
        + "Index:" + Index + ","
        + "SpecialType:" + SpecialType + ","
        + "Hold:" + Hold + ","
        + "Time:" + Time + ","
        + "Reddottype:" + Reddottype + ","
        + "Effects:" + Effects + ","
        + "ModelName:" + ModelName + ","
        + "BoxId:" + BoxId + ","
        + "SynthetizeNum:" + SynthetizeNum + ","
        + "SynthetizeDeplete:" + Bright.Common.StringUtil.CollectionToString(SynthetizeDeplete) + ","
        + "SynthetizeGet:" + Bright.Common.StringUtil.CollectionToString(SynthetizeGet) + ","
        + "DecomposeDeplete:" + Bright.Common.StringUtil.CollectionToString(DecomposeDeplete) + ","
        + "DecomposeGet:" + Bright.Common.StringUtil.CollectionToString(DecomposeGet) + ","
        + "Access:" + Bright.Common.StringUtil.CollectionToString(Access) + ","
        + "UseSkip:" + UseSkip + ","
        + "UpperLimit:" + UpperLimit + ","
        + "Img:" + Img + ","
        + "Intr:" + Intr + ","
        + "Describe:" + Describe + ","
        + "Dialogue:" + Dialogue + ","
        + "Sale:" + Bright.Common.StringUtil.CollectionToString(Sale) + ","
        + "Gm:" + Gm + ","
        + "}";
    }
}

}
