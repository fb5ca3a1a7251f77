/*
 * Holds one skill property row read from a Bright ByteBuf. ProType and GroupId form the key the
 * table indexes by, followed by a level, a limit and min/max bounds, then four lists of
 * PropertyType values. Resolve and TranslateText have empty bodies, so the row does not change
 * after construction.
 */
namespace cfg.Game {
public sealed class SkillPropertyData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// Reads must match the serialized order. ProType and every list element are raw int casts, so
    /// unknown numbers become undefined PropertyType values instead of failing.
    /// </summary>
    public SkillPropertyData(Bright.Serialization.ByteBuf _buf) 
    {
        ProType = (cfg.Game.PropertyType)_buf.ReadInt();
        GroupId = _buf.ReadInt();
        ProLevel = _buf.ReadInt();
        // LimitValue, MinValue and MaxValue are stored as read; nothing checks that MinValue is at
        // most MaxValue.
        LimitValue = _buf.ReadInt();
        MinValue = _buf.ReadInt();
        MaxValue = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); BaseTerms = new System.Collections.Generic.List<cfg.Game.PropertyType>(n0); for(var i0 = 0 ; i0 < n0 ; i0++) { cfg.Game.PropertyType _e0;  _e0 = (cfg.Game.PropertyType)_buf.ReadInt(); BaseTerms.Add(_e0);}}
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); ExtraTerms = new System.Collections.Generic.List<cfg.Game.PropertyType>(n0); for(var i0 = 0 ; i0 < n0 ; i0++) { cfg.Game.PropertyType _e0;  _e0 = (cfg.Game.PropertyType)_buf.ReadInt(); ExtraTerms.Add(_e0);}}
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); PerTerms = new System.Collections.Generic.List<cfg.Game.PropertyType>(n0); for(var i0 = 0 ; i0 < n0 ; i0++) { cfg.Game.PropertyType _e0;  _e0 = (cfg.Game.PropertyType)_buf.ReadInt(); PerTerms.Add(_e0);}}
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); FixTerms = new System.Collections.Generic.List<cfg.Game.PropertyType>(n0); for(var i0 = 0 ; i0 < n0 ; i0++) { cfg.Game.PropertyType _e0;  _e0 = (cfg.Game.PropertyType)_buf.ReadInt(); FixTerms.Add(_e0);}}
    }

    public static SkillPropertyData DeserializeSkillPropertyData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.SkillPropertyData(_buf);
    }

    public cfg.Game.PropertyType ProType { get; private set; }
    public int GroupId { get; private set; }
    public int ProLevel { get; private set; }
    public int LimitValue { get; private set; }
    public int MinValue { get; private set; }
    public int MaxValue { get; private set; }
    public System.Collections.Generic.List<cfg.Game.PropertyType> BaseTerms { get; private set; }
    public System.Collections.Generic.List<cfg.Game.PropertyType> ExtraTerms { get; private set; }
    public System.Collections.Generic.List<cfg.Game.PropertyType> PerTerms { get; private set; }
    public System.Collections.Generic.List<cfg.Game.PropertyType> FixTerms { get; private set; }
    public const int __ID__ = 880868628;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
    }

    /// <summary>
    /// Prints every field, since this row has no l10n keys. Lists are rendered with
    /// StringUtil.CollectionToString.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "ProType:" + ProType + ","
        + "GroupId:" + GroupId + ","
        + "ProLevel:" + ProLevel + ","
        + "LimitValue:" + LimitValue + ","
        + "MinValue:" + MinValue + ","
        + "MaxValue:" + MaxValue + ","
        + "BaseTerms:" + Bright.Common.StringUtil.CollectionToString(BaseTerms) + ","
        + "ExtraTerms:" + Bright.Common.StringUtil.CollectionToString(ExtraTerms) + ","
        + "PerTerms:" + Bright.Common.StringUtil.CollectionToString(PerTerms) + ","
        + "FixTerms:" + Bright.Common.StringUtil.CollectionToString(FixTerms) + ","
        + "}";
    }
}
}
