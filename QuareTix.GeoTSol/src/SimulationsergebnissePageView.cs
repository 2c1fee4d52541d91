/*
 * Builds the annual-simulation results page as a three-column table of caption, value and unit
 * labels, plus a row of report buttons. The constructor creates each row through AddRow, and the
 * order of those calls fixes the row order on screen. Value labels show "---" until the presenter
 * writes finished text into them through the write-only interface properties. Four rows keep their
 * unit label so the presenter can replace the unit text; the other rows keep the symbol given at
 * construction. Button clicks are forwarded to the presenter assigned with SetPresenter.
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
	/// Seite mit den Ergebnissen der Jahressimulation. Die Werte kommen fertig formatiert (kWh bzw. %) vom Presenter.
	/// </summary>
	public class SimulationsergebnissePageView : PageView, ISimulationsergebnissePageView
	{
		/// <summary>
		/// This is set only through SetPresenter. The button handlers use it without a null check,
		/// so it must be assigned before any button on the page is clicked.
		/// </summary>
		private SimulationsergebnissePagePresenter _presenter;

		private readonly TableLayoutPanel _table;
		/// <summary>
		/// Value labels, one per result row; the interface setters below write directly into these.
		/// </summary>
		private Label LBL_Jaz, LBL_JazErzeugungsteilsystem, LBL_EnergieverbrauchVerdichter, LBL_Hilfsenergie,
			LBL_EnergieverbrauchZusatzheizer, LBL_EnergieGeliefertVonWP, LBL_EnergieGeliefertVonKollektorkreis, LBL_EnergieTWW,
			LBL_EnergieHeizung, LBL_VerlusteSpeicher, LBL_VerlusteRohreInnen, LBL_VerlusteRohreAussen, LBL_VerlusteZirkulation,
			LBL_SolareDeckung, LBL_Systemnutzungsgrad, LBL_EinstrahlungKollektorflaeche, LBL_AbgegebeneEnergieKollektoren;
		/// <summary>
		/// Unit labels of the only four rows whose unit the presenter can change. The other rows
		/// pass out _, so their unit labels are not kept.
		/// </summary>
		private Label LBL_Unit_SolareDeckung, LBL_Unit_Systemnutzungsgrad, LBL_Unit_EinstrahlungKollektorflaeche, LBL_Unit_AbgegebeneEnergieKollektoren;

		public SimulationsergebnissePageView()
		{
			Name = "SimulationsergebnissePageView";
			AutoScroll = true;
			// AutoSize lets the table grow with its rows. The button panel has its own fixed
			// location and does not follow the table's height.
			_table = new TableLayoutPanel
			{
				Location = new Point(20, 70),
				AutoSize = true,
				ColumnCount = 3,
				BackColor = Color.Transparent
			};
			// The kWh and % symbols are read once from Unit and passed as the initial unit text of
			// the matching rows.
			string kWh = Unit.Kilowattstunde.Symbol, prozent = Unit.Prozent.Symbol;
			// Both JAZ rows show the Unit.Dimensionlos symbol as their unit.
			LBL_Jaz = AddRow("LBL_Jaz", Resources.RS_ErgebnisseJahressimulationJAZ_WP, Unit.Dimensionlos.Symbol, out _);
			LBL_JazErzeugungsteilsystem = AddRow("LBL_JazErzeugungsteilsystem", Resources.RS_ErgebnisseJahressimulationJAZErzeugungsteilsystem, Unit.Dimensionlos.Symbol, out _);
			LBL_EnergieGeliefertVonWP = AddRow("LBL_EnergieGeliefertVonWP", Resources.RS_ErgebnisseJahressimulationAbgegebeneEnergieWaermepumpe, kWh, out _);
			LBL_EnergieverbrauchVerdichter = AddRow("LBL_EnergieverbrauchVerdichter", Resources.RS_ErgebnisseJahressimulationStromverbrauchWaermepumpe, kWh, out _);
			LBL_Hilfsenergie = AddRow("LBL_Hilfsenergie", Resources.RS_ErgebnisseJahressimulationStromverbrauchHilfsenergie, kWh, out _);
			LBL_EnergieverbrauchZusatzheizer = AddRow("LBL_EnergieverbrauchZusatzheizer", Resources.RS_ErgebnisseJahressimulationAbgegebeneEnergieHeizstab, kWh, out _);
			LBL_EnergieHeizung = AddRow("LBL_EnergieHeizung", Resources.RS_ErgebnisseJahressimulationEnergiebedarfHeizung, kWh, out _);
			LBL_EnergieTWW = AddRow("LBL_EnergieTWW", Resources.RS_ErgebnisseJahressimulationEnergiebedarfTrinkwarmwasser, kWh, out _);
			LBL_VerlusteZirkulation = AddRow("LBL_VerlusteZirkulation", Resources.RS_ErgebnisseJahressimulationZirkulationsverluste, kWh, out _);
			LBL_VerlusteSpeicher = AddRow("LBL_VerlusteSpeicher", Resources.RS_ErgebnisseJahressimulationSpeicherverluste, kWh, out _);
			// The unit starts as kWh, but the label is kept, so the presenter can replace it
			// through EinstrahlungKollektorflaeche_Unit.
			LBL_EinstrahlungKollektorflaeche = AddRow("LBL_EinstrahlungKollektorflaeche", Resources.RS_ErgebnisseJahressimulationEinstrahlungKollektorbezugsfläche, kWh, out LBL_Unit_EinstrahlungKollektorflaeche);
			LBL_AbgegebeneEnergieKollektoren = AddRow("LBL_AbgegebeneEnergieKollektoren", Resources.RS_ErgebnisseJahressimulationAbgegebeneEnergieKollektoren, kWh, out LBL_Unit_AbgegebeneEnergieKollektoren);
			LBL_VerlusteRohreInnen = AddRow("LBL_VerlusteRohreInnen", Resources.RS_ErgebnisseJahressimulationRohrleitungsverlusteKollektorkreis, kWh, out _);
			LBL_VerlusteRohreAussen = AddRow("LBL_VerlusteRohreAussen", Resources.RS_ErgebnisseJahressimulationRohrleitungsverlusteKollektorkreis, kWh, out _);
			LBL_EnergieGeliefertVonKollektorkreis = AddRow("LBL_EnergieGeliefertVonKollektorkreis", Resources.RS_ErgebnisseJahressimulationAbgegebeneEnergieKollektorkreis, kWh, out _);
			// The two percentage rows start with the % symbol and keep their unit labels for the
			// matching _Unit setters.
			LBL_SolareDeckung = AddRow("LBL_SolareDeckung", Resources.RS_ErgebnisseJahressimulationSolarerDeckungsanteil, prozent, out LBL_Unit_SolareDeckung);
			LBL_Systemnutzungsgrad = AddRow("LBL_Systemnutzungsgrad", Resources.RS_ErgebnisseJahressimulationKollektorkreisnutzungsgrad, prozent, out LBL_Unit_Systemnutzungsgrad);

			var buttons = new FlowLayoutPanel { Location = new Point(20, 520), AutoSize = true, BackColor = Color.Transparent };
			// Each lambda reads _presenter at click time, so a presenter assigned after
			// construction is the one that gets called.
			buttons.Controls.Add(NewButton("BTN_ShowProjektbericht", Resources.RS_Projektbericht, (s, e) => _presenter.ShowProjektbericht()));
			buttons.Controls.Add(NewButton("BTN_ConfigureProjektbericht", "Projektbericht konfigurieren", (s, e) => _presenter.ConfigureProjektbericht()));
			// DebugMode.IsActive is read once, during construction. The template-designer and
			// energy-balance buttons exist only if debug mode is active when the page is created.
			if (DebugMode.IsActive)
			{
				buttons.Controls.Add(NewButton("BTN_DesignProjektbericht", "Berichtsvorlage bearbeiten", (s, e) => _presenter.DesignProjektbericht()));
				buttons.Controls.Add(NewButton("BTN_ShowBilanz", "Energiebilanz", (s, e) => _presenter.ShowBilanz()));
			}
			Controls.Add(_table);
			Controls.Add(buttons);
		}

		/// <summary>
		/// Appends one row and returns its value label. The unit label is handed back through
		/// unitLabel, so the caller can keep it or discard it.
		/// </summary>
		private Label AddRow(string name, string caption, string unit, out Label unitLabel)
		{
			// RowCount++ yields the old count as the new row index. The first call gets row 0 and
			// leaves RowCount at 1; the second call gets row 1.
			int row = _table.RowCount++;
			// This right-aligned placeholder stays visible until the presenter sets a value.
			var value = new Label { Name = name, AutoSize = true, TextAlign = ContentAlignment.MiddleRight, Anchor = AnchorStyles.Right, Text = "---" };
			unitLabel = new Label { AutoSize = true, Text = unit };
			_table.Controls.Add(new Label { AutoSize = true, Text = caption }, 0, row);
			_table.Controls.Add(value, 1, row);
			_table.Controls.Add(unitLabel, 2, row);
			return value;
		}

		private static Button NewButton(string name, string text, EventHandler click)
		{
			var button = new Button { Name = name, Text = text, AutoSize = true };
			button.Click += click;
			return button;
		}

		public void SetPresenter(SimulationsergebnissePagePresenter presenter)
		{
			_presenter = presenter;
		}

		#region ==================== Realisierung von ISimulationsergebnissePageView ====================

		/// <summary>
		/// The setters are write-only: the presenter pushes finished text, and the view never reads
		/// values back.
		/// </summary>
		public string Jaz { set { LBL_Jaz.Text = value; } }
		public string JazErzeugungsteilsystem { set { LBL_JazErzeugungsteilsystem.Text = value; } }
		public string EnergieverbrauchVerdichter { set { LBL_EnergieverbrauchVerdichter.Text = value; } }
		public string Hilfsenergie { set { LBL_Hilfsenergie.Text = value; } }
		public string EnergieverbrauchZusatzheizer { set { LBL_EnergieverbrauchZusatzheizer.Text = value; } }
		public string EnergieGeliefertVonWP { set { LBL_EnergieGeliefertVonWP.Text = value; } }
		public string EnergieGeliefertVonKollektorkreis { set { LBL_EnergieGeliefertVonKollektorkreis.Text = value; } }
		public string EnergieTWW { set { LBL_EnergieTWW.Text = value; } }
		public string EnergieHeizung { set { LBL_EnergieHeizung.Text = value; } }
		public string VerlusteSpeicher { set { LBL_VerlusteSpeicher.Text = value; } }
		public string VerlusteRohreInnen { set { LBL_VerlusteRohreInnen.Text = value; } }
		public string VerlusteRohreAussen { set { LBL_VerlusteRohreAussen.Text = value; } }
		public string VerlusteZirkulation { set { LBL_VerlusteZirkulation.Text = value; } }
		public string SolareDeckung { set { LBL_SolareDeckung.Text = value; } }
		/// <summary>
		/// Changes only the unit column of the solar-coverage row; the value itself is set through
		/// SolareDeckung.
		/// </summary>
		public string SolareDeckung_Unit { set { LBL_Unit_SolareDeckung.Text = value; } }
		public string Systemnutzungsgrad { set { LBL_Systemnutzungsgrad.Text = value; } }
		public string Systemnutzungsgrad_Unit { set { LBL_Unit_Systemnutzungsgrad.Text = value; } }
		public string EinstrahlungKollektorflaeche { set { LBL_EinstrahlungKollektorflaeche.Text = value; } }
		public string EinstrahlungKollektorflaeche_Unit { set { LBL_Unit_EinstrahlungKollektorflaeche.Text = value; } }
		public string AbgegebeneEnergieKollektoren { set { LBL_AbgegebeneEnergieKollektoren.Text = value; } }
		public string AbgegebeneEnergieKollektoren_Unit { set { LBL_Unit_AbgegebeneEnergieKollektoren.Text = value; } }

		#endregion
	}
}
