/*
 * Reads one dish row: its name, a recipe list of compare beans, a type tag, a flame value, and an
 * Unlockreward of type atn. The nested beans are read by their own Deserialize methods in
 * sequence, so each one must consume exactly its own bytes for the following fields to line up.
 * This row has no references or localized text of its own, so Resolve and TranslateText pass the
 * call to each recipe entry and to Unlockreward, skipping nulls through the null-conditional
 * operator.
 */
namespace cfg.Game
{
public sealed partial class BreakingbadData :  Bright.Config.BeanBase 
{
    public BreakingbadData(Bright.Serialization.ByteBuf _buf) 
    {
        Delicacies = _buf.ReadString();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Recipe = new System.Collections.Generic.List<compare>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { compare __e0;  __e0 = compare.Deserializecompare(_buf);  Recipe.Add(__e0); }}
        Type = _buf.ReadInt();
        Flame = _buf.ReadInt();
        // Unlockreward is read after Type and Flame, and its layout is defined by
        // atn.Deserializeatn.
        Unlockreward = atn.Deserializeatn(_buf);
        PostInit();
    }

    public static BreakingbadData DeserializeBreakingbadData(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.BreakingbadData(_buf);
    }

    /// <summary>
    /// 菜肴名
    /// </summary>

    public string Delicacies {get; private set; }
    /// <summary>
    /// 菜肴配方
    /// </summary>
    public System.Collections.Generic.List<compare> Recipe { get; private set; }

    /// <summary>
    /// 标签
    /// </summary>
    public int Type { get; private set; }

    /// <summary>
    /// 火候时间
    /// </summary>
    public int Flame { get; private set; }

    /// <summary>
    /// 菜肴解锁奖励
    /// </summary>
    public atn Unlockreward { get; private set; }

    public const int __ID__ = -702491792;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // Recipe entries resolve before Unlockreward, and both resolve before PostResolve, so a
        // PostResolve implementation sees the nested beans already resolved.
        foreach(var _e in Recipe) { _e?.Resolve(_tables); }
        Unlockreward?.Resolve(_tables);
        this.PostResolve();
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in Recipe) { _e?.TranslateText(translator); }
        Unlockreward?.TranslateText(translator);
    }

    public override string ToString()
    {
        return "{ "
        + "Delicacies:" + Delicacies + ","
        + "Recipe:" + Bright.Common.StringUtil.CollectionToString(Recipe) + ","
        + "Type:" + Type + ","
        + "Flame:" + Flame + ","
        + "Unlockreward:" + Unlockreward + ","
        + "}";
    }

    partial void PostInit();
    partial void PostResolve();
}
}
