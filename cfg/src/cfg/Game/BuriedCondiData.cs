/*
 * One condition row read from a ByteBuf: ints, three lists, two localised texts with their keys,
 * and a nested atn value in Head. Resolve and TranslateText reach into Head when it is not null.
 * TranslateText also replaces Tasktxt and Tipstxt through the translator. ToString prints the
 * fields without the two keys.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;


namespace cfg.Game
{
    /// <summary>
    /// BI条件表
    /// </summary>
    public sealed class BuriedCondiData :  Bright.Config.BeanBase 
    {
        /// <summary>
        /// Reads must follow the stored layout exactly, since each call takes the next bytes of the
        /// buffer. Head is read in the middle by atn.Deserializeatn, so its own layout sits between
        /// Valid and NpcEventType.
        /// </summary>
        public BuriedCondiData(ByteBuf _buf) 
        {
            Id = _buf.ReadInt();
            Refresh = _buf.ReadInt();
            Rtype = _buf.ReadInt();
            // Notify follows: a count capped at _buf.Size by Math.Min, then that many strings. A
            // stored count of 0 gives an empty list.
            Ctype = _buf.ReadInt();
            {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Notify = new List<string>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { string _e0;  _e0 = _buf.ReadString(); Notify.Add(_e0);}}
            TypeSp = _buf.ReadInt();
            // Key and text are read as a pair, key first. The same holds for Tipstxt below.
            Tasktxt_l10n_key = _buf.ReadString();
            Tasktxt = _buf.ReadString();
            Type = _buf.ReadInt();
            Valid = _buf.ReadInt();
            Head = atn.Deserializeatn(_buf);
            NpcEventType = _buf.ReadInt();
            NPC = _buf.ReadInt();
            Tipstxt_l10n_key = _buf.ReadString();
            Tipstxt = _buf.ReadString();
            // Filter (ints) and Filter2 (strings) come next, each read as a capped count followed
            // by its elements.
            Value = _buf.ReadInt();
            {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Filter = new List<int>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { int _e0;  _e0 = _buf.ReadInt(); Filter.Add(_e0);}}
            {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Filter2 = new List<string>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { string _e0;  _e0 = _buf.ReadString(); Filter2.Add(_e0);}}
        }

        public static BuriedCondiData DeserializeBuriedCondiData(ByteBuf _buf)
        {
            return new Game.BuriedCondiData(_buf);
        }

        /// <summary>
        /// ID
        /// </summary>
        public int Id { get; private set; }
        /// <summary>
        /// 是否刷新类型
        /// </summary>
        public int Refresh { get; private set; }
        /// <summary>
        /// 触发类型(随机 条件)
        /// </summary>
        public int Rtype { get; private set; }
        /// <summary>
        /// 随机比例
        /// </summary>
        public int Ctype { get; private set; }
        /// <summary>
        /// 注销List
        /// </summary>
        public List<string> Notify { get; private set; }
        /// <summary>
        /// 必选条件
        /// </summary>
        public int TypeSp { get; private set; }
        /// <summary>
        /// 任务描述
        /// </summary>
        public string Tasktxt { get; private set; }
        /// <summary>
        /// Assigned only in the constructor, so translation never changes the key.
        /// </summary>
        public string Tasktxt_l10n_key { get; }
        /// <summary>
        /// 任务类型
        /// </summary>
        public int Type { get; private set; }
        /// <summary>
        /// 是否废除弹窗 1是
        /// </summary>
        public int Valid { get; private set; }
        /// <summary>
        /// 头
        /// </summary>
        public atn Head { get; private set; }
        /// <summary>
        /// 游戏事件
        /// </summary>
        public int NpcEventType { get; private set; }
        /// <summary>
        /// NPC ID
        /// </summary>
        public int NPC { get; private set; }
        /// <summary>
        /// 弹窗描述
        /// </summary>
        public string Tipstxt { get; private set; }
        public string Tipstxt_l10n_key { get; }
        /// <summary>
        /// 条件取值
        /// </summary>
        public int Value { get; private set; }
        /// <summary>
        /// 判断值
        /// </summary>
        public List<int> Filter { get; private set; }
        /// <summary>
        /// 判断值2
        /// </summary>
        public List<string> Filter2 { get; private set; }
        
        public const int __ID__ = 1792922092;
        public override int GetTypeId() => __ID__;

        public  void Resolve(Dictionary<string, object> _tables)
        {
            // The null-conditional skips Head when it is null, so a row without a head resolves
            // without error.
            Head?.Resolve(_tables);
        }

        public  void TranslateText(System.Func<string, string, string> translator)
        {
            // Tasktxt, Head and Tipstxt are translated in this order. Each text field is replaced
            // by what the translator returns for its key and current text.
            Tasktxt = translator(Tasktxt_l10n_key, Tasktxt);
            Head?.TranslateText(translator);
            Tipstxt = translator(Tipstxt_l10n_key, Tipstxt);
        }

        public override string ToString()
        {
            // Lists are printed through CollectionToString. Head is printed through its own
            // ToString, or as empty text when it is null.
            return "{ "
            + "Id:" + Id + ","
            + "Refresh:" + Refresh + ","
            + "Rtype:" + Rtype + ","
            + "Ctype:" + Ctype + ","
            + "Notify:" + Bright.Common.StringUtil.CollectionToString(Notify) + ","
            + "TypeSp:" + TypeSp + ","
            + "Tasktxt:" + Tasktxt + ","
            + "Type:" + Type + ","
            + "Valid:" + Valid + ","
            + "Head:" + Head + ","
            + "NpcEventType:" + NpcEventType + ","
            + "NPC:" + NPC + ","
            + "Tipstxt:" + Tipstxt + ","
            + "Value:" + Value + ","
            + "Filter:" + Bright.Common.StringUtil.CollectionToString(Filter) + ","
            + "Filter2:" + Bright.Common.StringUtil.CollectionToString(Filter2) + ","
            + "}";
        }
    }
}
