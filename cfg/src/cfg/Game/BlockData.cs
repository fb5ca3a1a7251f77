/*
 * Reads one board cell definition: integer colours, a direction list, owner and open state, two
 * icon names, a weight, three effect names, and score, type and value numbers. The constructor
 * reads them in a fixed order that has to match the serialized layout. Direction is read as a
 * length prefix, clamped to _buf.Size, followed by that many ints. No field is localized or refers
 * to another table, so TranslateText is empty and Resolve only runs the PostResolve hook.
 */
namespace cfg.Game
{
public sealed partial class BlockData :  Bright.Config.BeanBase 
{
    public BlockData(Bright.Serialization.ByteBuf _buf) 
    {
        // Key is read first, and Block uses it as the dictionary key.
        Key = _buf.ReadInt();
        Color = _buf.ReadInt();
        Excolor = _buf.ReadInt();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Direction = new System.Collections.Generic.List<System.Int32>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { System.Int32 __e0;  __e0 = _buf.ReadInt();  Direction.Add(__e0); }}
        // Belongto and Open are plain ints, not enums or bools, so any value read is kept as it
        // is.
        Belongto = _buf.ReadInt();
        Open = _buf.ReadInt();
        // Icon and Icon2 are separate strings read in this order; swapping the two reads would
        // swap the two images.
        Icon = _buf.ReadString();
        Icon2 = _buf.ReadString();
        // Weight is stored as read; nothing in this class normalizes it or checks it against other
        // rows.
        Weight = _buf.ReadInt();
        Effect = _buf.ReadString();
        Choseeffect = _buf.ReadString();
        Pointeffect = _buf.ReadString();
        Score = _buf.ReadInt();
        Type = _buf.ReadInt();
        Value = _buf.ReadInt();
        // Called after Value, the last field, is read, so a PostInit implementation sees the whole
        // cell.
        PostInit();
    }

    public static BlockData DeserializeBlockData(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.BlockData(_buf);
    }

    /// <summary>
    /// 唯一的ID
    /// </summary>

    public int Key {get; private set; }
    /// <summary>
    /// 英雄对战大富翁 - 方格颜色
    /// </summary>
    public int Color { get; private set; }

    /// <summary>
    /// 英雄对战大富翁 - 拓展方块颜色
    /// </summary>
    public int Excolor { get; private set; }

    /// <summary>
    /// 英雄对战大富翁 - 方块方向
    /// </summary>
    public System.Collections.Generic.List<int> Direction { get; private set; }

    /// <summary>
    /// 英雄对战大富翁 - 方块归属
    /// </summary>
    public int Belongto { get; private set; }

    /// <summary>
    /// 英雄对战大富翁 - 是否已占据
    /// </summary>
    public int Open { get; private set; }

    /// <summary>
    /// 英雄对战大富翁 - 方块占位图标(普通）
    /// </summary>
    public string Icon { get; private set; }

    /// <summary>
    /// 英雄对战大富翁 - 方块占位图标(星徽）
    /// </summary>
    public string Icon2 { get; private set; }

    /// <summary>
    /// 英雄对战大富翁 - 方格权重
    /// </summary>
    public int Weight { get; private set; }

    /// <summary>
    /// 英雄对战大富翁 - 方格激活特效
    /// </summary>
    public string Effect { get; private set; }

    /// <summary>
    /// 英雄对战大富翁 - 方格可选中特效
    /// </summary>
    public string Choseeffect { get; private set; }

    /// <summary>
    /// 英雄对战大富翁 - 方格选中特效
    /// </summary>
    public string Pointeffect { get; private set; }

    /// <summary>
    /// 英雄对战大富翁 - 方格属性值
    /// </summary>
    public int Score { get; private set; }

    /// <summary>
    /// 英雄对战大富翁 - 方格类型
    /// </summary>
    public int Type { get; private set; }

    /// <summary>
    /// 英雄对战大富翁 - 方格数值
    /// </summary>
    public int Value { get; private set; }

    public const int __ID__ = -1717313829;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        this.PostResolve();
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
    }

    /// <summary>
    /// Prints every field in read order, with Direction rendered through CollectionToString.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Key:" + Key + ","
        + "Color:" + Color + ","
        + "Excolor:" + Excolor + ","
        + "Direction:" + Bright.Common.StringUtil.CollectionToString(Direction) + ","
        + "Belongto:" + Belongto + ","
        + "Open:" + Open + ","
        + "Icon:" + Icon + ","
        + "Icon2:" + Icon2 + ","
        + "Weight:" + Weight + ","
        + "Effect:" + Effect + ","
        + "Choseeffect:" + Choseeffect + ","
        + "Pointeffect:" + Pointeffect + ","
        + "Score:" + Score + ","
        + "Type:" + Type + ","
        + "Value:" + Value + ","
        + "}";
    }

    partial void PostInit();
    partial void PostResolve();
}
}
