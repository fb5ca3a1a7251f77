/*
 * Holds one monster row: an integer MonsterId, a string HeroId, a name with its key string, a star
 * value, and equipment, skill and speed integers. After loading, only Name can change, and only
 * through TranslateText.
 */
using System.Collections.Generic;



namespace cfg.Game
{
public sealed class MonsterData : Bright.Config.BeanBase 
{
    /// <summary>
    /// Fields are read in written order. HeroId is read as a string even though MonsterId is an
    /// int.
    /// </summary>
    public MonsterData(Bright.Serialization.ByteBuf _buf)
    {
        MonsterId = _buf.ReadInt();
        HeroId = _buf.ReadString();
        Name_l10n_key = _buf.ReadString();
        Name = _buf.ReadString();
        // The int is cast straight to EHeroStar. C# accepts any int in such a cast, so a value
        // with no named member is kept and ToString prints it as a number.
        Star = (cfg.TEnum.EHeroStar)_buf.ReadInt();
        Equip2 = _buf.ReadInt();
        Equip4 = _buf.ReadInt();
        Skill1 = _buf.ReadInt();
        Skill2 = _buf.ReadInt();
        Skill3 = _buf.ReadInt();
        Speed = _buf.ReadInt();
    }

    public static MonsterData DeserializeMonsterData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.MonsterData(_buf);
    }

    public int MonsterId { get; private set; }
    public string HeroId { get; private set; }
    public string Name { get; private set; }
    public string Name_l10n_key { get; }
    public cfg.TEnum.EHeroStar Star { get; private set; }
    public int Equip2 { get; private set; }
    public int Equip4 { get; private set; }
    public int Skill1 { get; private set; }
    public int Skill2 { get; private set; }
    public int Skill3 { get; private set; }
    public int Speed { get; private set; }

    public const int __ID__ = 31965864;
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // A translator that returns its second argument keeps Name as loaded. Calling this twice
        // passes the already translated Name as the second argument.
        Name = translator(Name_l10n_key, Name);
    }

    public override string ToString()
    {
        return "{ "
        + "MonsterId:" + MonsterId + ","
        + "HeroId:" + HeroId + ","
        + "Name:" + Name + ","
        + "Star:" + Star + ","
        + "Equip2:" + Equip2 + ","
        + "Equip4:" + Equip4 + ","
        + "Skill1:" + Skill1 + ","
        + "Skill2:" + Skill2 + ","
        + "Skill3:" + Skill3 + ","
        + "Speed:" + Speed + ","
        + "}";
    }
}

}
