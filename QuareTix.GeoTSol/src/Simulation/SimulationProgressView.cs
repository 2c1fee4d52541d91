/*
 * Modal dialog that shows simulation progress through a segmented progress bar with a day-count
 * label and an activity indicator for the forward-simulation phase. The presenter calls Initialize
 * once to set the bar range and the phase, then calls SetProgress for each reported day. Updates
 * flagged as forward simulation are ignored, which leaves the indicator running. The Cancel button
 * forwards to the presenter, and ShowDialog and Close are exposed through ISimulationProgressView.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraActivityIndicator;
using Infragistics.Win.UltraWinProgressBar;
using QuareTix.Common;
using QuareTix.GeoTSol.Properties;

namespace QuareTix.GeoTSol.Simulation
{
  internal partial class SimulationProgressView : Form, ISimulationProgressView
  {
    private const int Version_XP = 5;

    private int _numOfSimulationDays;
    private bool _forwardSimulationVisible;
    
    public SimulationProgressPresenter Presenter { get; set; }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public SimulationProgressView()
    {
      InitializeComponent();
      GuiConfigurator.ConfigureParentWithChildren(this);
      PB_Simulation.Step = 1;
      // An OS major version of 5 or lower gets an AnimationSpeed of 100; later versions get 10,
      // the same value the designer sets.
      PBI_Presimulation.AnimationSpeed = (Environment.OSVersion.Version.Major <= Version_XP) ? 100 : 10;
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Initialize(int numOfSimulationDays, bool forwardSimulationVisible)
    {
      _numOfSimulationDays = numOfSimulationDays;
      PB_Simulation.Minimum = 0;
      // Maximum is the main-period day count, so SetProgress values from 0 up to that count fill
      // the bar.
      PB_Simulation.Maximum = _numOfSimulationDays;
      if (forwardSimulationVisible == true)
      {
        ShowForwardSimulationProgress();
        LBL_DayOfSimulation.Text = Resources.RS_PresimulationIsRunning;
      }
      else
      {
        HideForwardSimulationProgress();
        LBL_DayOfSimulation.Text = string.Format(Resources.RS_SimulationDayProgress, 0, _numOfSimulationDays);
      }
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetProgress(int dayOfSimulation, bool forwardSimulation)
    {
      // Forward-simulation updates leave the indicator in front and the bar unchanged. The first
      // main-period update hides the indicator.
      if (forwardSimulation == false)
      {
        HideForwardSimulationProgress();
        PB_Simulation.Value = dayOfSimulation;
        // The decrement followed by the increment leaves Value at dayOfSimulation.
        PB_Simulation.Value = PB_Simulation.Value - 1;
        PB_Simulation.Value = PB_Simulation.Value + 1;
        LBL_DayOfSimulation.Text = string.Format(Resources.RS_SimulationDayProgress, dayOfSimulation, _numOfSimulationDays);
      }
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HideForwardSimulationProgress()
    {
      PBI_Presimulation.SendToBack();
      PBI_Presimulation.AnimationEnabled = false;
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ShowForwardSimulationProgress()
    {
      PBI_Presimulation.BringToFront();
      PBI_Presimulation.AnimationEnabled = true;
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void BtnCancel_Click(object sender, EventArgs e)
    {
      // Presenter must be set before the button is clicked; the presenter's constructor assigns
      // it.
      Presenter.CancelSimulation();
    }
    
    // ISimulationProgressView
    [MethodImpl(MethodImplOptions.NoInlining)]
    DialogResult ISimulationProgressView.ShowDialog()
    {
      return ShowDialog();
    }

    // ISimulationProgressView
    [MethodImpl(MethodImplOptions.NoInlining)]
    void ISimulationProgressView.Close()
    {
      Close();
    }
  }
}
