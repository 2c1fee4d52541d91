/*
 * Holds a single double with value equality, so two instances are equal and hash alike when their
 * Value matches.
 */
using System;

namespace QuareTix.GeoTSol
{
    public class SystemParameterValue : IEquatable<SystemParameterValue>
    {
        public double Value { get; set; }

        public SystemParameterValue Copy()
        {
            return (SystemParameterValue) MemberwiseClone();
        }

        public bool Equals(SystemParameterValue other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;

            return other.Value.Equals(Value);
        }

        public override bool Equals(System.Object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The exact type must match, so an object of a derived type passed in is never equal
            // through this overload.
            if (obj.GetType() != typeof (SystemParameterValue)) return false;

            return Equals((SystemParameterValue) obj);
        }

        public override int GetHashCode()
        {
            return Value.GetHashCode();
        }
    }
}
