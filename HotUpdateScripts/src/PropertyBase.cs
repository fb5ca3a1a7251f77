using System;
using System.Collections.Generic;
using cfg.Game;

namespace HotUpdateScripts
{
    /// <summary>
    /// One property of a role (SkillProperty row with ProLevel 1): a stored value that buffs set
    /// and add to. A row with LimitValue set keeps Fixed within MinValue and MaxValue; what lies
    /// above MaxValue is the Overflow. Every change raises OnValueChangedParam with the type.
    /// </summary>
    public class PropertyBase
    {
        public PropertyType Type { get; protected set; }
        public event Action<PropertyType> OnValueChangedParam;

        protected readonly SkillPropertyData Conf;
        protected readonly Dictionary<PropertyType, PropertyBase> Pros;
        protected readonly int GroupId;
        protected FixedPoint value;

        public PropertyBase(SkillPropertyData data, Dictionary<PropertyType, PropertyBase> pros, int groupId)
        {
            Conf = data;
            Pros = pros;
            GroupId = groupId;
            Type = data == null ? PropertyType.None : data.ProType;
        }

        /// <summary>The value before the row's limits.</summary>
        protected virtual FixedPoint Raw => value;

        public FixedPoint Fixed
        {
            get
            {
                var raw = Raw;
                if (Conf == null || Conf.LimitValue == 0) return raw;
                return FixedPoint.Max(Conf.MinValue, FixedPoint.Min(Conf.MaxValue, raw));
            }
        }

        public float Value => Fixed.Scalar;

        public FixedPoint Overflow => FixedPoint.Max(0, Raw - Fixed);

        public virtual void SetValue(float newValue)
        {
            value = (FixedPoint)newValue;
            Changed();
        }

        /// <summary>Adds to the value and returns the part of it above the limit.</summary>
        public virtual float AddValue(float add)
        {
            value += (FixedPoint)add;
            Changed();
            return Overflow.Scalar;
        }

        protected void Changed() => OnValueChangedParam?.Invoke(Type);

        /// <summary>The value of another property of the role, or 0 where it has none.</summary>
        protected FixedPoint Other(PropertyType type) => Pros.TryGetValue(type, out var pro) && pro != null ? pro.Fixed : 0;
    }

    /// <summary>
    /// A property worked out from others (ProLevel 2): (sum of BaseTerms and ExtraTerms) times
    /// (1000 + sum of PerTerms) / 1000, plus the FixTerms and its own stored value. It changes with
    /// each term.
    /// </summary>
    public class Property : PropertyBase
    {
        readonly List<PropertyBase> baseTerms = new List<PropertyBase>();
        readonly List<PropertyBase> perTerms = new List<PropertyBase>();
        readonly List<PropertyBase> fixTerms = new List<PropertyBase>();

        public Property(SkillPropertyData data, Dictionary<PropertyType, PropertyBase> pros, int groupId) : base(data, pros, groupId)
        {
            Terms(data.BaseTerms, baseTerms);
            Terms(data.ExtraTerms, baseTerms);
            Terms(data.PerTerms, perTerms);
            Terms(data.FixTerms, fixTerms);
        }

        void Terms(List<PropertyType> types, List<PropertyBase> into)
        {
            foreach (var type in types)
            {
                var term = FightBase.TryGetProperty(type, GroupId, Pros);
                term.OnValueChangedParam += _ => Changed();
                into.Add(term);
            }
        }

        static FixedPoint Sum(List<PropertyBase> terms)
        {
            FixedPoint sum = 0;
            foreach (var term in terms) sum += term.Fixed;
            return sum;
        }

        protected override FixedPoint Raw => Sum(baseTerms) * (1000 + Sum(perTerms)) / 1000 + Sum(fixTerms) + value;
    }

    /// <summary>
    /// Current hp: never below 0 nor above the current max hp. Healing past the max is lost, and
    /// AddValue returns that part.
    /// </summary>
    public class HP : PropertyBase
    {
        public HP(SkillPropertyData data, Dictionary<PropertyType, PropertyBase> pros, int groupId) : base(data, pros, groupId)
        {
            Type = PropertyType.Hp;
        }

        protected override FixedPoint Raw => Pros.ContainsKey(PropertyType.MaxHp) ? FixedPoint.Min(value, Other(PropertyType.MaxHp)) : value;

        public override float AddValue(float add)
        {
            value = FixedPoint.Max(0, value + (FixedPoint)add);
            var lost = FixedPoint.Max(0, value - Raw);
            value -= lost;
            Changed();
            return lost.Scalar;
        }
    }

    /// <summary>Current max hp: the stored max less the part that SealMaxHp seals.</summary>
    public class NowMaxHP : PropertyBase
    {
        public NowMaxHP(SkillPropertyData data, Dictionary<PropertyType, PropertyBase> pros, int groupId) : base(data, pros, groupId)
        {
            Type = PropertyType.MaxHp;
        }

        protected override FixedPoint Raw => FixedPoint.Max(0, value - Other(PropertyType.SealMaxHp));
    }

    /// <summary>The part of the max hp that is sealed, worked out from its row's terms.</summary>
    public class SealMaxHp : Property
    {
        public SealMaxHp(SkillPropertyData data, Dictionary<PropertyType, PropertyBase> pros, int groupId) : base(data, pros, groupId)
        {
            Type = PropertyType.SealMaxHp;
        }
    }

    /// <summary>Hp lost: max hp less current hp.</summary>
    public class LostHP : PropertyBase
    {
        public LostHP(SkillPropertyData data, Dictionary<PropertyType, PropertyBase> pros, int groupId) : base(data, pros, groupId)
        {
            Type = PropertyType.LostHp;
        }

        protected override FixedPoint Raw => FixedPoint.Max(0, Other(PropertyType.MaxHp) - Other(PropertyType.Hp));
    }

    /// <summary>Hp lost as a share of max hp, from 0 to 1.</summary>
    public class LostPerHP : PropertyBase
    {
        public LostPerHP(SkillPropertyData data, Dictionary<PropertyType, PropertyBase> pros, int groupId) : base(data, pros, groupId)
        {
            Type = PropertyType.LostPerHp;
        }

        protected override FixedPoint Raw => FixedPoint.Max(0, Other(PropertyType.MaxHp) - Other(PropertyType.Hp)) / Other(PropertyType.MaxHp);
    }

    /// <summary>Current hp as a share of max hp, from 0 to 1.</summary>
    public class NowHpPer : PropertyBase
    {
        public NowHpPer(SkillPropertyData data, Dictionary<PropertyType, PropertyBase> pros, int groupId) : base(data, pros, groupId)
        {
            Type = PropertyType.NowHpPer;
        }

        protected override FixedPoint Raw => Other(PropertyType.Hp) / Other(PropertyType.MaxHp);
    }
}
