/*
 * Holds one reset row of two ints, Id then Groups, read in that order from a ByteBuf. It has no
 * text or lists, so Resolve and TranslateText are empty.
 */
namespace cfg.Game
{

/// <summary>
/// 盖章重置
/// </summary>
public sealed class SignResetData : Bright.Config.BeanBase 
{
    public const int __ID__ = 1968130912;

    public SignResetData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Groups = _buf.ReadInt();
    }

    public static SignResetData DeserializeSignResetData(Bright.Serialization.ByteBuf _buf)
    {
        return new SignResetData(_buf);
    }

    public int Id { get; private set; }
    public int Groups { get; private set; }

    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
    }

    /// <summary>
    /// Prints both fields with a trailing comma before the brace; for example, Id 2 and Groups 5
    /// give "{ Id:2,Groups:5,}".
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Groups:" + Groups + ","
        + "}";
    }
}
}
