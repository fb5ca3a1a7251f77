/*
 * Reads one DragonPlotData record from a ByteBuf in fixed order: Key, Group, Plot, Pic, then the
 * localization key and default text for Describe. It holds no nested values, so Resolve does
 * nothing and TranslateText only rewrites Describe.
 */
using System.Collections.Generic;

namespace cfg.Game
{
public sealed class DragonPlotData :  Bright.Config.BeanBase 
{
    public DragonPlotData(Bright.Serialization.ByteBuf _buf) 
    {
        Key = _buf.ReadInt();
        Group = _buf.ReadInt();
        Plot = _buf.ReadInt();
        Pic = _buf.ReadString();
        // The key is read before Describe and is get-only, so only the constructor sets it and it
        // stays unchanged when Describe is translated.
        Describe_l10n_key = _buf.ReadString();
        Describe = _buf.ReadString();
    }

    public static DragonPlotData DeserializeDragonPlotData(Bright.Serialization.ByteBuf _buf)
    {
        return new DragonPlotData(_buf);
    }

    /// <summary>
    /// 仙龙互动点编号
    /// </summary>
    public int Key { get; private set; }
    /// <summary>
    /// 总剧情分组
    /// </summary>
    public int Group { get; private set; }
    /// <summary>
    /// 剧情章节
    /// </summary>
    public int Plot { get; private set; }
    /// <summary>
    /// 仙龙头像
    /// </summary>
    public string Pic { get; private set; }
    /// <summary>
    /// 对应剧情描述
    /// </summary>
    public string Describe { get; private set; }

    public string Describe_l10n_key { get; }

    public const int __ID__ = 907457754;
    public override int GetTypeId() => __ID__;

    public  void Resolve(Dictionary<string, object> _tables)
    {
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        // The translator gets the key and the current Describe, so calling this twice passes
        // already translated text as the second argument.
        Describe = translator(Describe_l10n_key, Describe);
    }

    /// <summary>
    /// Describe_l10n_key is left out of the printed string.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Key:" + Key + ","
        + "Group:" + Group + ","
        + "Plot:" + Plot + ","
        + "Pic:" + Pic + ","
        + "Describe:" + Describe + ","
        + "}";
    }
}
}
