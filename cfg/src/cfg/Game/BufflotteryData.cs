/*
 * One buff lottery row of six ints, read from a ByteBuf in a fixed order. It has no references or
 * text, so Resolve and TranslateText do nothing, and ToString lists the six fields.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;


namespace cfg.Game
{
    /// <summary>
    /// Buff抽奖
    /// </summary>
    public sealed class BufflotteryData :  Bright.Config.BeanBase 
    {
        /// <summary>
        /// The read order Id, GroupId, BuffID, GroupNum, BuffWt, TypeWt must match the stored
        /// layout. A swap would put each value in the wrong property without raising any error.
        /// </summary>
        public BufflotteryData(ByteBuf _buf) 
        {
            Id = _buf.ReadInt();
            GroupId = _buf.ReadInt();
            BuffID = _buf.ReadInt();
            GroupNum = _buf.ReadInt();
            BuffWt = _buf.ReadInt();
            TypeWt = _buf.ReadInt();
        }

        public static BufflotteryData DeserializeBufflotteryData(ByteBuf _buf)
        {
            return new Game.BufflotteryData(_buf);
        }

        /// <summary>
        /// Key used by the Bufflottery table. A repeated Id makes that table's load throw.
        /// </summary>
        public int Id { get; private set; }
        /// <summary>
        /// 同组字段
        /// </summary>
        public int GroupId { get; private set; }
        /// <summary>
        /// buffID
        /// </summary>
        public int BuffID { get; private set; }
        /// <summary>
        /// 组内数量
        /// </summary>
        public int GroupNum { get; private set; }
        /// <summary>
        /// buff占比
        /// </summary>
        public int BuffWt { get; private set; }
        /// <summary>
        /// 组内占比
        /// </summary>
        public int TypeWt { get; private set; }

        public const int __ID__ = 1547284068;
        /// <summary>
        /// Returns the fixed __ID__ constant for this type.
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
            return "{ "
            + "Id:" + Id + ","
            + "GroupId:" + GroupId + ","
            + "BuffID:" + BuffID + ","
            + "GroupNum:" + GroupNum + ","
            + "BuffWt:" + BuffWt + ","
            + "TypeWt:" + TypeWt + ","
            + "}";
        }
    }
}
