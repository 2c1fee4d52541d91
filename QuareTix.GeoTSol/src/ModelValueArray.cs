using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using QuareTix.Common.UnitConversion;
using JetBrains.Annotations;

namespace QuareTix.GeoTSol
{
    /// <summary>
    /// Dieser Typ repräsentiert einen Datenspeicher der über einen Getter und einen Setter einfachen Zugriff auf eine
    /// Liste von physikalischen Werten ermöglicht. Weiter können einfach Werte für die Ausgabe in der Gui berechnet werden.
    /// Der Typ kapselt außerdem die Umrechnung zwischen GuiWert und SI-Wert in die gewünschte SI-Einheit für den Worker.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class ModelValueArray<T>
    {
        /// <summary>
        /// The getter and setter receive the owner and an index, so one wrapper can serve every
        /// element of an array held by the owner.
        /// </summary>
        private readonly Func<T, int, double> _getter;
        private readonly Action<T, double, int> _setter;
        private readonly T _owner;
        /// <summary>
        /// Number of elements compared by the equality operator; GetValue and SetValue do not check
        /// the index against it.
        /// </summary>
        private readonly int _anzahl;

        /// <summary>
        /// Die Quantität des Eingabe-/Ausgabe-Wert. Bestimmt die SI-Einheit und die Zulässigen GuiEinheiten für die
        /// Konvertierung.
        /// </summary>
        public Quantity Quantity { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Das Ausgabeformat des Daten-Typ beim Abspeichern in der XML-Datei Der TSolWert wird immer in der zur Quantität
        /// passenden SI-Einheit abgespeichert.
        /// </summary>
        public Unit TSolUnit { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Die Anzahl der Kommastellen mit der der Wert in der Gui angezeigt wird.
        /// </summary>
        public int Places { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Flag, das angibt, dass die Anzahl der Kommastellen als Anzahl signifikanter Stellen zu interpretieren ist.
        /// </summary>
        public bool WithSignificantPlaces { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Erzeugt einen neuen ModelValue.
        /// </summary>
        /// <param name="owner">Das Objekt (die Klasseninstanz), auf die die übergebenen Delegate angewendet werden.</param>
        /// <param name="anzahl">Die Anzahl der enthaltenen Values</param>
        /// <param name="getter">Der Delegate, der aufgerufen Wird um den Wert auszulesen.</param>
        /// <param name="setter">Der Delegate, der aufgerufen Wird um den Wert zu setzen.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ModelValueArray([NotNull] T owner, int anzahl, [NotNull] Func<T, int, double> getter, [NotNull] Action<T, double, int> setter)
        {
            _owner = owner;
            _getter = getter;
            _setter = setter;
            _anzahl = anzahl;
            // Defaults to dimensionless with zero decimal places until the caller sets the
            // quantity and format.
            Quantity = Quantity.Dimensionlos;
            Places = 0;
            WithSignificantPlaces = false;
        }

        /// <summary>
        /// Liest den Wert des Typen als Gui-Text gemäß der Formatierung aus den besitzenden Objekt aus.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetGuiTextAndUnit([NotNull] out string text, [NotNull] out string unit, int i)
        {
            if (WithSignificantPlaces)
            {
                // Places counts significant digits here rather than decimal places.
                UnitConvert.ToUserValueAndUnitWithSignificantPlaces(GetValue(i), Quantity, Places, out text, out unit, CultureInfo.CurrentCulture);
            }
            else
            {
                UnitConvert.ToUserValueAndUnitWithDecimalPlaces(GetValue(i), Quantity, Places, out text, out unit, CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Liefert den Wert des Values, wie er intern gespeichert ist.
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetValue(int i)
        {
            return _getter(_owner, i);
        }

        /// <summary>
        /// Setzt den Wert des Values.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="i"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetValue(double value, int i)
        {
            _setter(_owner, value, i);
        }

        /// <summary>
        /// Versucht den Text aus der Gui in einen double zu konvertieren und in der SI-Einheit abzuspeichern. Falls dies
        /// nicht funktioniert, bleibt der Wert unverändert.
        /// </summary>
        /// <param name="text"></param>
        /// <param name="einheit"></param>
        /// <param name="i"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetValue(string text, string einheit, int i)
        {
            double result;
            // Parsing uses the current culture, matching the culture used for display, so text
            // produced by GetGuiTextAndUnit parses back in the same culture.
            var success = double.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out result);
            // Unparsable text leaves the stored value unchanged and reports no error.
            if(!success)
                return;
            // Rounding to Places only applies in decimal-place mode, so the stored value matches
            // what the field shows; 1.236 with Places 2 is stored as 1.24 before conversion.
            if (!WithSignificantPlaces)
                result = Math.Round(result, Places);
           // The number is converted from the unit the user chose into the SI unit before it is
           // stored.
           SetValue(UnitConvert.ToSIvalue(result, einheit), i); 
        }

        ///<summary>
        /// Vergleicht 2 Values auf Gleichheit der Gui-Ausgabe
        /// </summary>
        /// <param name="obj1"></param>
        /// <param name="obj2"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool operator ==(ModelValueArray<T> obj1, ModelValueArray<T> obj2)
        {
            if(ReferenceEquals(obj1, obj2))
            {
                return true;
            }

            if (ReferenceEquals(obj1, null) || ReferenceEquals(obj2, null))
            {
                return false;
            }

            // Only obj1's count is used, so obj2 must hold at least as many elements; values are
            // compared as formatted display text, so values that differ below the displayed
            // precision count as equal.
            for (var i = 0; i < obj1._anzahl;i++)
            {
                string a, aUnit, b, bUnit;
                obj1.GetGuiTextAndUnit(out a, out aUnit, i);
                obj2.GetGuiTextAndUnit(out b, out bUnit, i);
                // Only the number text is compared; the units are read but ignored.
                if (!a.Equals(b)) return false;
            }
            return true;
        }

        /// <summary>
        /// Vergleicht 2 Values auf Ungleichheit der Gui-Ausgabe
        /// </summary>
        /// <param name="obj1"></param>
        /// <param name="obj2"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool operator !=(ModelValueArray<T> obj1, ModelValueArray<T> obj2)
        {
            return !(obj1 == obj2);
        }

        /// <summary>
        /// Konvertiert den Wert in den Wert der im TSolWert enthalten sein wird. Der Wert wird in differenziertere
        /// Werte wird im in der SI-Einheit umgerechnet, dann in den TSolWert konvertiert.
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ToTSolValue(int i)
        {
            // The global group-separator setting is switched off so the stored text has no
            // thousands separators, then restored; an exception during formatting would leave it
            // switched off.
            var oldval = UnitConvert.WithGroupSeparator;
            UnitConvert.WithGroupSeparator = false;
            // Ten significant digits in the invariant culture keep the stored text independent of
            // the user's locale.
            var text = UnitConvert.ToUserValueWithSignificantPlaces(GetValue(i), TSolUnit , 10, CultureInfo.InvariantCulture);
            UnitConvert.WithGroupSeparator = oldval;
            return text;
        }
    }
}
