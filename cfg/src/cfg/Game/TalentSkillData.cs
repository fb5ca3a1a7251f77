/*
 * Holds one talent skill row, read field by field from a ByteBuf in a fixed order: two ints, five
 * strings, then five stat ints. Each of the two texts is stored as a localization key next to a
 * default string. TranslateText overwrites only the texts and leaves the keys as read. Resolve has
 * an empty body, so a call to it changes nothing.
 */
using System;
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.Game
{
public sealed class TalentSkillData :  Bright.Config.BeanBase 
{
    public TalentSkillData(ByteBuf _buf) 
    {
        // These reads must match the serialized layout exactly. Each l10n key comes before its
        // text, so moving or dropping one line would shift every later field and misread the rest
        // of the row.
        Skillid = _buf.ReadInt();
        Skilltyp = _buf.ReadInt();
        Skillname_l10n_key = _buf.ReadString();
        Skillname = _buf.ReadString();
        Skilltxt_l10n_key = _buf.ReadString();
        Skilltxt = _buf.ReadString();
        Skillicon = _buf.ReadString();
        Hp = _buf.ReadInt();
        Atk = _buf.ReadInt();
        Def = _buf.ReadInt();
        Cri = _buf.ReadInt();
        Speed = _buf.ReadInt();
    }

    public static TalentSkillData DeserializeTalentSkillData(ByteBuf _buf)
    {
        return new cfg.Game.TalentSkillData(_buf);
    }

    public int Skillid { get; private set; }
    public int Skilltyp { get; private set; }
    public string Skillname { get; private set; }
    /// <summary>
    /// The key is getter-only and is set only in the constructor, so translation cannot change it.
    /// </summary>
    public string Skillname_l10n_key {get; }
    public string Skilltxt { get; private set; }
    public string Skilltxt_l10n_key {get; }
    public string Skillicon { get; private set; }
    public int Hp { get; private set; }
    public int Atk { get; private set; }
    public int Def { get; private set; }
    public int Cri { get; private set; }
    public int Speed { get; private set; }

    /// <summary>
    /// This constant is the fixed value that GetTypeId reports for this row type.
    /// </summary>
    public const int __ID__ = -1949022189;
    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        // The translator gets the key and the current text. Because Skillname is overwritten, a
        // second call passes the already translated text as its fallback.
        Skillname = translator(Skillname_l10n_key, Skillname);
        Skilltxt = translator(Skilltxt_l10n_key, Skilltxt);
    }

    public override string ToString()
    {
        // The l10n keys are left out of this output, and the text ends with a trailing comma
        // before the closing brace.
        return "{ "
        + "Skillid:" + Skillid + ","
        + "Skilltyp:" + Skilltyp + ","
        + "Skillname:" + Skillname + ","
        + "Skilltxt:" + Skilltxt + ","
        + "Skillicon:" + Skillicon + ","
        + "Hp:" + Hp + ","
        + "Atk:" + Atk + ","
        + "Def:" + Def + ","
        + "Cri:" + Cri + ","
        + "Speed:" + Speed + ","
        + "}";
    }
}

}
