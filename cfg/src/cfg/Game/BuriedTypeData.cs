/*
 * A small row of Id, Insert and a string list Filter, read from a ByteBuf. It has no references or
 * texts, so Resolve and TranslateText are empty.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;


namespace cfg.Game
{
    /// <summary>
    /// 随机字段表
    /// </summary>
    public sealed class BuriedTypeData :  Bright.Config.BeanBase 
    {
        public BuriedTypeData(ByteBuf _buf) 
        {
            Id = _buf.ReadInt();
            // Filter is read next as a count, capped at _buf.Size by Math.Min, followed by that
            // many strings. A count of 2 reads two strings, and a count of 0 gives an empty list.
            Insert = _buf.ReadInt();
            {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Filter = new List<string>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { string _e0;  _e0 = _buf.ReadString(); Filter.Add(_e0);}}
        }

        public static BuriedTypeData DeserializeBuriedTypeData(ByteBuf _buf)
        {
            return new Game.BuriedTypeData(_buf);
        }

        /// <summary>
        /// ID
        /// </summary>
        public int Id { get; private set; }
        /// <summary>
        /// 关联插入ID
        /// </summary>
        public int Insert { get; private set; }
        /// <summary>
        /// 判断值
        /// </summary>
        public List<string> Filter { get; private set; }
        
        public const int __ID__ = -452590967;
        /// <summary>
        /// Returns the fixed __ID__ constant.
        /// </summary>
        public override int GetTypeId() => __ID__;

        public  void Resolve(Dictionary<string, object> _tables)
        {
        }

        public  void TranslateText(System.Func<string, string, string> translator)
        {
        }

        public override string ToString()
        {
            // Filter is printed through CollectionToString.
            return "{ "
            + "Id:" + Id + ","
            + "Insert:" + Insert + ","
            + "Filter:" + Bright.Common.StringUtil.CollectionToString(Filter) + ","
            + "}";
        }
    }
}
