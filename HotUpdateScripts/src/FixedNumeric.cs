namespace HotUpdateScripts
{
    /// <summary>
    /// A number that a fight step adds to and takes from (damage bonuses, shields), kept as a
    /// FixedPoint so the sums come out the same on every run.
    /// </summary>
    public class FixedNumeric
    {
        public FixedPoint Fixed { get; private set; }

        public float Value => Fixed.Scalar;

        public FixedNumeric(float value)
        {
            Fixed = (FixedPoint)value;
        }

        public void Set(float value) => Fixed = (FixedPoint)value;

        public void Add(float value) => Fixed += (FixedPoint)value;

        public void Minus(float value) => Fixed -= (FixedPoint)value;
    }
}
