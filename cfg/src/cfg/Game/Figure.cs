/*
 * A flat config bean read field by field from a Bright ByteBuf, used as the element type of
 * FacemodData's Figure list. Its Resolve and TranslateText are empty.
 */
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.Game
{
    public sealed class Figure : Bright.Config.BeanBase
    {
        public Figure(ByteBuf _buf)
        {
            // Eight reads in a fixed order: Id, Key, Color, Val, the three Positon coordinates,
            // then Icon. The buffer carries no tags, so this order must match the order in which
            // the values were written.
            Id = _buf.ReadInt();
            Key = _buf.ReadString();
            Color = _buf.ReadString();
            Val = _buf.ReadInt();
            PositonX = _buf.ReadInt();
            PositonY = _buf.ReadInt();
            PositonZ = _buf.ReadInt();
            Icon = _buf.ReadString();
        }

        public static Figure DeserializeFigure(ByteBuf _buf)
        {
            return new Figure(_buf);
        }

        public int Id { get; private set; }
        public string Key { get; private set; }
        public string Color { get; private set; }
        public int Val { get; private set; }
        public int PositonX { get; private set; }
        public int PositonY { get; private set; }
        public int PositonZ { get; private set; }
        public string Icon { get; private set; }

        public const int __ID__ = -150633376;
        public override int GetTypeId() => __ID__;

        /// <summary>
        /// A no-op, though FacemodData calls it for every non-null Figure.
        /// </summary>
        public void Resolve(Dictionary<string, object> _tables)
        {
        }

        public void TranslateText(System.Func<string, string, string> translator)
        {
        }

        public override string ToString()
        {
            return "{ "
            + "Id:" + Id + ","
            + "Key:" + Key + ","
            + "Color:" + Color + ","
            + "Val:" + Val + ","
            + "PositonX:" + PositonX + ","
            + "PositonY:" + PositonY + ","
            + "PositonZ:" + PositonZ + ","
            + "Icon:" + Icon + ","
            + "}";
        }
    }

}
