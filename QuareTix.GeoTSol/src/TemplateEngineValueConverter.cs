using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Security;
using QuareTix.Database.Model.Collector;
using QuareTix.Database.Model.Heatpump;
using QuareTix.GeoTSol.Properties;

namespace QuareTix.GeoTSol
{
    /// <summary>
    /// Konvertiert einzelne Modelleigenschaften von Enums in Zeichenketten.
    /// </summary>
    /// <remarks>Ich wollte für die einzelnen Enums eigene int-Konvertierungsmethoden haben,
    /// aber das klappt nicht mit der Template-Engine, da sie beim Konvertieren von Parameter beim
    /// Methodenaufruf überlastete Methoden nicht unterstützt. Daher hab ich ein allgemeine ToInt-
    /// und ToString-Methode geschrieben, die intern herausfinden, welche Enums übergeben wurde.</remarks>
    public class TemplateEngineValueConverter
    {
        #region Konstanten

        // ReSharper disable InconsistentNaming
        // Template-Key-Zeichenketten
        private const string TemplateKeyBauart = "bauart";
        /// <summary>
        /// These keys name the enums inside templates and have to match the spelling used in the
        /// template files.
        /// </summary>
        private const string TemplateKeyFuellmaterial = "fuellmaterial";
        private const string TemplateKeyHeizungbedarfseingabe = "heizungBedarfseingabe";
        private const string TemplateKeyKollektortyp = "kollektorTyp";
        private const string TemplateKeyWaermepumpentyp = "waermepumpenTyp";
        private const string TemplateKeyWpBetriebsweise = "wpBetriebsweise";
        private const string TemplateKeyWpMedientyp = "wpMedienTyp";

        // Zeichenketten für die Betriebsweisen
        private const string EnumTextBetriebsweiseMonovalent = "monovalent";
        private const string EnumTextBetriebsweiseMonoenergetisch = "monoenergetisch";
        // ReSharper restore InconsistentNaming
        #endregion

        #region Enum-Informationen
        /// <summary>
        /// Liste mit allen von der Template-Engine verwendeten Enums.
        /// </summary>
        public static readonly IList<Type> Enums = new Type[]
        { 
            typeof(Bauart), 
            typeof(Fuellmaterial), 
            typeof(HeizungBedarfseingabe), 
            typeof(KollektorTyp), 
            typeof(WaermepumpenTyp), 
            typeof(WpMedienTyp),
            typeof(WpBetriebsweise) 
        };

        /// <summary>
        /// Ordnet den Templatekeys den entsprechenden Enum-Typ zu.
        /// </summary>
        public static readonly Dictionary<string, Type> EnumTemplateKeyToEnumTypeMap = new Dictionary<string, Type>
        {
            { TemplateKeyBauart, typeof(Bauart) },
            { TemplateKeyFuellmaterial, typeof(Fuellmaterial) },
            { TemplateKeyHeizungbedarfseingabe, typeof(HeizungBedarfseingabe) },
            { TemplateKeyKollektortyp, typeof(KollektorTyp) },
            { TemplateKeyWaermepumpentyp, typeof(WaermepumpenTyp) },
            { TemplateKeyWpBetriebsweise, typeof(WpBetriebsweise) },
            { TemplateKeyWpMedientyp, typeof(WpMedienTyp) }
        };

        /// <summary>
        /// Ordnet jedem Enum eine weitere Ordnung zu: Key->ToInt-Wert, value->ToString-Wert.
        /// </summary>
        /// <remarks>ToInt ist eigentlich sinnlos, weil der int-wert per cast erhalten werden kann.
        /// Es gibt jedoch Templatekonstrukte, die Fehler erzeugen, wenn die Methode keine Parameter
        /// erwartet.</remarks>
        private static readonly Dictionary<Type, Dictionary<int, string>> EnumTypeToEnumTextMap = new Dictionary<Type, Dictionary<int, string>>
        {
            {
                typeof(WpBetriebsweise), new Dictionary<int, string>
                {
                    { 1, EnumTextBetriebsweiseMonovalent },
                    { 2, EnumTextBetriebsweiseMonoenergetisch }
                }           
            }
        };
        #endregion Enum-Informationen

        #region public

        /// <summary>
        /// Gibt den int-Wert des übergebenen Enums (sollte einer der in <see cref="Enums"/> enthaltenen sein) als Zeichenkette zurück.
        /// </summary>
        /// <param name="enumValue">Ein in <see cref="Enums"/> gelistetetes Enum für das der Wert zurückgegeben werden soll.</param>
        /// <returns>Der int-Wert des übergebenen in <see cref="Enums"/> gelisteten Enums</returns>
        /// <remarks>Die Funktion ist insofern fragwürdig als dass die Ergebnisse auch per cast ermittelt werden könnten. In manchen Templates muss aber eine
        /// Funktion die auch wirklich eine Zeigenkette zurückgibt verwendet werden, daher gibt es diese Funktion hier.</remarks>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int ToInt(object enumValue)
        {
            // Only the enum types listed in Enums are accepted; any other type throws, including
            // plain ints.
            if (!Enums.Contains(enumValue.GetType()))
            {
                throw new ArgumentException(string.Format(Resources.RS_InternerFehlerKeinBekannterEnumTyp, enumValue.GetType().FullName));
            }

            // Unboxing to int only works for enums whose underlying type is int.
            return (int)enumValue;
        }

        /// <summary>
        /// Gibt den Text-Wert des übergebenen Enums (sollte einer der in <see cref="Enums"/> enthaltenen sein) als Zeichenkette zurück.
        /// </summary>
        /// <param name="enumValue">Ein in <see cref="Enums"/> gelistetetes Enum für das der Wert zurückgegeben werden soll.</param>
        /// <returns>Der string-Wert des übergebenen in <see cref="Enums"/> gelisteten Enums</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ToString(object enumValue)
        {
            if (!Enums.Contains(enumValue.GetType()))
            {
                throw new ArgumentException(string.Format(Resources.RS_InternerFehlerKeinBekannterEnumTyp, enumValue.GetType().FullName));
            }

            // Only WpBetriebsweise has text entries, 1 to monovalent and 2 to monoenergetisch; any
            // other listed enum or value throws KeyNotFoundException.
            return EnumTypeToEnumTextMap[enumValue.GetType()][ToInt(enumValue)];
        }

        /// <summary>
        /// Gibt den double-Werte als String mit "." zurück.
        /// </summary>
        /// <param name="value">double-Wert</param>
        /// <returns>double-Wert als String mit "."</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string DoubleToInvariant(double value)
        {
            // Invariant culture always uses "." as the decimal sign, for example 0.8, whatever the
            // user's locale.
            return value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Quotes XML literals in a string.
        /// </summary>
        /// <param name="value">The string value that needs to be escaped.</param>
        /// <returns>The string <c>value</c> where all XML-related literals has been escaped.</returns>
        /// <seealso cref="SecurityElement.Escape"/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string EscapeXmlLiterals(string value)
        {
            // Replaces <, >, &, " and ' with XML entities so the values can go into XML templates.
            return SecurityElement.Escape(value);
        }

        #endregion public
    }
}
