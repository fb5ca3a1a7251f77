/*
 * Reads one row holding an Id and five lists: Lv, Start and Race hold ints, and Heroid and
 * Disableplay hold strings. Each list is read as a length prefix, clamped to _buf.Size, followed
 * by that many elements, so a zero prefix gives an empty list rather than null. The lists are read
 * in the order Lv, Start, Race, Heroid, Disableplay, and that order must match the data. No field
 * is localized or refers to another table, so TranslateText does nothing and Resolve only runs
 * PostResolve.
 */
namespace cfg.Game
{
public sealed partial class Battleready_capskillData :  Bright.Config.BeanBase 
{
    public Battleready_capskillData(Bright.Serialization.ByteBuf _buf) 
    {
        // Id is read first and becomes the key that Battleready_capskill indexes this row by.
        Id = _buf.ReadInt();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Lv = new System.Collections.Generic.List<System.Int32>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { System.Int32 __e0;  __e0 = _buf.ReadInt();  Lv.Add(__e0); }}
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Start = new System.Collections.Generic.List<System.Int32>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { System.Int32 __e0;  __e0 = _buf.ReadInt();  Start.Add(__e0); }}
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Race = new System.Collections.Generic.List<System.Int32>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { System.Int32 __e0;  __e0 = _buf.ReadInt();  Race.Add(__e0); }}
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Heroid = new System.Collections.Generic.List<string>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { string __e0;  __e0 = _buf.ReadString();  Heroid.Add(__e0); }}
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Disableplay = new System.Collections.Generic.List<string>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { string __e0;  __e0 = _buf.ReadString();  Disableplay.Add(__e0); }}
        // Called after all five lists are filled, so a PostInit implementation sees complete data.
        PostInit();
    }

    public static Battleready_capskillData DeserializeBattleready_capskillData(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.Battleready_capskillData(_buf);
    }

    public int Id {get; private set; }
    public System.Collections.Generic.List<int> Lv { get; private set; }
    public System.Collections.Generic.List<int> Start { get; private set; }
    public System.Collections.Generic.List<int> Race { get; private set; }
    public System.Collections.Generic.List<string> Heroid { get; private set; }
    public System.Collections.Generic.List<string> Disableplay { get; private set; }

    public const int __ID__ = 544342105;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        this.PostResolve();
    }

    /// <summary>
    /// Empty because no field of this row carries a localization key.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
    }

    /// <summary>
    /// Each list is printed through CollectionToString, in the same order it was read.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Lv:" + Bright.Common.StringUtil.CollectionToString(Lv) + ","
        + "Start:" + Bright.Common.StringUtil.CollectionToString(Start) + ","
        + "Race:" + Bright.Common.StringUtil.CollectionToString(Race) + ","
        + "Heroid:" + Bright.Common.StringUtil.CollectionToString(Heroid) + ","
        + "Disableplay:" + Bright.Common.StringUtil.CollectionToString(Disableplay) + ","
        + "}";
    }

    partial void PostInit();
    partial void PostResolve();
}
}
