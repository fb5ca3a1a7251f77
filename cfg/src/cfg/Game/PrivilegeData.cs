/*
 * Decodes one privilege row from a ByteBuf: an id, an EPrivilegeType value, two key-and-text pairs
 * and an int parameter. TranslateText replaces both texts using their keys, and Resolve does
 * nothing because the row has no nested entries.
 */
using Bright.Serialization;
using Bright.Config;
using cfg.TEnum;
using System.Collections.Generic;



namespace cfg.Game
{
public sealed class PrivilegeData :  Bright.Config.BeanBase 
{
    public PrivilegeData(ByteBuf _buf) 
    {
        PrivilegeId = _buf.ReadInt();
        // C# does not range-check the cast, so an unlisted int still becomes an EPrivilegeType
        // value.
        PrivilegeType = (cfg.TEnum.EPrivilegeType)_buf.ReadInt();
        // Each key is read immediately before its text. Both pairs must stay in this order to
        // match the stored bytes.
        PrivilegeDescribeFront_l10n_key = _buf.ReadString();
        PrivilegeDescribeFront = _buf.ReadString();
        PrivilegeDescribeAfter_l10n_key = _buf.ReadString();
        PrivilegeDescribeAfter = _buf.ReadString();
        PrivilegeParameter = _buf.ReadInt();
    }

    public static PrivilegeData DeserializePrivilegeData(ByteBuf _buf)
    {
        return new cfg.Game.PrivilegeData(_buf);
    }

    /// <summary>
    /// 特权id
    /// </summary>
    public int PrivilegeId { get; private set; }
    /// <summary>
    /// 特权类型
    /// </summary>
    public cfg.TEnum.EPrivilegeType PrivilegeType { get; private set; }
    /// <summary>
    /// 特权描述前
    /// </summary>
    public string PrivilegeDescribeFront { get; private set; }
    /// <summary>
    /// Get-only, set once in the constructor, so the lookup key survives after the text is
    /// replaced.
    /// </summary>
    public string PrivilegeDescribeFront_l10n_key { get; }
    /// <summary>
    /// 特权描述后
    /// </summary>
    public string PrivilegeDescribeAfter { get; private set; }
    public string PrivilegeDescribeAfter_l10n_key { get; }
    /// <summary>
    /// 特权参数
    /// </summary>
    public int PrivilegeParameter { get; private set; }

    public const int __ID__ = 40320255;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Intentionally empty, kept so the Privilege table can call Resolve on every row alike.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    /// <summary>
    /// Each text is translated on its own with its own key. A repeated call passes already
    /// translated text as the second argument.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
    PrivilegeDescribeFront = translator(PrivilegeDescribeFront_l10n_key, PrivilegeDescribeFront);
    PrivilegeDescribeAfter = translator(PrivilegeDescribeAfter_l10n_key, PrivilegeDescribeAfter);
    }

    public override string ToString()
    {
        return "{ "
        + "PrivilegeId:" + PrivilegeId + ","
        + "PrivilegeType:" + PrivilegeType + ","
        + "PrivilegeDescribeFront:" + PrivilegeDescribeFront + ","
        + "PrivilegeDescribeAfter:" + PrivilegeDescribeAfter + ","
        + "PrivilegeParameter:" + PrivilegeParameter + ","
        + "}";
    }
}
}
