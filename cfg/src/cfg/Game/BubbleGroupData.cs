/*
 * One bubble group row, filled from a ByteBuf in a fixed field order, with one text field that
 * TranslateText can replace using its localisation key. Resolve does nothing here, and ToString
 * prints every field except the key.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;


namespace cfg.Game
{
    /// <summary>
    /// 气泡组
    /// </summary>
    public sealed class BubbleGroupData :  Bright.Config.BeanBase 
    {
        /// <summary>
        /// Fields are read in the order they were written, so reordering these reads would shift
        /// every following value. Type is cast from the stored int with no range check, so an int
        /// that is not a named enum member still becomes a Type value. Both strings are read key
        /// first, then text.
        /// </summary>
        public BubbleGroupData(ByteBuf _buf) 
        {
            KeyId = _buf.ReadInt();
            GroupID = _buf.ReadInt();
            Type = (cfg.TEnum.EBubbleType)_buf.ReadInt();
            TaskIDMin = _buf.ReadInt();
            TaskIDMax = _buf.ReadInt();
            Weight = _buf.ReadInt();
            TextBubble_l10n_key = _buf.ReadString();
            TextBubble = _buf.ReadString();
        }

        public static BubbleGroupData DeserializeBubbleGroupData(ByteBuf _buf)
        {
            return new Game.BubbleGroupData(_buf);
        }

        /// <summary>
        /// 气泡组ID-组内气泡唯一ID
        /// </summary>
        public int KeyId { get; private set; }
        /// <summary>
        /// 气泡组ID
        /// </summary>
        public int GroupID { get; private set; }
        /// <summary>
        /// 气泡类型
        /// </summary>
        public cfg.TEnum.EBubbleType Type { get; private set; }
        /// <summary>
        /// 生效任务ID 最小
        /// </summary>
        public int TaskIDMin { get; private set; }
        /// <summary>
        /// 生效任务ID 最大
        /// </summary>
        public int TaskIDMax { get; private set; }
        /// <summary>
        /// 条件想同情下 权重
        /// </summary>
        public int Weight { get; private set; }
        /// <summary>
        /// 显示旁白
        /// </summary>
        public string TextBubble { get; private set; }
        /// <summary>
        /// Set only in the constructor. TranslateText reads it but never changes it.
        /// </summary>
        public string TextBubble_l10n_key { get; }
        
        public const int __ID__ = 777829793;
        public override int GetTypeId() => __ID__;

        public  void Resolve(Dictionary<string, object> _tables)
        {
        }

        public  void TranslateText(System.Func<string, string, string> translator)
        {
            // The translator gets the key and the current text, and its return value replaces
            // TextBubble. A second call passes the already translated text as the second argument.
            TextBubble = translator(TextBubble_l10n_key, TextBubble);
        }

        public override string ToString()
        {
            return "{ "
            + "KeyId:" + KeyId + ","
            + "GroupID:" + GroupID + ","
            + "Type:" + Type + ","
            + "TaskIDMin:" + TaskIDMin + ","
            + "TaskIDMax:" + TaskIDMax + ","
            + "Weight:" + Weight + ","
            + "TextBubble:" + TextBubble + ","
            + "}";
        }
    }
}
