/*
 * One FM row read from a ByteBuf: Num, an enum Type, a time string Stime, a localised Broadcast
 * text with its key, and an Icon string. After loading, only Broadcast is changed, and only by
 * TranslateText.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;


namespace cfg.Game
{
    /// <summary>
    /// 纰瓷FM表
    /// </summary>
    public sealed class BuzkashiFmData :  Bright.Config.BeanBase 
    {
        public BuzkashiFmData(ByteBuf _buf) 
        {
            Num = _buf.ReadInt();
            // This is a plain int cast, so a stored value with no named enum member is kept as is.
            Type = (cfg.TEnum.EFmType)_buf.ReadInt();
            // Stime is kept as the raw stored string. Nothing here parses it.
            Stime = _buf.ReadString();
            Broadcast_l10n_key = _buf.ReadString();
            Broadcast = _buf.ReadString();
            Icon = _buf.ReadString();
        }

        public static BuzkashiFmData DeserializeBuzkashiFmData(ByteBuf _buf)
        {
            return new Game.BuzkashiFmData(_buf);
        }

        /// <summary>
        /// 序号
        /// </summary>
        public int Num { get; private set; }
        /// <summary>
        /// 类型
        /// </summary>
        public cfg.TEnum.EFmType Type { get; private set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public string Stime { get; private set; }
        /// <summary>
        /// 电台播报
        /// </summary>
        public string Broadcast { get; private set; }
        public string Broadcast_l10n_key { get; }
        /// <summary>
        /// 图片
        /// </summary>
        public string Icon { get; private set; }
        
        public const int __ID__ = -1288548636;
        public override int GetTypeId() => __ID__;

        public  void Resolve(Dictionary<string, object> _tables)
        {
        }

        public  void TranslateText(System.Func<string, string, string> translator)
        {
            // The translator receives the key and the current text. Its return value becomes
            // Broadcast, while Broadcast_l10n_key stays the same.
            Broadcast = translator(Broadcast_l10n_key, Broadcast);
        }

        public override string ToString()
        {
            // The key is not printed, only the current Broadcast text.
            return "{ "
            + "Num:" + Num + ","
            + "Type:" + Type + ","
            + "Stime:" + Stime + ","
            + "Broadcast:" + Broadcast + ","
            + "Icon:" + Icon + ","
            + "}";
        }
    }
}
