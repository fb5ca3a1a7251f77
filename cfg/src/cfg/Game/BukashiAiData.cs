/*
 * One AI row made of ints, an enum and two int lists, read from a ByteBuf in a fixed order. It
 * holds no references or text, so Resolve and TranslateText are empty. ToString prints the scalars
 * directly and the two lists through CollectionToString.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;


namespace cfg.Game
{
    /// <summary>
    /// BU卡AI
    /// </summary>
    public sealed class BukashiAiData :  Bright.Config.BeanBase 
    {
        /// <summary>
        /// Every read consumes the next value in the buffer, so this order must stay in step with
        /// how the data was written. Moving one line shifts every later field. MatchType is a plain
        /// int cast, so values that are not named enum members pass through unchanged.
        /// </summary>
        public BukashiAiData(ByteBuf _buf) 
        {
            Id = _buf.ReadInt();
            MatchType = (cfg.TEnum.EMatchType)_buf.ReadInt();
            QualifyingType = _buf.ReadInt();
            BehaviorCD = _buf.ReadInt();
            BumpWeight = _buf.ReadInt();
            BumpCD = _buf.ReadInt();
            // A list comes next. Its count is the smaller of ReadSize() and _buf.Size, and that
            // many ints follow. For a stored count of 3 and a larger Size, three ints are read. If
            // the count exceeds Size, only Size ints are read.
            BumpFailWeight = _buf.ReadInt();
            {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);BumpSuccessWeight = new List<int>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { int _e0;  _e0 = _buf.ReadInt(); BumpSuccessWeight.Add(_e0);}}
            BumpDodgeWeight = _buf.ReadInt();
            GoldEmptyWeight = _buf.ReadInt();
            GoldWeight = _buf.ReadInt();
            GoldComboMax = _buf.ReadInt();
            HpBumpWeight = _buf.ReadInt();
            HpBumpCD = _buf.ReadInt();
            HpBumpFailWeight = _buf.ReadInt();
            HpBumpSuccessWeight = _buf.ReadInt();
            CatchQteWeight = _buf.ReadInt();
            CatchQteCD = _buf.ReadInt();
            // CatchQteSuccessWeight follows and is read the same way as BumpSuccessWeight. A zero
            // count gives an empty list, not null.
            CatchQteFailWeight = _buf.ReadInt();
            {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);CatchQteSuccessWeight = new List<int>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { int _e0;  _e0 = _buf.ReadInt(); CatchQteSuccessWeight.Add(_e0);}}
            EmptyWeight = _buf.ReadInt();
        }

        public static BukashiAiData DeserializeBukashiAiData(ByteBuf _buf)
        {
            return new Game.BukashiAiData(_buf);
        }

        /// <summary>
        /// AIID
        /// </summary>
        public int Id { get; private set; }
        /// <summary>
        /// 匹配类型
        /// </summary>
        public cfg.TEnum.EMatchType MatchType { get; private set; }
        /// <summary>
        /// 资质类型
        /// </summary>
        public int QualifyingType { get; private set; }
        /// <summary>
        /// 行为间隔
        /// </summary>
        public int BehaviorCD { get; private set; }
        /// <summary>
        /// 碰瓷权重
        /// </summary>
        public int BumpWeight { get; private set; }
        /// <summary>
        /// 碰瓷间隔
        /// </summary>
        public int BumpCD { get; private set; }
        /// <summary>
        /// 碰瓷失败
        /// </summary>
        public int BumpFailWeight { get; private set; }
        /// <summary>
        /// 碰瓷成功集合
        /// </summary>
        public List<int> BumpSuccessWeight { get; private set; }
        /// <summary>
        /// 碰瓷被躲
        /// </summary>
        public int BumpDodgeWeight { get; private set; }
        /// <summary>
        /// 抢金币-金币被抢
        /// </summary>
        public int GoldEmptyWeight { get; private set; }
        /// <summary>
        /// 抢金币-抢到金币
        /// </summary>
        public int GoldWeight { get; private set; }
        /// <summary>
        /// 抢金币-连击数
        /// </summary>
        public int GoldComboMax { get; private set; }
        /// <summary>
        /// 夺减血buff-夺减血buff
        /// </summary>
        public int HpBumpWeight { get; private set; }
        /// <summary>
        /// 夺减血buff-技能CD
        /// </summary>
        public int HpBumpCD { get; private set; }
        /// <summary>
        /// 夺减血buff-夺减血buff失败
        /// </summary>
        public int HpBumpFailWeight { get; private set; }
        /// <summary>
        /// 夺减血buff-抢减血buff成功
        /// </summary>
        public int HpBumpSuccessWeight { get; private set; }
        /// <summary>
        /// 捕获QTE-捕获QTE
        /// </summary>
        public int CatchQteWeight { get; private set; }
        /// <summary>
        /// 捕获QTE-QTE间隔
        /// </summary>
        public int CatchQteCD { get; private set; }
        /// <summary>
        /// 捕获QTE-QTE失败
        /// </summary>
        public int CatchQteFailWeight { get; private set; }
        /// <summary>
        /// 捕获QTE-QTE成功
        /// </summary>
        public List<int> CatchQteSuccessWeight { get; private set; }
        /// <summary>
        /// Last field in the stored layout, read after the second list.
        /// </summary>
        public int EmptyWeight { get; private set; }
        
        public const int __ID__ = -332024319;
        /// <summary>
        /// Returns __ID__, the fixed type id constant.
        /// </summary>
        public override int GetTypeId() => __ID__;

        public  void Resolve(Dictionary<string, object> _tables)
        {
        }

        public  void TranslateText(System.Func<string, string, string> translator)
        {
        }

        /// <summary>
        /// HpBumpSuccessWeight is a single int here, unlike BumpSuccessWeight and
        /// CatchQteSuccessWeight, so only those two go through CollectionToString.
        /// </summary>
        public override string ToString()
        {
            return "{ "
            + "Id:" + Id + ","
            + "MatchType:" + MatchType + ","
            + "QualifyingType:" + QualifyingType + ","
            + "BehaviorCD:" + BehaviorCD + ","
            + "BumpWeight:" + BumpWeight + ","
            + "BumpCD:" + BumpCD + ","
            + "BumpFailWeight:" + BumpFailWeight + ","
            + "BumpSuccessWeight:" + Bright.Common.StringUtil.CollectionToString(BumpSuccessWeight) + ","
            + "BumpDodgeWeight:" + BumpDodgeWeight + ","
            + "GoldEmptyWeight:" + GoldEmptyWeight + ","
            + "GoldWeight:" + GoldWeight + ","
            + "GoldComboMax:" + GoldComboMax + ","
            + "HpBumpWeight:" + HpBumpWeight + ","
            + "HpBumpCD:" + HpBumpCD + ","
            + "HpBumpFailWeight:" + HpBumpFailWeight + ","
            + "HpBumpSuccessWeight:" + HpBumpSuccessWeight + ","
            + "CatchQteWeight:" + CatchQteWeight + ","
            + "CatchQteCD:" + CatchQteCD + ","
            + "CatchQteFailWeight:" + CatchQteFailWeight + ","
            + "CatchQteSuccessWeight:" + Bright.Common.StringUtil.CollectionToString(CatchQteSuccessWeight) + ","
            + "EmptyWeight:" + EmptyWeight + ","
            + "}";
        }
    }
}
