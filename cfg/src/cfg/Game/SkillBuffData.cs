/*
 * Holds one buff definition row read from a Bright ByteBuf. The constructor pulls every field in a
 * fixed order, Resolve ignores its argument, TranslateText swaps the name and description for
 * localized text, and ToString renders the row. The buffer must be positioned at the start of the
 * row. Once the constructor returns, it sits just past ReplaceBuffID, so a table can call
 * DeserializeSkillBuffData repeatedly on one buffer to read rows back to back.
 */
namespace cfg.Game {
public sealed class SkillBuffData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// Fields are read strictly in serialized order. Inserting, dropping or reordering a read
    /// shifts every later field and misreads the rest of this row and all rows after it. Enum
    /// fields are plain int casts, so an unknown number becomes an undefined BuffType value rather
    /// than an error.
    /// </summary>
    public SkillBuffData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        // Each localization key is read just before its display text, even though the properties
        // below are declared the other way round.
        Name_l10n_key = _buf.ReadString();
        Name = _buf.ReadString();
        Desc_l10n_key = _buf.ReadString();
        Desc = _buf.ReadString();
        BuffType = (cfg.Game.BuffType)_buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); EffectArgu = new System.Collections.Generic.List<int>(n0); for(var i0 = 0 ; i0 < n0 ; i0++) { int _e0;  _e0 = _buf.ReadInt(); EffectArgu.Add(_e0);}}
        BufParNum = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); RelyCheckArgu = new System.Collections.Generic.List<cfg.Game.BuffType>(n0); for(var i0 = 0 ; i0 < n0 ; i0++) { cfg.Game.BuffType _e0;  _e0 = (cfg.Game.BuffType)_buf.ReadInt(); RelyCheckArgu.Add(_e0);}}
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); CoexistCheckArgu = new System.Collections.Generic.List<cfg.Game.BuffType>(n0); for(var i0 = 0 ; i0 < n0 ; i0++) { cfg.Game.BuffType _e0;  _e0 = (cfg.Game.BuffType)_buf.ReadInt(); CoexistCheckArgu.Add(_e0);}}
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); Effect = new System.Collections.Generic.List<cfg.Game.BuffEffectType>(n0); for(var i0 = 0 ; i0 < n0 ; i0++) { cfg.Game.BuffEffectType _e0;  _e0 = (cfg.Game.BuffEffectType)_buf.ReadInt(); Effect.Add(_e0);}}
        AddEffect = _buf.ReadBool();
        RemoveType = _buf.ReadBool();
        Priority = _buf.ReadInt();
        NotOverlay = _buf.ReadInt();
        // OverlayTimes is a single byte read with ReadByte, so it ranges from 0 to 255, unlike its
        // int neighbors.
        OverlayTimes = _buf.ReadByte();
        SameID = _buf.ReadBool();
        Golbalbufficon = _buf.ReadString();
        BuffIcon = _buf.ReadString();
        Buffeffect = _buf.ReadString();
        Buffpos = _buf.ReadString();
        AddTrigger = _buf.ReadInt();
        TriggerEffect = _buf.ReadString();
        TriggerPos = _buf.ReadString();
        TriggerAnim = _buf.ReadString();
        ForbidFloat = _buf.ReadInt();
        ReplaceBuffID = _buf.ReadInt();
    }

    public static SkillBuffData DeserializeSkillBuffData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.SkillBuffData(_buf);
    }

    public int Id { get; private set; }
    public string Name { get; private set; }
    public string Name_l10n_key { get; private set; }
    public string Desc { get; private set; }
    public string Desc_l10n_key { get; private set; }
    public cfg.Game.BuffType BuffType { get; private set; }
    public System.Collections.Generic.List<int> EffectArgu { get; private set; }
    public int BufParNum { get; private set; }
    public System.Collections.Generic.List<cfg.Game.BuffType> RelyCheckArgu { get; private set; }
    public System.Collections.Generic.List<cfg.Game.BuffType> CoexistCheckArgu { get; private set; }
    public System.Collections.Generic.List<cfg.Game.BuffEffectType> Effect { get; private set; }
    public bool AddEffect { get; private set; }
    public bool RemoveType { get; private set; }
    public int Priority { get; private set; }
    public int NotOverlay { get; private set; }
    public byte OverlayTimes { get; private set; }
    public bool SameID { get; private set; }
    public string Golbalbufficon { get; private set; }
    public string BuffIcon { get; private set; }
    public string Buffeffect { get; private set; }
    public string Buffpos { get; private set; }
    public int AddTrigger { get; private set; }
    public string TriggerEffect { get; private set; }
    public string TriggerPos { get; private set; }
    public string TriggerAnim { get; private set; }
    public int ForbidFloat { get; private set; }
    public int ReplaceBuffID { get; private set; }
    /// <summary>
    /// Fixed type id that GetTypeId returns for every row of this type.
    /// </summary>
    public const int __ID__ = 198132498;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Ignores _tables and leaves the row unchanged.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    /// <summary>
    /// Passes each key together with the current text to the translator and stores the result. For
    /// example, translator(Name_l10n_key, Name) returning the localized name replaces Name. The
    /// keys never change, so a second call gets the same key with the already replaced text.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        Name = translator(Name_l10n_key, Name);
        Desc = translator(Desc_l10n_key, Desc);
    }

    /// <summary>
    /// Lists are rendered with StringUtil.CollectionToString and the l10n keys are left out. Every
    /// field, the last included, is followed by a comma before the closing brace.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Name:" + Name + ","
        + "Desc:" + Desc + ","
        + "BuffType:" + BuffType + ","
        + "EffectArgu:" + Bright.Common.StringUtil.CollectionToString(EffectArgu) + ","
        + "BufParNum:" + BufParNum + ","
        + "RelyCheckArgu:" + Bright.Common.StringUtil.CollectionToString(RelyCheckArgu) + ","
        + "CoexistCheckArgu:" + Bright.Common.StringUtil.CollectionToString(CoexistCheckArgu) + ","
        + "Effect:" + Bright.Common.StringUtil.CollectionToString(Effect) + ","
        + "AddEffect:" + AddEffect + ","
        + "RemoveType:" + RemoveType + ","
        + "Priority:" + Priority + ","
        + "NotOverlay:" + NotOverlay + ","
        + "OverlayTimes:" + OverlayTimes + ","
        + "SameID:" + SameID + ","
        + "Golbalbufficon:" + Golbalbufficon + ","
        + "BuffIcon:" + BuffIcon + ","
        + "Buffeffect:" + Buffeffect + ","
        + "Buffpos:" + Buffpos + ","
        + "AddTrigger:" + AddTrigger + ","
        + "TriggerEffect:" + TriggerEffect + ","
        + "TriggerPos:" + TriggerPos + ","
        + "TriggerAnim:" + TriggerAnim + ","
        + "ForbidFloat:" + ForbidFloat + ","
        + "ReplaceBuffID:" + ReplaceBuffID + ","
        + "}";
    }
}
}
