/*
 * Holds one buff row read field by field from a ByteBuf: ints, a Duration int list, two enums cast
 * from ints and a localized Name. It has no references to link, so Resolve is empty, and
 * TranslateText replaces only Name.
 */
using Bright.Serialization;

namespace cfg.Game
{
public sealed class PandamasBuffData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// The read order is the binary layout. Name_l10n_key is read before Name even though the
    /// properties are declared the other way round. The Duration count is capped by Math.Min with
    /// _buf.Size.
    /// </summary>
    public PandamasBuffData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        BuffGroup = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Duration = new System.Collections.Generic.List<int>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { int _e0;  _e0 = _buf.ReadInt(); Duration.Add(_e0);}}
        CampRestriction = (cfg.TEnum.ERace)_buf.ReadInt();
        OccupationalRestrictions = (cfg.TEnum.EJob)_buf.ReadInt();
        StarLimit = _buf.ReadInt();
        Buffid = _buf.ReadInt();
        P = _buf.ReadInt();
        Name_l10n_key = _buf.ReadString();
        Name = _buf.ReadString();
    }

    public static PandamasBuffData DeserializePandamasBuffData(ByteBuf _buf)
    {
        return new Game.PandamasBuffData(_buf);
    }

    /// <summary>
    /// ID
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// BuffGroup
    /// </summary>
    public int BuffGroup { get; private set; }
    /// <summary>
    /// 增益时间集合
    /// </summary>
    public System.Collections.Generic.List<int> Duration { get; private set; }
    /// <summary>
    /// 种族限制
    /// </summary>
    public cfg.TEnum.ERace CampRestriction { get; private set; }
    /// <summary>
    /// 职业限制
    /// </summary>
    public cfg.TEnum.EJob OccupationalRestrictions { get; private set; }
    /// <summary>
    /// 星级限制
    /// </summary>
    public int StarLimit { get; private set; }
    /// <summary>
    /// 携带Buff
    /// </summary>
    public int Buffid { get; private set; }
    public int P { get; private set; }
    public string Name { get; private set; }
    /// <summary>
    /// Get-only auto-property set once in the constructor. It is the lookup key passed to the
    /// translator and is left out of ToString.
    /// </summary>
    public string Name_l10n_key { get; }

    public const int __ID__ = -974781058;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // The translator gets the key and the current Name, and its result replaces Name. After
        // one call, the fallback argument is already translated text.
        Name = translator(Name_l10n_key, Name);
    }

    public override string ToString()
    {
        return "{ "
        + "Id:"+Id+","
        + "BuffGroup:"+BuffGroup+","
        + "Duration:"+ Bright.Common.StringUtil.CollectionToString(Duration)+","
        + "CampRestriction:"+CampRestriction+","
        + "OccupationalRestrictions:"+OccupationalRestrictions+","
        + "StarLimit:"+StarLimit+","
        + "Buffid:"+Buffid+","
        + "P:"+P+","
        + "Name:"+Name+","
        + "}";
    }
}
}
