/*
 * Reads one row of boss display data: a Bossid, a Copytype cast from an int, several strings and a
 * counted list of ints. Name and Introduce each have a key field. Resolve is empty because the row
 * holds no nested values to pass on to. TranslateText rewrites Name and Introduce from their keys
 * and leaves BackPng, Icon and BossIcon as read.
 */
namespace cfg.Game
{
public sealed class VikingBossSkillData : Bright.Config.BeanBase 
{
    public VikingBossSkillData(Bright.Serialization.ByteBuf _buf) 
    {
        // Bossid is the key that VikingBossSkill indexes by. These reads must keep their order to
        // match the stream.
        Bossid = _buf.ReadInt();
        Copytype = (cfg.TEnum.ECopyType)_buf.ReadInt();
        // Each key string precedes its text in the stream: Name_l10n_key before Name, and
        // Introduce_l10n_key before Introduce.
        Name_l10n_key = _buf.ReadString();
        Name = _buf.ReadString();
        BackPng = _buf.ReadString();
        Introduce_l10n_key = _buf.ReadString();
        Introduce = _buf.ReadString();
        Icon = _buf.ReadString();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Guardskill = new System.Collections.Generic.List<int>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { int _e0;  _e0 = _buf.ReadInt(); Guardskill.Add(_e0);}}
        BossIcon = _buf.ReadString();
    }

    public static VikingBossSkillData DeserializeVikingBossSkillData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.VikingBossSkillData(_buf);
    }

    public int Bossid { get; private set; }
    public cfg.TEnum.ECopyType Copytype { get; private set; }
    public string Name { get; private set; }
    public string Name_l10n_key { get; }
    public string BackPng { get; private set; }
    public string Introduce { get; private set; }
    public string Introduce_l10n_key { get; }
    public string Icon { get; private set; }
    public System.Collections.Generic.List<int> Guardskill { get; private set; }
    public string BossIcon { get; private set; }

    public const int __ID__ = -1331434488;
    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        // Each translator call gets the fixed key and the current text. Name is handled before
        // Introduce, and the two results do not depend on each other.
        Name = translator(Name_l10n_key, Name);
        Introduce = translator(Introduce_l10n_key, Introduce);
    }

    public override string ToString()
    {
        return "{ "
        + "Bossid:" + Bossid + ","
        + "Copytype:" + Copytype + ","
        + "Name:" + Name + ","
        + "BackPng:" + BackPng + ","
        + "Introduce:" + Introduce + ","
        + "Icon:" + Icon + ","
        + "Guardskill:" + Bright.Common.StringUtil.CollectionToString(Guardskill) + ","
        + "BossIcon:" + BossIcon + ","
        + "}";
    }
}
} // end of namespace cfg.Game
