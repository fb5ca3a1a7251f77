/*
 * Holds one row made of an Id, an UnlockCondition int and a localized description, read from a
 * ByteBuf in that order. Resolve has nothing to link, and TranslateText swaps the description text
 * using its l10n key.
 */
using Bright.Serialization;

namespace cfg.Game
{
public sealed class PandamasJsData :  Bright.Config.BeanBase 
{
    public PandamasJsData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        UnlockCondition = _buf.ReadInt();
        UnlockConditiondes_l10n_key = _buf.ReadString();
        UnlockConditiondes = _buf.ReadString();
    }

    public static PandamasJsData DeserializePandamasJsData(ByteBuf _buf)
    {
        return new Game.PandamasJsData(_buf);
    }

    public int Id { get; private set; }
    /// <summary>
    /// 解锁条件
    /// </summary>
    public int UnlockCondition { get; private set; }
    /// <summary>
    /// 解锁条件描述
    /// </summary>
    public string UnlockConditiondes { get; private set; }
    /// <summary>
    /// Assigned only in the constructor and read by TranslateText. ToString does not print it.
    /// </summary>
    public string UnlockConditiondes_l10n_key { get; }

    public const int __ID__ = -1008362572;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // The translator receives the key and the currently held text, and its return value
        // replaces the description.
        UnlockConditiondes = translator(UnlockConditiondes_l10n_key, UnlockConditiondes);
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "UnlockCondition:" + UnlockCondition + ","
        + "UnlockConditiondes:" + UnlockConditiondes + ","
        + "}";
    }
}

}
