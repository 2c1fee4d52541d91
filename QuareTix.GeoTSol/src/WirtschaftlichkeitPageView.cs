/*
 * Builds the economics page as a three-column table: bold section headings, input rows of caption,
 * control and unit, and result rows that the presenter fills. Every input commits through the same
 * handler: on leaving the field, on ENTER, and, for the two year fields, on each value change.
 * That handler asks the presenter to recalculate unless events are blocked or no presenter is set.
 * The presenter reads the raw input text back through the interface properties. It answers with
 * result text, unit labels, validity flags and the currency symbol.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuareTix.Common;
using QuareTix.Common.UnitConversion;
using QuareTix.GeoTSol.Properties;

namespace QuareTix.GeoTSol
{
	/// <summary>
	/// Seite für Kosten und Finanzierung mit den daraus berechneten Ergebnissen. Die Eingaben werden beim Verlassen
	/// eines Felds oder mit ENTER übernommen.
	/// </summary>
	public class WirtschaftlichkeitPageView : PageView, IWirtschaftlichkeitPageView
	{
		/// <summary>
		/// This may be null until SetPresenter runs. The input handler checks for null, but the two
		/// button lambdas do not.
		/// </summary>
		private WirtschaftlichkeitPagePresenter _presenter;

		private readonly TableLayoutPanel _table;
		/// <summary>
		/// AddNumber limits the year inputs to 0 through 100. The int properties clamp into that
		/// range before writing.
		/// </summary>
		private NumericUpDown NUM_Lebensdauer, NUM_KreditRueckzahlungJahre;
		private TextBox TXT_Zinsfuss, TXT_Preissteigerungsrate, TXT_GesamtInvestitionen, TXT_Foerderung, TXT_Kredit, TXT_Kreditzins,
			TXT_WartungskostenProJahr, TXT_Strompreis, TXT_SonstBetriebskostenProJahr;
		/// <summary>
		/// These unit labels are kept after construction. Six of them receive the currency symbol
		/// together; the other four are set one by one through their _Unit properties.
		/// </summary>
		private Label LBL_Unit_GesamtInvestitionen, LBL_Unit_Foerderung, LBL_Unit_Kredit, LBL_Unit_WartungskostenProJahr, LBL_Unit_Strompreis,
			LBL_Unit_SonstBetriebskostenProJahr, LBL_Unit_Waermepreis, LBL_Unit_StromkostenWaermepumpe, LBL_Unit_StromkostenZusatzheizer,
			LBL_Unit_StromkostenHilfsenergie;
		private Label LBL_Waermepreis, LBL_StromkostenWaermepumpe, LBL_StromkostenZusatzheizer, LBL_StromkostenHilfsenergie;

		public WirtschaftlichkeitPageView()
		{
			Name = "WirtschaftlichkeitPageView";
			AutoScroll = true;
			// AutoSize lets the table grow downward as Heading and AddRow append rows.
			_table = new TableLayoutPanel { Location = new Point(20, 70), AutoSize = true, ColumnCount = 3, BackColor = Color.Transparent };
			// Percentage inputs get the % symbol once here. Inputs passed an empty unit show
			// nothing until the presenter sets their unit text.
			string prozent = Unit.Prozent.Symbol;
			// Headings and rows share the table's RowCount counter, so they appear in exactly the
			// order of these calls.
			Heading(Resources.RS_WirtschaftlichkeitAllgemeineParameter);
			NUM_Lebensdauer = AddNumber("NUM_Lebensdauer", Resources.RS_WirtschaftlichkeitLebensdauer);
			TXT_Zinsfuss = AddInput("TXT_Zinsfuss", Resources.RS_WirtschaftlichkeitKalkulatorischerZinssatz, prozent, out _);
			TXT_Preissteigerungsrate = AddInput("TXT_Preissteigerungsrate", Resources.RS_WirtschaftlichkeitPreissteigerungsrate, prozent, out _);
			TXT_Strompreis = AddInput("TXT_Strompreis", Resources.RS_WirtschaftlichkeitStrompreis, "", out LBL_Unit_Strompreis);
			Heading(Resources.RS_WirtschaftlichkeitFinanzierung);
			TXT_GesamtInvestitionen = AddInput("TXT_GesamtInvestitionen", Resources.RS_WirtschaftlichkeitInvestitionGesamt, "", out LBL_Unit_GesamtInvestitionen);
			TXT_Foerderung = AddInput("TXT_Foerderung", Resources.RS_WirtschaftlichkeitFörderung, "", out LBL_Unit_Foerderung);
			TXT_Kredit = AddInput("TXT_Kredit", Resources.RS_WirtschaftlichkeitKredit, "", out LBL_Unit_Kredit);
			NUM_KreditRueckzahlungJahre = AddNumber("NUM_KreditRueckzahlungJahre", Resources.RS_WirtschaftlichkeitLaufzeitKredit);
			TXT_Kreditzins = AddInput("TXT_Kreditzins", Resources.RS_WirtschaftlichkeitZinssatzKredit, prozent, out _);
			Heading(Resources.RS_WirtschaftlichkeitWeitereKosten);
			TXT_WartungskostenProJahr = AddInput("TXT_WartungskostenProJahr", Resources.RS_WirtschaftlichkeitWartungskosten, "", out LBL_Unit_WartungskostenProJahr);
			TXT_SonstBetriebskostenProJahr = AddInput("TXT_SonstBetriebskostenProJahr", Resources.RS_WirtschaftlichkeitSonstigeBetriebskosten, "", out LBL_Unit_SonstBetriebskostenProJahr);
			Heading(Resources.RS_WirtschaftlichkeitErgebnisse);
			LBL_Waermepreis = AddResult("LBL_Waermepreis", Resources.RS_WirtschaftlichkeitWaermepreis, out LBL_Unit_Waermepreis);
			LBL_StromkostenWaermepumpe = AddResult("LBL_StromkostenWaermepumpe", Resources.RS_WirtschaftlichkeitStromkostenWaermepumpe, out LBL_Unit_StromkostenWaermepumpe);
			LBL_StromkostenZusatzheizer = AddResult("LBL_StromkostenZusatzheizer", Resources.RS_WirtschaftlichkeitStromkostenHeizstab, out LBL_Unit_StromkostenZusatzheizer);
			LBL_StromkostenHilfsenergie = AddResult("LBL_StromkostenHilfsenergie", Resources.RS_WirtschaftlichkeitStromkostenHilfsenergie, out LBL_Unit_StromkostenHilfsenergie);

			// The button panel sits at a fixed point rather than below the table, so it does not
			// move when the table changes height.
			var buttons = new FlowLayoutPanel { Location = new Point(20, 560), AutoSize = true, BackColor = Color.Transparent };
			var show = new Button { Name = "BTN_ShowProjektbericht", Text = Resources.RS_Projektbericht, AutoSize = true };
			// _presenter is read at click time; if SetPresenter has not run, this throws a
			// NullReferenceException.
			show.Click += (s, e) => _presenter.ShowProjektbericht();
			var configure = new Button { Name = "BTN_ConfigureProjektbericht", Text = "Projektbericht konfigurieren", AutoSize = true };
			configure.Click += (s, e) => _presenter.ConfigureProjektbericht();
			buttons.Controls.Add(show);
			buttons.Controls.Add(configure);
			Controls.Add(_table);
			Controls.Add(buttons);
		}

		/// <summary>
		/// Adds a bold heading row that spans all three columns. The top margin of 10 separates it
		/// from the section above.
		/// </summary>
		private void Heading(string text)
		{
			var label = new Label { AutoSize = true, Text = text, Font = new Font(Font, FontStyle.Bold), Margin = new Padding(3, 10, 3, 3) };
			// The heading takes the next row index exactly as AddRow does, then advances RowCount.
			_table.Controls.Add(label, 0, _table.RowCount++);
			_table.SetColumnSpan(label, 3);
		}

		/// <summary>
		/// Places the caption, the control and the optional unit in the next free row.
		/// </summary>
		private void AddRow(string caption, Control value, Label unit)
		{
			int row = _table.RowCount++;
			_table.Controls.Add(new Label { AutoSize = true, Text = caption, Anchor = AnchorStyles.Left }, 0, row);
			_table.Controls.Add(value, 1, row);
			// With unit null, the third cell stays empty.
			if (unit != null)
				_table.Controls.Add(unit, 2, row);
		}

		/// <summary>
		/// Creates a right-aligned text input wired to both commit handlers. The text is not parsed
		/// here; the presenter reads it raw through the string properties.
		/// </summary>
		private TextBox AddInput(string name, string caption, string unit, out Label unitLabel)
		{
			var text = new TextBox { Name = name, Width = 100, TextAlign = HorizontalAlignment.Right };
			text.Leave += TextboxesLeaveEventHandler;
			text.KeyUp += EnterEventHandler;
			unitLabel = new Label { AutoSize = true, Text = unit, Anchor = AnchorStyles.Left };
			AddRow(caption, text, unitLabel);
			return text;
		}

		private NumericUpDown AddNumber(string name, string caption)
		{
			// The range is 0 to 100. The int setters clamp to these bounds, so changing Minimum or
			// Maximum also changes what the presenter can write.
			var number = new NumericUpDown { Name = name, Width = 100, Minimum = 0, Maximum = 100, TextAlign = HorizontalAlignment.Right };
			number.Leave += TextboxesLeaveEventHandler;
			number.KeyUp += EnterEventHandler;
			// ValueChanged also fires when the presenter writes Lebensdauer or
			// KreditRueckzahlungJahre and the value actually changes. Such writes therefore
			// trigger NeuBerechnen unless EventsAllowed is false at that moment.
			number.ValueChanged += TextboxesLeaveEventHandler;
			// The unit column always shows the years resource, and no property changes it.
			AddRow(caption, number, new Label { AutoSize = true, Text = Resources.RS_WirtschaftlichkeitJahre, Anchor = AnchorStyles.Left });
			return number;
		}

		/// <summary>
		/// Creates a result row with empty value and unit labels; only the presenter's setters fill
		/// them.
		/// </summary>
		private Label AddResult(string name, string caption, out Label unitLabel)
		{
			var value = new Label { Name = name, AutoSize = true, Anchor = AnchorStyles.Right };
			unitLabel = new Label { AutoSize = true, Anchor = AnchorStyles.Left };
			AddRow(caption, value, unitLabel);
			return value;
		}

		public void SetPresenter(WirtschaftlichkeitPagePresenter presenter)
		{
			_presenter = presenter;
		}

		#region ==================== Realisierung von IWirtschaftlichkeitPageView ====================

		/// <summary>
		/// Sets one symbol on the six money-valued labels. Waermepreis and the three inputs that
		/// have their own _Unit setters are not touched.
		/// </summary>
		public string CurrencySymbol
		{
			set
			{
				LBL_Unit_GesamtInvestitionen.Text = value;
				LBL_Unit_Foerderung.Text = value;
				LBL_Unit_Kredit.Text = value;
				LBL_Unit_StromkostenWaermepumpe.Text = value;
				LBL_Unit_StromkostenZusatzheizer.Text = value;
				LBL_Unit_StromkostenHilfsenergie.Text = value;
			}
		}

		public int Lebensdauer
		{
			// The decimal Value is cast to int, which drops any fraction.
			get { return (int)NUM_Lebensdauer.Value; }
			// Clamps before assigning, because NumericUpDown.Value throws
			// ArgumentOutOfRangeException outside Minimum..Maximum. For example, 150 becomes 100
			// and -5 becomes 0.
			set { NUM_Lebensdauer.Value = Math.Max(NUM_Lebensdauer.Minimum, Math.Min(NUM_Lebensdauer.Maximum, value)); }
		}

		public string Zinsfuss { get { return TXT_Zinsfuss.Text; } set { TXT_Zinsfuss.Text = value; } }
		/// <summary>
		/// This is write-only: the presenter decides validity and passes the flag, together with
		/// the control, to GuiConfigurator.SetVisibleErrorState.
		/// </summary>
		public bool Zinsfuss_Valid { set { GuiConfigurator.SetVisibleErrorState(TXT_Zinsfuss, value); } }

		public string Preissteigerungsrate { get { return TXT_Preissteigerungsrate.Text; } set { TXT_Preissteigerungsrate.Text = value; } }
		public bool Preissteigerungsrate_Valid { set { GuiConfigurator.SetVisibleErrorState(TXT_Preissteigerungsrate, value); } }

		public string GesamtInvestitionen { get { return TXT_GesamtInvestitionen.Text; } set { TXT_GesamtInvestitionen.Text = value; } }
		public bool GesamtInvestitionen_Valid { set { GuiConfigurator.SetVisibleErrorState(TXT_GesamtInvestitionen, value); } }

		public string Foerderung { get { return TXT_Foerderung.Text; } set { TXT_Foerderung.Text = value; } }
		public bool Foerderung_Valid { set { GuiConfigurator.SetVisibleErrorState(TXT_Foerderung, value); } }

		public string Kredit { get { return TXT_Kredit.Text; } set { TXT_Kredit.Text = value; } }
		public bool Kredit_Valid { set { GuiConfigurator.SetVisibleErrorState(TXT_Kredit, value); } }

		public int KreditRueckzahlungJahre
		{
			get { return (int)NUM_KreditRueckzahlungJahre.Value; }
			set { NUM_KreditRueckzahlungJahre.Value = Math.Max(NUM_KreditRueckzahlungJahre.Minimum, Math.Min(NUM_KreditRueckzahlungJahre.Maximum, value)); }
		}
		public bool KreditRueckzahlungJahre_Valid { set { GuiConfigurator.SetVisibleErrorState(NUM_KreditRueckzahlungJahre, value); } }

		public string Kreditzins { get { return TXT_Kreditzins.Text; } set { TXT_Kreditzins.Text = value; } }
		public bool Kreditzins_Valid { set { GuiConfigurator.SetVisibleErrorState(TXT_Kreditzins, value); } }

		public string WartungskostenProJahr { get { return TXT_WartungskostenProJahr.Text; } set { TXT_WartungskostenProJahr.Text = value; } }
		/// <summary>
		/// Unlike most unit labels, this one is readable, so the presenter can get back the unit
		/// text it set.
		/// </summary>
		public string WartungskostenProJahr_Unit { get { return LBL_Unit_WartungskostenProJahr.Text; } set { LBL_Unit_WartungskostenProJahr.Text = value; } }
		public bool WartungskostenProJahr_Valid { set { GuiConfigurator.SetVisibleErrorState(TXT_WartungskostenProJahr, value); } }

		public string Strompreis { get { return TXT_Strompreis.Text; } set { TXT_Strompreis.Text = value; } }
		public string Strompreis_Unit { get { return LBL_Unit_Strompreis.Text; } set { LBL_Unit_Strompreis.Text = value; } }
		public bool Strompreis_Valid { set { GuiConfigurator.SetVisibleErrorState(TXT_Strompreis, value); } }

		public string SonstBetriebskostenProJahr { get { return TXT_SonstBetriebskostenProJahr.Text; } set { TXT_SonstBetriebskostenProJahr.Text = value; } }
		public string SonstBetriebskostenProJahr_Unit { get { return LBL_Unit_SonstBetriebskostenProJahr.Text; } set { LBL_Unit_SonstBetriebskostenProJahr.Text = value; } }
		public bool SonstBetriebskostenProJahr_Valid { set { GuiConfigurator.SetVisibleErrorState(TXT_SonstBetriebskostenProJahr, value); } }

		/// <summary>
		/// The result setters only write text; the view neither formats nor stores the numbers.
		/// </summary>
		public string Waermepreis { set { LBL_Waermepreis.Text = value; } }
		public string Waermepreis_Unit { set { LBL_Unit_Waermepreis.Text = value; } }
		public string StromkostenWaermepumpe { set { LBL_StromkostenWaermepumpe.Text = value; } }
		public string StromkostenZusatzheizer { set { LBL_StromkostenZusatzheizer.Text = value; } }
		public string StromkostenHilfsenergie { set { LBL_StromkostenHilfsenergie.Text = value; } }

		#endregion

		// wird aufgerufen, wenn der Fokus ein Eingabefeld verlässt
		private void TextboxesLeaveEventHandler(object sender, EventArgs e)
		{
			// Returns early while EventsAllowed is false or before SetPresenter, so control
			// updates made in that state do not start a recalculation.
			if (!EventsAllowed || _presenter == null)
				return;
			_presenter.NeuBerechnen();
		}

		// wird aufgerufen, wenn ENTER gedrückt wird
		private void EnterEventHandler(object sender, KeyEventArgs e)
		{
			// Keys.Return has the same value as Keys.Enter. ENTER recalculates without leaving the
			// field, and leaving it afterwards recalculates again.
			if (e.KeyCode == Keys.Return)
				TextboxesLeaveEventHandler(sender, e);
		}
	}
}
