/*
 * Holds one 奇遇战斗 encounter record: names, a monster portrait, rarity, weight, a battle id and
 * several reward entries. The constructor reads these in serialized order, with each localized
 * string preceded by its key. TranslateText rewrites Name and Mostername through the translator
 * and then forwards to the atn rewards, while Resolve forwards only to those rewards. Battleid
 * stays a plain int, and Resolve does not turn it into a record.
 */
namespace cfg.Game
{

/// <summary>
/// 奇遇战斗
/// </summary>
public sealed class PlunderData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// Name_l10n_key is read before Name, and Mostername_l10n_key before Mostername; swapping
    /// either pair would put keys into the display text.
    /// </summary>
    public PlunderData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Name_l10n_key = _buf.ReadString();
        Name = _buf.ReadString();
        Mosterhead = _buf.ReadString();
        Mostername_l10n_key = _buf.ReadString();
        Mostername = _buf.ReadString();
        MosterheadLv = _buf.ReadInt();
        // The cast does not validate, so an int with no named EColor member is kept as that raw
        // value and ToString prints it as a number.
        Rarity = (cfg.TEnum.EColor)_buf.ReadInt();
        Weight = _buf.ReadInt();
        Battleid = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Keepreward = new System.Collections.Generic.List<cfg.Game.atn>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf); Keepreward.Add(_e0);}}
        Numitem = cfg.Game.atn.Deserializeatn(_buf);
        Hidenum = _buf.ReadInt();
        Protecttime = _buf.ReadInt();
        Time = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Exreward = new System.Collections.Generic.List<cfg.Game.atn>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf); Exreward.Add(_e0);}}
        Extime = _buf.ReadInt();
    }

    public static PlunderData DeserializePlunderData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.PlunderData(_buf);
    }

    /// <summary>
    /// No.
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 名称
    /// </summary>
    public string Name { get; private set; }
    public string Name_l10n_key { get; }
    /// <summary>
    /// 怪物头像
    /// </summary>
    public string Mosterhead { get; private set; }
    /// <summary>
    /// 怪物明称
    /// </summary>
    public string Mostername { get; private set; }
    public string Mostername_l10n_key { get; }
    /// <summary>
    /// 头像边框
    /// </summary>
    public int MosterheadLv { get; private set; }
    /// <summary>
    /// 稀有度
    /// </summary>
    public cfg.TEnum.EColor Rarity { get; private set; }
    /// <summary>
    /// 权重
    /// </summary>
    public int Weight { get; private set; }
    /// <summary>
    /// 战斗组
    /// </summary>
    public int Battleid { get; private set; }
    /// <summary>
    /// 保底
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atn> Keepreward { get; private set; }
    /// <summary>
    /// 令牌
    /// </summary>
    public atn Numitem { get; private set; }
    /// <summary>
    /// 可隐藏令牌
    /// </summary>
    public int Hidenum { get; private set; }
    /// <summary>
    /// 保护时间
    /// </summary>
    public int Protecttime { get; private set; }
    /// <summary>
    /// 战利金
    /// </summary>
    public int Time { get; private set; }
    /// <summary>
    /// 额外奖励
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atn> Exreward { get; private set; }
    /// <summary>
    /// 额外经验（事件产生的奖励
    /// </summary>
    public int Extime { get; private set; }
   
    public const int __ID__ = -1680933846;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Walks Keepreward, then Numitem, then Exreward, skipping null entries.
    /// </summary>
    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach (var _e in Keepreward) { _e?.Resolve(_tables); }
        Numitem?.Resolve(_tables);
        foreach (var _e in Exreward) { _e?.Resolve(_tables); }
    }

    /// <summary>
    /// The text fields are replaced first, and then each atn member gets the same translator; the
    /// key properties themselves never change.
    /// </summary>
    public  void TranslateText(System.Func<string, string, string> translator)
    {
        Name = translator(Name_l10n_key, Name);
        Mostername = translator(Mostername_l10n_key, Mostername);
        foreach (var _e in Keepreward) { _e?.TranslateText(translator); }
        Numitem?.TranslateText(translator);
        foreach (var _e in Exreward) { _e?.TranslateText(translator); }
    }

    /// <summary>
    /// The two l10n key properties are left out, so the printed Name and Mostername are whatever
    /// text is current, translated or not.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Name:" + Name + ","
        + "Mosterhead:" + Mosterhead + ","
        + "Mostername:" + Mostername + ","
        + "MosterheadLv:" + MosterheadLv + ","
        + "Rarity:" + Rarity + ","
        + "Weight:" + Weight + ","
        + "Battleid:" + Battleid + ","
        + "Keepreward:" + Bright.Common.StringUtil.CollectionToString(Keepreward) + ","
        + "Numitem:" + Numitem + ","
        + "Hidenum:" + Hidenum + ","
        + "Protecttime:" + Protecttime + ","
        + "Time:" + Time + ","
        + "Exreward:" + Bright.Common.StringUtil.CollectionToString(Exreward) + ","
        + "Extime:" + Extime + ","
        + "}";
    }
}

}
