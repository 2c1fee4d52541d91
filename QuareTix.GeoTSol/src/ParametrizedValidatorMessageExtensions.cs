using QuareTix.Common.UnitConversion;
using FluentValidation;
using System.Globalization;
using System;

namespace QuareTix.GeoTSol
{
	/// <summary>
	/// Each overload takes the limit in a display unit, converts it to SI for the comparison and
	/// formats the message with the unconverted value. This way rules compare SI values while users
	/// read familiar units.
	/// </summary>
	public static class ParametrizedValidatorMessageExtensions
	{
            /// <summary>
            /// Validation check whether a given number is greater than or equal to a certain value. The value is expressed in the caller unit (foo), and the message contains
            /// the value in the given unit and the unit foo.
            /// </summary>
            /// <param name="ruleBuilder">caller</param>
            /// <param name="valueToCompare">value to compare against</param>
            /// <param name="unit">the unit of the value (e.g. UnitConvert.Celsius)</param>
            /// <param name="message">the message, including positions for value and unit, to be passed to String.Format during validation</param>
            public static IRuleBuilderOptions<T, double> GreaterThanOrEqualTo<T>(this IRuleBuilder<T, double> ruleBuilder, double valueToCompare, string unit, string message)
            {
                // The message is formatted once, when the rule is built, with placeholder 0 as the
                // limit and placeholder 1 as the unit; a message that uses other placeholders will
                // throw a FormatException at that point.
                return ruleBuilder.GreaterThanOrEqualTo(UnitConvert.ToSIvalue(valueToCompare, unit)).WithMessage(string.Format(message, valueToCompare, unit));
            }


            /// <summary>
            /// Validation check whether a given number is greater than or equal to a certain value. The value is expressed in the caller unit (foo), and the message contains
            /// the value in the given unit and the unit foo.
            /// </summary>
            public static IRuleBuilderOptions<T, double> GreaterThanOrEqualTo<T>(this IRuleBuilder<T, double> ruleBuilder, double valueToCompare, string unit, string message, string valueFormat)
            {
                // The value format is applied with the current culture, so the decimal separator
                // follows the user's locale, for example 0,02 under a German culture.
                return ruleBuilder.GreaterThanOrEqualTo(UnitConvert.ToSIvalue(valueToCompare, unit)).WithMessage(string.Format(message, valueToCompare.ToString(valueFormat, CultureInfo.CurrentCulture), unit));
            }


            public static IRuleBuilderOptions<T, double> GreaterThan<T>(this IRuleBuilder<T, double> ruleBuilder, double valueToCompare, string unit, string message)
            {
                // This is a strict comparison, so a value equal to the converted limit fails.
                return ruleBuilder.GreaterThan(UnitConvert.ToSIvalue(valueToCompare, unit)).WithMessage(string.Format(message, valueToCompare, unit));
            }


            public static IRuleBuilderOptions<T, double> GreaterThan<T>(this IRuleBuilder<T, double> ruleBuilder, double valueToCompare, string unit, string message, string valueFormat)
            {
                return ruleBuilder.GreaterThan(UnitConvert.ToSIvalue(valueToCompare, unit)).WithMessage(string.Format(message, valueToCompare.ToString(valueFormat, CultureInfo.CurrentCulture), unit));
            }


            public static IRuleBuilderOptions<T, double> LessThanOrEqualTo<T>(this IRuleBuilder<T, double> ruleBuilder, double valueToCompare, string unit, string message)
            {
                // The upper bound is converted just like the lower one; mixing units between the
                // two bounds of a rule is allowed because both are normalised to SI.
                return ruleBuilder.LessThanOrEqualTo(UnitConvert.ToSIvalue(valueToCompare, unit)).WithMessage(string.Format(message, valueToCompare, unit));
            }
            public static IRuleBuilderOptions<T, double> LessThanOrEqualTo<T>(this IRuleBuilder<T, double> ruleBuilder, double valueToCompare, string unit, string message, string valueFormat)
            {
                return ruleBuilder.LessThanOrEqualTo(UnitConvert.ToSIvalue(valueToCompare, unit)).WithMessage(string.Format(message, valueToCompare.ToString(valueFormat, CultureInfo.CurrentCulture), unit));
            }
            public static IRuleBuilderOptions<T, double> LessThan<T>(this IRuleBuilder<T, double> ruleBuilder, double valueToCompare, string unit, string message)
            {
                // This is a strict upper bound, so a value equal to the limit fails.
                return ruleBuilder.LessThan(UnitConvert.ToSIvalue(valueToCompare, unit)).WithMessage(string.Format(message, valueToCompare, unit));
            }
            public static IRuleBuilderOptions<T, double> LessThan<T>(this IRuleBuilder<T, double> ruleBuilder, double valueToCompare, string unit, string message, string valueFormat)
            {
                return ruleBuilder.LessThan(UnitConvert.ToSIvalue(valueToCompare, unit)).WithMessage(string.Format(message, valueToCompare.ToString(valueFormat, CultureInfo.CurrentCulture), unit));
            }

            /// <summary>
            /// Limits already in SI, with a message without placeholders.
            /// </summary>
            public static IRuleBuilderOptions<T, double> GreaterThanOrEqualTo<T>(this IRuleBuilder<T, double> ruleBuilder, double valueToCompare, string message)
            {
                return ruleBuilder.GreaterThanOrEqualTo(valueToCompare).WithMessage(message);
            }
            public static IRuleBuilderOptions<T, double> LessThanOrEqualTo<T>(this IRuleBuilder<T, double> ruleBuilder, double valueToCompare, string message)
            {
                return ruleBuilder.LessThanOrEqualTo(valueToCompare).WithMessage(message);
            }
            public static IRuleBuilderOptions<T, double> LessThan<T>(this IRuleBuilder<T, double> ruleBuilder, double valueToCompare, string message)
            {
                return ruleBuilder.LessThan(valueToCompare).WithMessage(message);
            }

            /// <summary>
            /// As the double overloads, for optional (nullable) values.
            /// </summary>
            public static IRuleBuilderOptions<T, double?> GreaterThanOrEqualTo<T>(this IRuleBuilder<T, double?> ruleBuilder, double valueToCompare, string unit, string message)
            {
                return ruleBuilder.GreaterThanOrEqualTo(UnitConvert.ToSIvalue(valueToCompare, unit)).WithMessage(string.Format(message, valueToCompare, unit));
            }
            public static IRuleBuilderOptions<T, double?> LessThanOrEqualTo<T>(this IRuleBuilder<T, double?> ruleBuilder, double valueToCompare, string unit, string message)
            {
                return ruleBuilder.LessThanOrEqualTo(UnitConvert.ToSIvalue(valueToCompare, unit)).WithMessage(string.Format(message, valueToCompare, unit));
            }

            /// <summary>
            /// Every rule here has its own message, so the display name never shows; the builder is returned as it is.
            /// </summary>
            public static IRuleBuilderOptions<T, P> WithLocalizedDescriptiveName<T, P>(this IRuleBuilderOptions<T, P> ruleBuilder)
            {
                return ruleBuilder;
            }
	}
}
