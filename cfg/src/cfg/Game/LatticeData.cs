/*
 * Reads one LatticeData record: an int Key, a key/text pair for Txt, Belongto, Regular, the Place
 * vector, the counted int list Number, then Reserve, Icon, Type and Value. Lattice indexes records
 * by Key. TranslateText changes only Txt, and Resolve does nothing.
 */
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.Game
{
public sealed class LatticeData : Bright.Config.BeanBase 
{
    public LatticeData(ByteBuf _buf) 
    {
        // Key comes first and is the dictionary key in Lattice, so two records with the same Key
        // stop that table from loading.
        Key = _buf.ReadInt();
        Txt_l10n_key = _buf.ReadString();
        Txt = _buf.ReadString();
        Belongto = _buf.ReadInt();
        Regular = _buf.ReadInt();
        // ReadVector2 fills a System.Numerics.Vector2 of two floats. The Number block after it
        // caps its count at _buf.Size, so a count of 4 with Size 30 reads four ints, and a count
        // of 0 leaves an empty list.
        Place = _buf.ReadVector2();
        { int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Number = new List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); Number.Add(_e);}}
        Reserve = _buf.ReadInt();
        Icon = _buf.ReadString();
        Type = _buf.ReadInt();
        Value = _buf.ReadInt();
    }

    public static LatticeData DeserializeLatticeData(ByteBuf _buf)
    {
        return new cfg.Game.LatticeData(_buf);
    }

    /// <summary>
    /// 序号
    /// </summary>
    public int Key { get; private set; }
    /// <summary>
    /// 描述
    /// </summary>
    public string Txt { get; private set; }
    public string Txt_l10n_key { get; }
    /// <summary>
    /// 所属栏位ID
    /// </summary>
    public int Belongto { get; private set; }
    /// <summary>
    /// 规则状态 1已解锁 2已达成 
    /// </summary>
    public int Regular { get; private set; }
    /// <summary>
    /// 填图时的放置坐标
    /// </summary>
    public System.Numerics.Vector2 Place { get; private set; }
    /// <summary>
    /// 数字颜色
    /// </summary>
    public List<int> Number { get; private set; }
    /// <summary>
    /// 准许填数区域，1是左 2是中 3是右
    /// </summary>
    public int Reserve { get; private set; }
    /// <summary>
    /// 图片
    /// </summary>
    public string Icon { get; private set; }
    /// <summary>
    /// 类型
    /// </summary>
    public int Type { get; private set; }
    /// <summary>
    /// 数值
    /// </summary>
    public int Value { get; private set; }
    public const int __ID__ = -1468712828;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// This method is empty, but Lattice calls it on each record.
    /// </summary>
    public void Resolve(Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        Txt = translator(Txt_l10n_key, Txt);
    }

    /// <summary>
    /// Place is printed through Vector2's own ToString, and Number through CollectionToString.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Key:" + Key + ","
        + "Txt:" + Txt + ","
        + "Belongto:" + Belongto + ","
        + "Regular:" + Regular + ","
        + "Place:" + Place + ","
        + "Number:" + Bright.Common.StringUtil.CollectionToString(Number) + ","
        + "Reserve:" + Reserve + ","
        + "Icon:" + Icon + ","
        + "Type:" + Type + ","
        + "Value:" + Value + ","
        + "}";
    }
}

}
