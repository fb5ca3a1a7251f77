/*
 * Holds one display row: an Id, a localized Desc with its key, and int and string fields. Apart
 * from Desc, these fields are only read and printed within this class.
 */
namespace cfg.Game
{
/// <summary>
/// 展示配置
/// </summary>
public sealed class ShowData : Bright.Config.BeanBase 
{
    public const int __ID__ = 1793917635;

    /// <summary>
    /// Reads follow the binary layout, so the order Id, Desc_l10n_key, Desc, Access, Position, Sex,
    /// Resources, Vague, PvpAnimator must match the data exactly.
    /// </summary>
    public ShowData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Desc_l10n_key = _buf.ReadString();
        Desc = _buf.ReadString();
        Access = _buf.ReadInt();
        Position = _buf.ReadString();
        Sex = _buf.ReadInt();
        Resources = _buf.ReadString();
        Vague = _buf.ReadString();
        PvpAnimator = _buf.ReadString();
    }

    public static ShowData DeserializeShowData(Bright.Serialization.ByteBuf _buf)
    {
        return new ShowData(_buf);
    }

    public int Id { get; private set; }
    public string Desc { get; private set; }
    public string Desc_l10n_key { get; private set; }
    public int Access { get; private set; }
    public string Position { get; private set; }
    public int Sex { get; private set; }
    public string Resources { get; private set; }
    public string Vague { get; private set; }
    public string PvpAnimator { get; private set; }

    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    /// <summary>
    /// Only Desc is translated. The translator gets the key and the current text, and its return
    /// value replaces Desc.
    /// </summary>
    public  void TranslateText(System.Func<string, string, string> translator)
    {
        Desc = translator(Desc_l10n_key, Desc);
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Desc:" + Desc + ","
        + "Access:" + Access + ","
        + "Position:" + Position + ","
        + "Sex:" + Sex + ","
        + "Resources:" + Resources + ","
        + "Vague:" + Vague + ","
        + "PvpAnimator:" + PvpAnimator + ","
        + "}";
    }
}
}
