/*
 * Describes one mount row: identity, type, localized name and description, display assets, a list
 * of Access ints, and integer timing, stamina and movement settings. The constructor reads the
 * ByteBuf strictly in declaration order, so the reads must stay aligned with the binary layout.
 * Inserting or reordering one read shifts every value after it. BuzkashiMount keys rows by Id
 * together with Type. TranslateText replaces Name and Intr through the supplied translator.
 */
using Bright.Serialization;
using System.Collections.Generic;
using System.Linq;
using System;



namespace cfg.Game
{
/// <summary>
///坐骑表
/// </summary>
public sealed class BuzkashiMountData :  Bright.Config.BeanBase 
{
    public BuzkashiMountData(ByteBuf _buf) 
    {
        Id = _buf.ReadString();
        // Enum values arrive as raw ints and are cast without a range check. An int with no named
        // member still becomes a Type value.
        Type = (cfg.TEnum.EMountType)_buf.ReadInt();
        // Each localized field is stored as key, then default text. The key property is get-only
        // and is set only here.
        Name_l10n_key = _buf.ReadString(); Name = _buf.ReadString();
        Intr_l10n_key = _buf.ReadString(); Intr = _buf.ReadString();
        Color = (cfg.TEnum.EColor)_buf.ReadInt();
        Img = _buf.ReadString();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Access = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); Access.Add(_e);}}
        Showmodel = _buf.ReadString();
        Model = _buf.ReadString();
        Point = _buf.ReadString();
        Etime = _buf.ReadInt();
        Stime = _buf.ReadInt();
        Hp = _buf.ReadInt();
        Moderate = _buf.ReadInt();
        Sprint = _buf.ReadInt();
        Sprinttime = _buf.ReadInt();
        Acceleration = _buf.ReadInt();
        Deceleration = _buf.ReadInt();
        Caddtime = _buf.ReadInt();
        Csubtime = _buf.ReadInt();
        Energyrecover = _buf.ReadInt();
        Maxenergy = _buf.ReadInt();
        Offsetspeed = _buf.ReadInt();
    }

    public static BuzkashiMountData DeserializeBuzkashiMountData(ByteBuf _buf)
    {
        return new Game.BuzkashiMountData(_buf);
    }

	/// <summary>
	/// 索引
	/// </summary>
    public string Id { get; private set; }
	/// <summary>
	/// 类型
	/// </summary>
    public cfg.TEnum.EMountType Type { get; private set; }
	/// <summary>
	/// 名称
	/// </summary>
    public string Name { get; private set; }
	public string Name_l10n_key { get; }
	/// <summary>
	/// 介绍
	/// </summary>
    public string Intr { get; private set; }
	public string Intr_l10n_key { get; }
	/// <summary>
	/// 颜色
	/// </summary>
    public cfg.TEnum.EColor Color { get; private set; }
	/// <summary>
	/// 图片
	/// </summary>
    public string Img { get; private set; }
	/// <summary>
	/// 部族
	/// </summary>
    public List<int> Access { get; private set; }
	/// <summary>
	/// 展示模型
	/// </summary>
    public string Showmodel { get; private set; }
	/// <summary>
	/// 跑池模型
	/// </summary>
    public string Model { get; private set; }
	/// <summary>
	/// 点位?
	/// </summary>
    public string Point { get; private set; }
	/// <summary>
	/// 可驯服时间
	/// </summary>
    public int Etime { get; private set; }
	/// <summary>
	/// 开始驯服时间
	/// </summary>
    public int Stime { get; private set; }
	/// <summary>
	/// 生命值
	/// </summary>
    public int Hp { get; private set; }
	/// <summary>
	/// 适宜程度
	/// </summary>
    public int Moderate { get; private set; }
	/// <summary>
	/// 冲刺
	/// </summary>
    public int Sprint { get; private set; }
	/// <summary>
	/// 冲刺时间
	/// </summary>
    public int Sprinttime { get; private set; }
	/// <summary>
	/// 加速度
	/// </summary>
    public int Acceleration { get; private set; }
	/// <summary>
	/// 停止速度
	/// </summary>
    public int Deceleration { get; private set; }
	/// <summary>
	/// 玩家点击时间间隔
	/// </summary>
    public int Caddtime { get; private set; }
	/// <summary>
	/// 倒数时间
	/// </summary>
    public int Csubtime { get; private set; }
	/// <summary>
	/// 体力恢复速度
	/// </summary>
    public int Energyrecover { get; private set; }
	/// <summary>
	/// 体力最大值
	/// </summary>
    public int Maxenergy { get; private set; }
	/// <summary>
	/// 偏移值
	/// </summary>
    public int Offsetspeed { get; private set; }
   
    public const int __ID__ = 1598069936;
    /// <summary>
    /// GetTypeId returns __ID__, the fixed id constant for this row type.
    /// </summary>
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // Each text is passed with its own key, and the keys themselves are not changed, so they
        // stay available after translation.
        Name = translator(Name_l10n_key, Name);
        Intr = translator(Intr_l10n_key, Intr);
    }

    public override string ToString()
    {
        // Access is formatted with StringUtil.CollectionToString. The localization keys are left
        // out of the dump, and every field, including the last, is followed by a comma.
        return "{ "
        + "Id:" + Id + ","
        + "Type:" + Type + ","
        + "Name:" + Name + ","
        + "Intr:" + Intr + ","
        + "Color:" + Color + ","
        + "Img:" + Img + ","
        + "Access:" + Bright.Common.StringUtil.CollectionToString(Access) + ","
        + "Showmodel:" + Showmodel + ","
        + "Model:" + Model + ","
        + "Point:" + Point + ","
        + "Etime:" + Etime + ","
        + "Stime:" + Stime + ","
        + "Hp:" + Hp + ","
        + "Moderate:" + Moderate + ","
        + "Sprint:" + Sprint + ","
        + "Sprinttime:" + Sprinttime + ","
        + "Acceleration:" + Acceleration + ","
        + "Deceleration:" + Deceleration + ","
        + "Caddtime:" + Caddtime + ","
        + "Csubtime:" + Csubtime + ","
        + "Energyrecover:" + Energyrecover + ","
        + "Maxenergy:" + Maxenergy + ","
        + "Offsetspeed:" + Offsetspeed + ","
        + "}";
    }
}
}
