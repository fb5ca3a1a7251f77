/*
 * Decodes one hero definition from a ByteBuf: identity, a localised Name, an EHeroJobType cast
 * from an int, skill id lists, awakening needs as atn entries, and body and combat stats. Fields
 * are read in a fixed order that must match the writer. Resolve and TranslateText reach into
 * Needawake, and TranslateText also swaps Name.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;



namespace cfg.TD
{
	
public sealed class TDHeroData : Bright.Config.BeanBase 
{
    public TDHeroData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        // The key precedes the text; Name_l10n_key stays fixed while Name may later be replaced.
        Name_l10n_key = _buf.ReadString(); Name = _buf.ReadString();
        // The int is cast without a range check, so a value with no EHeroJobType member is kept
        // and prints as a number.
        Job = (cfg.TD.EHeroJobType)_buf.ReadInt();
        // After Model, SkillId and SkillIdupgrade are read as separate lists, each with its count
        // capped at _buf.Size, so their lengths are independent.
        Model = _buf.ReadString();
        { int __n1 = System.Math.Min(_buf.ReadSize(), _buf.Size); SkillId = new List<int>(__n1); for(var __i1 = 0 ; __i1 < __n1 ; __i1++) { int __e1;  __e1 = _buf.ReadInt();  SkillId.Add(__e1);}}
        { int __n2 = System.Math.Min(_buf.ReadSize(), _buf.Size); SkillIdupgrade = new List<int>(__n2); for(var __i2 = 0 ; __i2 < __n2 ; __i2++) { int __e2;  __e2 = _buf.ReadInt();  SkillIdupgrade.Add(__e2);}}
        Skillidwaken = _buf.ReadInt();
        // Needawake, read after Needlv, also caps its count at _buf.Size, so a stored 3 with a
        // Size of 1 gives one atn.
        Needlv = _buf.ReadInt();
        { int __n3 = System.Math.Min(_buf.ReadSize(), _buf.Size); Needawake = new List<cfg.Game.atn>(__n3); for(var __i3 = 0 ; __i3 < __n3 ; __i3++) { cfg.Game.atn __e3;  __e3 = cfg.Game.atn.Deserializeatn(_buf);  Needawake.Add(__e3);}}
        Width = _buf.ReadFloat();
        Height = _buf.ReadFloat();
        Hp = _buf.ReadInt();
        Atk = _buf.ReadInt();
        AtkSpeed = _buf.ReadInt();
        AtkRange = _buf.ReadFloat();
    }

    public static TDHeroData DeserializeTDHeroData(ByteBuf _buf)
    {
        return new TD.TDHeroData(_buf);
    }
    public const int __ID__ = 1108452528;
    public override int GetTypeId() => __ID__;
    public int Id { get; private set; }
    public string Name { get; private set; }
    public string Name_l10n_key { get; }
    public cfg.TD.EHeroJobType Job { get; private set; }
    public string Model { get; private set; }
    public List<int> SkillId { get; private set; }
    
    /// <summary>
    /// 升级替换技能
    /// </summary>
    public List<int> SkillIdupgrade { get; private set; }
    
    /// <summary>
    /// 觉醒替换技能
    /// </summary>
    public int Skillidwaken { get; private set; }
    public int Needlv { get; private set; }
    public List<cfg.Game.atn> Needawake { get; private set; }
    public float Width { get; private set; }
    public float Height { get; private set; }
    public int Hp { get; private set; }
    public int Atk { get; private set; }
    public int AtkSpeed { get; private set; }
    public float AtkRange { get; private set; }

    public void Resolve(Dictionary<string, object> _tables)
    {
        // The ?. skips null atn entries; no other field needs resolving.
        foreach(var _e in Needawake) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // Passes the key and the current Name to translator and keeps the result; a repeat call
        // hands the translated Name back as the second argument.
        Name = translator(Name_l10n_key, Name);
        foreach(var _e in Needawake) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Name:" + Name + ","
        + "Job:" + Job + ","
        + "Model:" + Model + ","
        + "SkillId:" + Bright.Common.StringUtil.CollectionToString(SkillId) + ","
        + "SkillIdupgrade:" + Bright.Common.StringUtil.CollectionToString(SkillIdupgrade) + ","
        + "Skillidwaken:" + Skillidwaken + ","
        + "Needlv:" + Needlv + ","
        + "Needawake:" + Bright.Common.StringUtil.CollectionToString(Needawake) + ","
        + "Width:" + Width + ","
        + "Height:" + Height + ","
        + "Hp:" + Hp + ","
        + "Atk:" + Atk + ","
        + "AtkSpeed:" + AtkSpeed + ","
        + "AtkRange:" + AtkRange + ","
        + "}";
    }
}

} // end of namespace cfg.TD
