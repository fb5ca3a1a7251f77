/*
 * Reads one row from a ByteBuf in fixed order: a string Key and an int Keyint, then name, limit,
 * colour, effects, an int list, an icon path and several localized texts, each stored as key then
 * default text. Resolve has nothing to link. TranslateText swaps Name, Intr, Describe and Dialogue
 * for translated text, and Effects and Img stay as read.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;




namespace cfg.Game
{

public sealed class CoinData :  Bright.Config.BeanBase 
{
    public CoinData(ByteBuf _buf) 
    {
        // Key becomes the dictionary key in the Coin table, so it must be unique across rows.
        Key = _buf.ReadString();
        Keyint = _buf.ReadInt();
        Name_l10n_key = _buf.ReadString();
        Name = _buf.ReadString();
        Hold = _buf.ReadInt();
        // The int is cast to EColor without a range check. A value with no named member is kept as
        // its number and prints as that number in ToString.
        Color = (cfg.TEnum.EColor)_buf.ReadInt();
        Effects = _buf.ReadString();
        {int n7 = System.Math.Min(_buf.ReadSize(), _buf.Size);Access = new List<int>(n7);for(var i7 = 0 ; i7 < n7 ; i7++) { int _e7;  _e7 = _buf.ReadInt();  Access.Add(_e7);}}
        Img = _buf.ReadString();
        Intr_l10n_key = _buf.ReadString();
        Intr = _buf.ReadString();
        Describe_l10n_key = _buf.ReadString();
        Describe = _buf.ReadString();
        Dialogue_l10n_key = _buf.ReadString();
        Dialogue = _buf.ReadString();
        
        
    }

    public static CoinData DeserializeCoinData(ByteBuf _buf)
    {
        return new Game.CoinData(_buf);
    }

    public string Key { get; private set; }
    public int Keyint { get; private set; }
    /// <summary>
    /// 货币名称
    /// </summary>
    public string Name { get; private set; }
    public string Name_l10n_key { get; }

    /// <summary>
    /// 持有上限
    /// </summary>
    public int Hold { get; private set; }
    /// <summary>
    /// 货币颜色
    /// </summary>
    public cfg.TEnum.EColor Color { get; private set; }
    /// <summary>
    /// 获取后注册变化
    /// </summary>
    public string Effects { get; private set; }
    /// <summary>
    /// 获取方式
    /// </summary>
    public List<int> Access { get; private set; }
    /// <summary>
    /// 图标地址
    /// </summary>
    public string Img { get; private set; }
    /// <summary>
    /// 货币简介
    /// </summary>
    public string Intr { get; private set; }
    public string Intr_l10n_key { get; }

    /// <summary>
    /// 货币描述
    /// </summary>
    public string Describe { get; private set; }
    public string Describe_l10n_key { get; }

    /// <summary>
    /// 重复描述
    /// </summary>
    public string Dialogue { get; private set; }
    public string Dialogue_l10n_key { get; }
    

    public const int __ID__ = 1416227927;
    public override int GetTypeId() => __ID__;

    public  void Resolve(Dictionary<string, object> _tables)
    {
    }

    /// <summary>
    /// Each call passes the key first and the current text second, and stores whatever the
    /// translator returns.
    /// </summary>
    public  void TranslateText(System.Func<string, string, string> translator)
    {
        Name = translator(Name_l10n_key, Name);
        Intr = translator(Intr_l10n_key, Intr);
        Describe = translator(Describe_l10n_key, Describe);
        Dialogue = translator(Dialogue_l10n_key, Dialogue);
    }

    public override string ToString()
    {
        return "{ "
        + "Key:" + Key + ","
        + "Keyint:" + Keyint + ","
        + "Name:" + Name + ","
        + "Hold:" + Hold + ","
        + "Color:" + Color + ","
        + "Effects:" + Effects + ","
        + "Access:" + Bright.Common.StringUtil.CollectionToString(Access) + ","
        + "Img:" + Img + ","
        + "Intr:" + Intr + ","
        + "Describe:" + Describe + ","
        + "Dialogue:" + Dialogue + ","
        + "}";
    }
}

}
