using System;

namespace HotUpdateScripts
{
    /// <summary>
    /// A fixed-point number (16 fraction bits in a long), so fight arithmetic gives the same result
    /// on every run and a replay reaches the same end. Ints and floats convert to it implicitly;
    /// Scalar reads it back as a float.
    /// </summary>
    public struct FixedPoint : IComparable<FixedPoint>, IEquatable<FixedPoint>
    {
        const int FractionBits = 16;
        const long One = 1L << FractionBits;

        readonly long raw;

        FixedPoint(long rawValue)
        {
            raw = rawValue;
        }

        public float Scalar => (float)raw / One;

        public static implicit operator FixedPoint(int value) => new FixedPoint((long)value << FractionBits);
        public static implicit operator FixedPoint(float value) => new FixedPoint((long)Math.Round((double)value * One));

        public static FixedPoint operator +(FixedPoint a, FixedPoint b) => new FixedPoint(a.raw + b.raw);
        public static FixedPoint operator -(FixedPoint a, FixedPoint b) => new FixedPoint(a.raw - b.raw);
        public static FixedPoint operator -(FixedPoint a) => new FixedPoint(-a.raw);
        public static FixedPoint operator *(FixedPoint a, FixedPoint b) => new FixedPoint((long)(((Int128)a.raw * b.raw) >> FractionBits));
        /// <summary>Division by zero gives zero, as a fight must go on.</summary>
        public static FixedPoint operator /(FixedPoint a, FixedPoint b) => b.raw == 0 ? new FixedPoint(0) : new FixedPoint((long)(((Int128)a.raw << FractionBits) / b.raw));

        public static bool operator ==(FixedPoint a, FixedPoint b) => a.raw == b.raw;
        public static bool operator !=(FixedPoint a, FixedPoint b) => a.raw != b.raw;
        public static bool operator <(FixedPoint a, FixedPoint b) => a.raw < b.raw;
        public static bool operator >(FixedPoint a, FixedPoint b) => a.raw > b.raw;
        public static bool operator <=(FixedPoint a, FixedPoint b) => a.raw <= b.raw;
        public static bool operator >=(FixedPoint a, FixedPoint b) => a.raw >= b.raw;

        public static FixedPoint Max(FixedPoint a, FixedPoint b) => a > b ? a : b;
        public static FixedPoint Min(FixedPoint a, FixedPoint b) => a < b ? a : b;

        public int CompareTo(FixedPoint other) => raw.CompareTo(other.raw);
        public bool Equals(FixedPoint other) => raw == other.raw;
        public override bool Equals(object obj) => obj is FixedPoint other && Equals(other);
        public override int GetHashCode() => raw.GetHashCode();
        public override string ToString() => Scalar.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
}
