/*
 * One combo row of five ints read from a ByteBuf: Num, ComboMin, ComboMax, Value and Valuetext. It
 * has no references or text, so Resolve and TranslateText are empty.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;


namespace cfg.Game
{
    /// <summary>
    /// 连击数表
    /// </summary>
    public sealed class BuzkashiComboData :  Bright.Config.BeanBase 
    {
        /// <summary>
        /// The read order must match the stored layout. ComboMin and ComboMax are taken as stored,
        /// and nothing here compares them.
        /// </summary>
        public BuzkashiComboData(ByteBuf _buf) 
        {
            // Num is the key the BuzkashiCombo table indexes by.
            Num = _buf.ReadInt();
            ComboMin = _buf.ReadInt();
            ComboMax = _buf.ReadInt();
            Value = _buf.ReadInt();
            Valuetext = _buf.ReadInt();
        }

        public static BuzkashiComboData DeserializeBuzkashiComboData(ByteBuf _buf)
        {
            return new Game.BuzkashiComboData(_buf);
        }

        /// <summary>
        /// 序号
        /// </summary>
        public int Num { get; private set; }
        /// <summary>
        /// 连击数下限
        /// </summary>
        public int ComboMin { get; private set; }
        /// <summary>
        /// 连击数上限
        /// </summary>
        public int ComboMax { get; private set; }
        /// <summary>
        /// 生径系数
        /// </summary>
        public int Value { get; private set; }
        /// <summary>
        /// 文本系数
        /// </summary>
        public int Valuetext { get; private set; }
        
        public const int __ID__ = -660484187;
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

        /// <summary>
        /// Prints all five fields in read order.
        /// </summary>
        public override string ToString()
        {
            return "{ "
            + "Num:" + Num + ","
            + "ComboMin:" + ComboMin + ","
            + "ComboMax:" + ComboMax + ","
            + "Value:" + Value + ","
            + "Valuetext:" + Valuetext + ","
            + "}";
        }
    }
}
