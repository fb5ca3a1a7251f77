// Stand-in for the Luban config runtime's ByteBuf (Bright.Serialization), which no registry
// serves. Its format is its own and plain: UTF-8 text, one value a line, read in the order the
// table's reader asks for them. Numbers use the invariant culture, bools are 0 or 1, a string is
// the whole line and a vector is one line a component.
using System;
using System.Globalization;
using System.Text;

namespace Bright.Serialization
{
    public class ByteBuf
    {
        private readonly string[] lines;
        private int next;

        public ByteBuf(byte[] bytes)
        {
            var text = Encoding.UTF8.GetString(bytes).Replace("\r\n", "\n");
            if (text.EndsWith("\n"))
            {
                text = text.Substring(0, text.Length - 1);
            }
            lines = text.Length == 0 ? new string[0] : text.Split('\n');
        }

        /// <summary>The count of lines not yet read.</summary>
        public int Size => lines.Length - next;

        public string ReadString()
        {
            if (next >= lines.Length)
            {
                throw new IndexOutOfRangeException("ByteBuf: read past the end, line " + (next + 1));
            }
            return lines[next++];
        }

        public int ReadInt() => int.Parse(ReadString(), NumberStyles.Integer, CultureInfo.InvariantCulture);

        public int ReadSize() => ReadInt();

        public byte ReadByte() => byte.Parse(ReadString(), NumberStyles.Integer, CultureInfo.InvariantCulture);

        public float ReadFloat() => float.Parse(ReadString(), NumberStyles.Float, CultureInfo.InvariantCulture);

        public bool ReadBool() => ReadInt() != 0;

        public System.Numerics.Vector2 ReadVector2() => new System.Numerics.Vector2(ReadFloat(), ReadFloat());

        public System.Numerics.Vector3 ReadVector3() => new System.Numerics.Vector3(ReadFloat(), ReadFloat(), ReadFloat());
    }
}
