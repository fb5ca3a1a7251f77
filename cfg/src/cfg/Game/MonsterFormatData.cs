/*
 * Holds one MonsterFormat row made of integer and bool fields, an EHeroStar value, three int lists
 * (Equip, Newskill, SkillSequence), and four floats. Every property has a private setter that is
 * assigned only in the constructor. Resolve and TranslateText change nothing, so the row stays
 * exactly as read from the buffer.
 */
using System.Collections.Generic;



namespace cfg.Game
{
public sealed class MonsterFormatData : Bright.Config.BeanBase 
{
    /// <summary>
    /// Reads follow the written layout exactly: ints, a bool, a star value, two lists, more ints
    /// and floats, and a final list. A single read out of place shifts everything after it.
    /// </summary>
    public MonsterFormatData(Bright.Serialization.ByteBuf _buf)
    {
        Id = _buf.ReadInt();
        Pos = _buf.ReadInt();
        CaptainId = _buf.ReadInt();
        IsBoss = _buf.ReadBool();
        BossHpCnt = _buf.ReadInt();
        Heroid = _buf.ReadInt();
        // Any int cast into EHeroStar is kept, even one with no named member.
        Star = (cfg.TEnum.EHeroStar)_buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Equip = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); Equip.Add(_e);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Newskill = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); Newskill.Add(_e);}}
        // Equip and Newskill, read just above, each read a count capped at _buf.Size by Math.Min
        // and then that many ints. A count of 4 with a Size of 2 reads only 2.
        Lv = _buf.ReadInt();
        Hppro = _buf.ReadFloat();
        Atkpro = _buf.ReadFloat();
        Defpro = _buf.ReadFloat();
        Skill1 = _buf.ReadInt();
        Skill2 = _buf.ReadInt();
        Skill3 = _buf.ReadInt();
        Speed = _buf.ReadInt();
        Cri = _buf.ReadInt();
        Cridam = _buf.ReadInt();
        Effhit = _buf.ReadInt();
        Effre = _buf.ReadInt();
        // SkillSequence is read last and uses the same capped count as the other int lists, so it
        // consumes the final bytes of the row.
        Modelsize = _buf.ReadFloat();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);SkillSequence = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); SkillSequence.Add(_e);}}
    }

    public static MonsterFormatData DeserializeMonsterFormatData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.MonsterFormatData(_buf);
    }

    public int Id { get; private set; }
    public int Pos { get; private set; }
    public int CaptainId { get; private set; }
    public bool IsBoss { get; private set; }
    public int BossHpCnt { get; private set; }
    public int Heroid { get; private set; }
    public cfg.TEnum.EHeroStar Star { get; private set; }
    public List<int> Equip { get; private set; }
    public List<int> Newskill { get; private set; }
    public int Lv { get; private set; }
    public float Hppro { get; private set; }
    public float Atkpro { get; private set; }
    public float Defpro { get; private set; }
    public int Skill1 { get; private set; }
    public int Skill2 { get; private set; }
    public int Skill3 { get; private set; }
    public int Speed { get; private set; }
    public int Cri { get; private set; }
    public int Cridam { get; private set; }
    public int Effhit { get; private set; }
    public int Effre { get; private set; }
    public float Modelsize { get; private set; }
    public List<int> SkillSequence { get; private set; }

    public const int __ID__ = 1141351615;
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
    }

    public override string ToString()
    {
        // Lists are printed through StringUtil.CollectionToString. Every field ends with a comma,
        // including the last one before "}".
        return "{ "
        + "Id:" + Id + ","
        + "Pos:" + Pos + ","
        + "CaptainId:" + CaptainId + ","
        + "IsBoss:" + IsBoss + ","
        + "BossHpCnt:" + BossHpCnt + ","
        + "Heroid:" + Heroid + ","
        + "Star:" + Star + ","
        + "Equip:" + Bright.Common.StringUtil.CollectionToString(Equip) + ","
        + "Newskill:" + Bright.Common.StringUtil.CollectionToString(Newskill) + ","
        + "Lv:" + Lv + ","
        + "Hppro:" + Hppro + ","
        + "Atkpro:" + Atkpro + ","
        + "Defpro:" + Defpro + ","
        + "Skill1:" + Skill1 + ","
        + "Skill2:" + Skill2 + ","
        + "Skill3:" + Skill3 + ","
        + "Speed:" + Speed + ","
        + "Cri:" + Cri + ","
        + "Cridam:" + Cridam + ","
        + "Effhit:" + Effhit + ","
        + "Effre:" + Effre + ","
        + "Modelsize:" + Modelsize + ","
        + "SkillSequence:" + Bright.Common.StringUtil.CollectionToString(SkillSequence) + ","
        + "}";
    }
}

}
