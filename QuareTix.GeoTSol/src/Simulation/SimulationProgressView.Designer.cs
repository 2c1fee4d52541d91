using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace QuareTix.GeoTSol.Simulation
{
  internal partial class SimulationProgressView
  {
    private IContainer components = null;
    private Label LBL_DayOfSimulation;
    private Infragistics.Win.Misc.UltraButton BTN_Cancel;
    private Infragistics.Win.UltraWinProgressBar.UltraProgressBar PB_Simulation;
    private Infragistics.Win.UltraActivityIndicator.UltraActivityIndicator PBI_Presimulation;

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(SimulationProgressView));
      this.LBL_DayOfSimulation = new Label();
      this.BTN_Cancel = new Infragistics.Win.Misc.UltraButton();
      this.PB_Simulation = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
      this.PBI_Presimulation = new Infragistics.Win.UltraActivityIndicator.UltraActivityIndicator();
      this.SuspendLayout();
      // 
      // LBL_DayOfSimulation
      // 
      resources.ApplyResources(this.LBL_DayOfSimulation, "LBL_DayOfSimulation");
      this.LBL_DayOfSimulation.Name = "LBL_DayOfSimulation";
      // 
      // BTN_Cancel
      // 
      this.BTN_Cancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button;
      resources.ApplyResources(this.BTN_Cancel, "BTN_Cancel");
      this.BTN_Cancel.Name = "BTN_Cancel";
      this.BTN_Cancel.Click += new System.EventHandler(this.BtnCancel_Click);
      // 
      // PB_Simulation
      // 
      resources.ApplyResources(this.PB_Simulation, "PB_Simulation");
      this.PB_Simulation.Name = "PB_Simulation";
      this.PB_Simulation.Style = Infragistics.Win.UltraWinProgressBar.ProgressBarStyle.SegmentedPartial;
      this.PB_Simulation.TextVisible = false;
      // 
      // PBI_Presimulation
      // 
      this.PBI_Presimulation.AnimationSpeed = 10;
      this.PBI_Presimulation.CausesValidation = true;
      resources.ApplyResources(this.PBI_Presimulation, "PBI_Presimulation");
      this.PBI_Presimulation.MarqueeMarkerWidth = 50;
      this.PBI_Presimulation.Name = "PBI_Presimulation";
      this.PBI_Presimulation.TabStop = true;
      // 
      // SimulationProgressView
      // 
      this.AutoScaleMode = AutoScaleMode.None;
      this.AutoValidate = AutoValidate.EnablePreventFocusChange;
      resources.ApplyResources(this, "$this");
      this.ControlBox = false;
      this.Controls.Add(this.PB_Simulation);
      this.Controls.Add(this.BTN_Cancel);
      this.Controls.Add(this.LBL_DayOfSimulation);
      this.Controls.Add(this.PBI_Presimulation);
      this.FormBorderStyle = FormBorderStyle.FixedSingle;
      this.Name = "SimulationProgressView";
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
