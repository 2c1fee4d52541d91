using System;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using QuareTix.Common.UnitConversion;
using QuareTix.Common.UnitConversion.Internal;
using JetBrains.Annotations;

namespace QuareTix.GeoTSol
{
    /// <summary>
    /// Dieser Typ repräsentiert einen Datenspeicher der über einen Getter und einen Setter einfachen Zugriff auf einen
    /// physikalischen Wert ermöglicht. Weiter können einfach Werte für die Ausgabe in der Gui berechnet werden.
    /// Der Typ kapselt außerdem die Umrechnung zwischen GuiWert und SI-Wert in die gewünschte SI-Einheit für den Worker.
    /// </summary>
    /// <typeparam name="T"></typeparam>

    public class ModelValue<T> 
    {
        /// <summary>
        /// The getter may throw InvalidOperationException when no valid value exists; TryGetValue
        /// and HasValue rely on this.
        /// </summary>
        private readonly Func<T, double> _getter;
        private readonly Action<T, double> _setter;
        private readonly T _owner;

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
        /// Wird der Wert mit Tausender-Trennzeichen dargestellt (muss wegen Wert-Parsing auf <c>false</c> gesetzt werden).
        /// </summary>
        public bool WithThousandSeperator { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Erzeugt einen neuen ModelValue.
        /// </summary>
        /// <param name="owner">Das Objekt (die Klasseninstanz), auf die die übergebenen Delegate angewendet werden.</param>
        /// <param name="getter">Der Delegate, der aufgerufen Wird um den Wert auszulesen.</param>
        /// <param name="setter">Der Delegate, der aufgerufen Wird um den Wert zu setzen.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ModelValue([NotNull] T owner, [NotNull] Func<T, double> getter, [NotNull] Action<T, double> setter)
        {
            _owner = owner;
            _getter = getter;
            _setter = setter;
            Quantity = Quantity.Dimensionlos;
            Places = 0;
            WithSignificantPlaces = false;
            // Unlike ModelValueArray this type has a thousands-separator flag, set to true by
            // default; the formatting methods here never read it.
            WithThousandSeperator = true;
        }

        /// <summary>
        /// Liest den Wert des Typs als Gui-Text gemäß der Formatierung aus dem besitzenden Objekt aus.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetGuiText([NotNull] out string text)
        {
            if (WithSignificantPlaces)
            {
                // This overload returns only the number text, without a unit.
                text = UnitConvert.ToUserValueWithSignificantPlaces(GetValue(), Quantity, Places, CultureInfo.CurrentCulture);
            }
            else
            {
                text = UnitConvert.ToUserValueWithDecimalPlaces(GetValue(), Quantity, Places, CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Liest den Wert des Typs als Gui-Text mit Einheit gemäß der Formatierung aus dem besitzenden Objekt aus.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetGuiTextAndUnit([NotNull] out string text, [NotNull] out string unit)
        {
            if (WithSignificantPlaces)
            {
                UnitConvert.ToUserValueAndUnitWithSignificantPlaces(GetValue(), Quantity, Places, out text, out unit, CultureInfo.CurrentCulture);
            }
            else
            {
                UnitConvert.ToUserValueAndUnitWithDecimalPlaces(GetValue(), Quantity, Places, out text, out unit, CultureInfo.CurrentCulture);
            }
        }


        /// <summary>
        /// Konvertiert den Wert in den Wert der im TSolWert enthalten sein wird. Der Wert wird in differenziertere
        /// Werte wird im in der SI-Einheit umgerechnet, dann in den TSolWert konvertiert.
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ToTSolValue()
        {
            var oldval = UnitConvert.WithGroupSeparator;
            UnitConvert.WithGroupSeparator = false;
            var text = UnitConvert.ToUserValueWithSignificantPlaces(GetValue(), TSolUnit , 10, CultureInfo.InvariantCulture);
            UnitConvert.WithGroupSeparator = oldval;
            return text;
        }

        /// <summary>
        /// Liefert den Wert des Values, wie er intern gespeichert ist.
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetValue()
        {
            return _getter(_owner);
        }

        /// <summary>
        /// Gibt an, ob der Wert einen gültigen Wert enthält. Der Getter kann abhängig von der Implementierung 
        /// einen InvalidOperationException werfen, wenn der Wert gar nicht, oder ein andere üngültigen Wert enthält.
        /// Dies wird hier abgefangen.
        /// </summary>
        public bool HasValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                double value;
                return TryGetValue(out value);
            }
        }

        /// <summary>
        /// Versucht den Wert aus dem Value zu lesen. Falls der Wert nicht gültig ist wird false geliefert.
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool TryGetValue(out double value)
        {
            // On failure the out value is 0, which cannot be told apart from a real 0 without the
            // return value.
            value = 0;
            try
            {
                value = GetValue();
            }
            catch (InvalidOperationException)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Setzt den Wert des Values.
        /// </summary>
        /// <param name="v"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetValue(double v)
        {
            _setter(_owner, v);
        }

        /// <summary>
        /// Versucht den Text aus der Gui in einen double zu konvertieren und in der SI-Einheit abzuspeichern. Falls dies
        /// nicht funktioniert, bleibt der Wert unverändert.
        /// </summary>
        /// <param name="text"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetValue(string text)
        {
            double result;
            var success = double.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out result);
            if(!success)
                return;
            // Rounding only in decimal-place mode, so the stored value matches the displayed
            // precision.
            if (!WithSignificantPlaces)
                result = Math.Round(result, Places);
            
            // The text carries no unit, so it is read in the first system unit that the current
            // unit system lists for this quantity; changing that system changes how the same text
            // is interpreted.
            var einheit = UnitConvert.CurrentSystem.Systemeinheiten(Quantity.ID).ToList()[0].Unit.Symbol;
            SetValue(UnitConvert.ToSIvalue(result, einheit)); 
        }

        ///<summary>
        /// Vergleicht 2 Values auf Gleichheit (Present-Based Equality)
        /// </summary>
        /// <param name="obj1"></param>
        /// <param name="obj2"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool operator ==(ModelValue<T> obj1, ModelValue<T> obj2)
        {
            if(ReferenceEquals(obj1, obj2))
            {
                return true;
            }

            if (ReferenceEquals(obj1, null) || ReferenceEquals(obj2, null))
                return false;

            // The constructor assigns the getter directly, so a null getter is only possible if
            // null was passed in; such instances count as equal.
            if (obj1._getter == null || obj2._getter == null)
                return true;

            // Equality compares the formatted display text only; the units are read but not
            // compared, so they do not take part.
            string a,aUnit, b, bUnit;
            obj1.GetGuiTextAndUnit(out a, out aUnit);
            obj2.GetGuiTextAndUnit(out b, out bUnit);
            return a.Equals(b);
        }

        /// <summary>
        /// Der inverse operator
        /// </summary>
        /// <param name="obj1"></param>
        /// <param name="obj2"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool operator !=(ModelValue<T> obj1, ModelValue<T> obj2)
        {
            return !(obj1 == obj2);
        }
    }
}
