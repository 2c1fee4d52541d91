/*
 * Connects a twelve-entry array of monthly values to an input dialog. SetModel saves the original
 * values, then sends each month's display text and validity to the view. ValueChanged writes one
 * edited cell back into the model and refreshes that cell, the annual sum and the OK button.
 * CancelRequest writes the saved values back before closing. ValueChanged and CancelRequest
 * dereference the model, so SetModel must run before the view calls back.
 */
using System.Globalization;
using QuareTix.Common.UnitConversion;

namespace QuareTix.GeoTSol
{
    internal class MonatsWerteEingabePresenter
    {
        private readonly IMonatsWerteEingabeView _view;
        private ModelValueArray<Heizung> _monatswerte;
        /// <summary>
        /// Values as they were when SetModel ran; CancelRequest uses them to undo every edit.
        /// </summary>
        private readonly double[] _originalValues;
        /// <summary>
        /// Always kilowatt-hour; its symbol goes with each typed text in ValueChanged, so entries
        /// are read in that unit.
        /// </summary>
        private readonly Unit _unit;

        public MonatsWerteEingabePresenter(IMonatsWerteEingabeView view)
        {
            _originalValues = new double[12];
            _view = view;
            _view.SetPresenter(this);
            _unit = Unit.Kilowattstunde;
        }

        public void SetModel(ModelValueArray<Heizung> monatswerte)
        {
            _monatswerte = monatswerte;
            for (int i = 0; i < 12; i++)
            {
                _originalValues[i] = monatswerte.GetValue(i);
                string wert, einheit;
                _monatswerte.GetGuiTextAndUnit(out wert, out einheit, i);
                _view.SetMonatswert(i, wert, CheckMonatswert(_monatswerte.GetValue(i)));
            }
            SetJahreswert();
            _view.EnableCloseButton(CheckAlleMonate());
        }

        /// <summary>
        /// Inclusive range: -1 is invalid, 0 is valid. NaN also fails, because both comparisons are
        /// false.
        /// </summary>
        private bool CheckMonatswert(double wert)
        {
            return wert >= 0 && wert <= 360000000000;//Minimal und Maximalwert
        }

        /// <summary>
        /// Combines all twelve checks with AND, so a single invalid month makes the result false.
        /// </summary>
        private bool CheckAlleMonate()
        {
            var valid = true;
            for (int i = 0; i < 12; i++)
            {
                valid &= CheckMonatswert(_monatswerte.GetValue(i));
            }
            return valid;
        }

        public void ValueChanged(int index)
        {
            _monatswerte.SetValue(_view.GetMonatswert(index), _unit.Symbol, index);
            string wert, einheit;
            // The cell then shows the model's formatted text instead of the raw input; the unit
            // output is ignored.
            _monatswerte.GetGuiTextAndUnit(out wert, out einheit, index);
            _view.SetMonatswert(index, wert, CheckMonatswert(_monatswerte.GetValue(index)));
            SetJahreswert();
            _view.EnableCloseButton(CheckAlleMonate());
        }

        /// <summary>
        /// Shows "---" while any month is invalid; otherwise twelve months of 100 sum to 1200,
        /// formatted as thermal energy with no decimals.
        /// </summary>
        private void SetJahreswert()
        {
            if (!CheckAlleMonate())
            {
                _view.SetJahreswert("---");
            }
            else
            {
                var value = 0.0;

                for (int i = 0; i < 12; i++)
                {
                    value += _monatswerte.GetValue(i);
                }
                _view.SetJahreswert(UnitConvert.ToUserValueWithDecimalPlaces(value, Quantity.Thermische_Energie, 0, CultureInfo.CurrentCulture));
            }
        }

        /// <summary>
        /// Uses the overload without a unit symbol and closes without refreshing the cells.
        /// </summary>
        public void CancelRequest()
        {
            for (int i = 0; i < 12; i++)
                _monatswerte.SetValue(_originalValues[i], i);
            _view.Close();
        }
    }
}
