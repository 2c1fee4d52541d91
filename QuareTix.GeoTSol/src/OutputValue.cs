using System;
using System.Linq;
using System.Runtime.CompilerServices;
using JetBrains.Annotations;

namespace QuareTix.GeoTSol
{
    /// <summary>
    /// Repräsentiert einen Ausgabewert
    /// </summary>
    public class OutputValue: IModelUIEquatable<OutputValue>, IEquatable<OutputValue>
    {
        /// <summary>
        /// Der Jahresausgabewert
        /// </summary>
        public double YearlyValue;

        /// <summary>
        /// Erzeugt einen neuen Ausgabewert.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public OutputValue()
            
        {
        }

        /// <summary>
        /// Die Monatswerte 
        /// </summary>
        public double[] MonthlyValues;

        /// <summary>
        /// Die Wochenwerte
        /// </summary>
        public double[] WeeklyValues;

        /// <summary>
        /// Erzeugt eine Kopie des Objektes.
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public OutputValue Copy()
        {
            // Shallow copy: the monthly and weekly arrays are shared with the original, so later
            // changes to their elements affect both objects.
            return (OutputValue) MemberwiseClone();
        }

        /// <summary>
        /// Vergleicht das aktuelle Ojekt mit einem übergebenen auf Gleichheit.
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool UIEquals(OutputValue other)
        {
            return Equals(other);
        }

        /// <summary>
        /// Overload equals, so dass gilt, dass Monatswerte unterschiedlicher Länge ungleich sind.
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(OutputValue other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // A null array on this side counts as equal to anything on the other side, so this
            // comparison is not symmetric when only one side's arrays are null.
            bool equalsMonatsWerte = true;
            if (MonthlyValues != null)
            equalsMonatsWerte = other.MonthlyValues != null && MonthlyValues.SequenceEqual(other.MonthlyValues);
            bool equalsWochenWerte = true;
            if(WeeklyValues !=null)
            equalsWochenWerte = other.WeeklyValues != null && WeeklyValues.SequenceEqual(other.WeeklyValues);
            // YearlyValue is compared with double.Equals, so NaN equals NaN here.
            return other.YearlyValue.Equals(YearlyValue) && equalsMonatsWerte && equalsWochenWerte;
        }

        /// <summary>
        /// Overload Equals() um andere Typen abfangen zu können.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(Object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // An exact type check, so a derived type is never equal to a base OutputValue.
            if (obj.GetType() != typeof (OutputValue)) return false;
            return Equals((OutputValue) obj);
        }

        /// <summary>
        /// Überschreibt die Default Implementierung (nach ReSharper)
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
            unchecked
            {
                int result = YearlyValue.GetHashCode();
                // The arrays hash by reference while Equals compares their contents, so two equal
                // objects holding different array instances usually get different hash codes.
                result = (result*397) ^ (MonthlyValues != null ? MonthlyValues.GetHashCode() : 0);
                result = (result * 397) ^ (WeeklyValues != null ? WeeklyValues.GetHashCode() : 0);
                return result;
            }
        }
    }
}
