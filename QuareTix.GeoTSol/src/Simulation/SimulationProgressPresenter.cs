/*
 * Runs the simulation engine on a BackgroundWorker while a modal progress dialog is shown, then
 * writes the outcome back into the project. The constructor links itself to the view, sizes the
 * progress display, clears old temp files, writes fresh input and hooks the worker events.
 * Activate then starts the worker and blocks in ShowDialog. ReportSimulationProgress is handed to
 * the engine as a callback; it counts each new day index and raises ProgressChanged, and the view
 * is then updated through UpdateProgressBarValue. When the worker completes, SimulationRunFinished
 * closes the dialog, checks the return code and the result file, and maps the results into the
 * model.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using QuareTix.Common;
using QuareTix.GeoTSol.Properties;

namespace QuareTix.GeoTSol.Simulation
{
  internal class SimulationProgressPresenter
  {
    private const int MaxSimulatedDaysPerYear = 365;
    private const string SystemTextEditor = "notepad.exe";
    private readonly ISimulationProgressView _view;
    private readonly IProject _project;

    private BackgroundWorker _backgroundWorker;
    private int _currentDayOfSimulationTSOL;
    private int _currentDayOfSimulation;
    private int _numOfForwardSimulationDays;
    private int _totalNumOfSimulationDays;
    private SimulationParameters _simulationParameters;
    private CheckSystemParameters _checkSystemParameters;
    private bool _forwardSimulationVisible;

    public bool SimulationRunSuccessful { get; private set; }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public SimulationProgressPresenter(ISimulationProgressView view, IProject project)
    {
      _view = view;
      _view.Presenter = this;
      _project = project;
      // The forward-simulation indicator is shown only when the heat pump medium is SoleWasser.
      _forwardSimulationVisible = (_project.Model.WaermepumpeInfo.Medium == WpMedienTyp.SoleWasser);
      
      // PrepareView resets the day counters that ReportSimulationProgress and
      // UpdateProgressBarValue later read, so it must run before the worker starts.
      PrepareView();
      PrepareSimulationInput();
      PrepareBackgroundWorker();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void PrepareView()
    {
      _currentDayOfSimulation = 0;
      // ForwardSimulationTime is in seconds; integer division drops partial days.
      _numOfForwardSimulationDays = _project.Model.WaermepumpeInfo.ForwardSimulationTime / 3600 / 24;
      // Example: a ForwardSimulationTime of 864000 gives 10 forward days and a total of 375. The
      // view is told 365, so the bar covers only the main year.
      _totalNumOfSimulationDays = MaxSimulatedDaysPerYear + _numOfForwardSimulationDays;
      _view.Initialize(_totalNumOfSimulationDays - _numOfForwardSimulationDays, _forwardSimulationVisible);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
    private void PrepareSimulationInput()
    {
      // The old model input and result files are deleted before new input is written, so
      // SimulationRunFinished cannot pick up a result file from an earlier run.
      InputStructureBuilder.DeleteTemporarySimulationFiles(_project.TempFolder);
      InputDocumentBuilder.BuildSimulationInputFile(_project.Model, Path.Combine(_project.TempFolder, Resources.RS_InputAnlage_standard_xml));
      // The model input path written above is the same path that BuildSimulationParameters passes
      // as its second argument.
      _simulationParameters = InputStructureBuilder.BuildSimulationParameters(_project);
      _checkSystemParameters = InputStructureBuilder.BuildCheckSystemParameters(_project);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void CancelSimulation()
    {
      // This only sets the cancellation flag. The flag is read back by ReportSimulationProgress,
      // whose return value becomes false, and by RunSimulation when it finishes.
      _backgroundWorker.CancelAsync();
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void PrepareBackgroundWorker()
    {
      _backgroundWorker = new BackgroundWorker
        {
          WorkerReportsProgress = true, 
          WorkerSupportsCancellation = true
        };
      _backgroundWorker.DoWork += RunSimulation;
      _backgroundWorker.ProgressChanged += UpdateProgressBarValue;
      _backgroundWorker.RunWorkerCompleted += SimulationRunFinished;
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void UpdateProgressBarValue(object sender, ProgressChangedEventArgs e)
    {
      // The event arguments are ignored, and the shared day counter is read instead. Example with
      // 10 forward days: a counter of 10 gives (0, true), which the view ignores; a counter of 11
      // gives (1, false), the first main day.
      _view.SetProgress(_currentDayOfSimulation - _numOfForwardSimulationDays, (_currentDayOfSimulation <= _numOfForwardSimulationDays));
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Activate()
    {
      // The worker is started before ShowDialog because ShowDialog blocks until
      // SimulationRunFinished closes the view.
      _backgroundWorker.RunWorkerAsync();
      _view.ShowDialog();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SimulationRunFinished(object sender, RunWorkerCompletedEventArgs e)
    {
      _view.Close();
      // Returning before reading e.Result matters, because BackgroundWorker throws when Result is
      // read after a cancelled run. On cancel, SimulationRunSuccessful and the project's result
      // flag keep their previous values.
      if (e.Cancelled)
        return;
      var tsolReturnState = (TSolReturnState)e.Result;
      // A null result means the engine call threw inside RunSimulation.
      if (tsolReturnState == null)
      {
        SimulationRunSuccessful = false;
        _project.HasValidSimulationResults = false;
        return;
      }
      // A return code of 0 counts as success.
      SimulationRunSuccessful = tsolReturnState.Code == 0;
      _project.HasValidSimulationResults = SimulationRunSuccessful;
      _project.Model.SimulationOutput.SimulationErrorMessage = tsolReturnState.Message;
      if (TSolErrorCodes.IsInternalError(tsolReturnState.Code) == true)
      {
        SimpleMessageBox.Show(Resources.RS_InternerFehler + tsolReturnState.Message,
                              Resources.RS_Fehler,
                              MessageBoxButtons.OK,
                              MessageBoxIcon.Error);
      }
      else
      {
        SimulationResults simulationResult = null;
        string fullname = Path.Combine(_project.TempFolder, TSolInterface.TSolResultFileXmlName);
        // Without a result file, simulationResult stays null and the run counts as unsuccessful.
        if (File.Exists(fullname) == true)
        {
          simulationResult = SimulationResultMapper.Load(fullname);
          // Even with code 0, missing or faulty input parameters flagged in the result file mark
          // the run as unsuccessful. When both flags are set, both messages are appended, each on
          // its own line.
          if (simulationResult.HasInputMissingParameters == true || simulationResult.HasInputParametersWithErrors == true)
          {
            SimulationRunSuccessful = false;
            string message = Resources.RS_InternerFehler;
            if (simulationResult.HasInputMissingParameters == true)
              message += string.Format(@"
{0}", Resources.RS_InternerFehlerNichtAlleSimulationsparameterAngegeben);
            if (simulationResult.HasInputParametersWithErrors == true)
              message += string.Format(@"
{0}", Resources.RS_InternerFehlerSimulationsparameterPruefenFehlgeschlagen);
            SimpleMessageBox.Show(message, Resources.RS_Fehler, MessageBoxButtons.OK, MessageBoxIcon.Error);
            // In debug mode, the result file is opened in Notepad.
            if (DebugMode.IsActive == true)
              Process.Start(SystemTextEditor, fullname);
          }
        }
        else
        {
          SimulationRunSuccessful = false;
          _project.HasValidSimulationResults = false;
        }

        // Results are mapped only on success. That state is reached only after the result file was
        // loaded, so simulationResult is set here.
        if (SimulationRunSuccessful == true)
        {
          SimulationResultMapper.MapPostSimulationMessages(simulationResult, _project.Model.SimulationOutput);
          SimulationResultMapper.MapMainInfoValues(simulationResult, _project.Model.SimulationOutput.MainInfo);
          SimulationResultMapper.MapSimulationResult(simulationResult, _project.Model.SimulationOutput);
        }
      }
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void RunSimulation(object sender, DoWorkEventArgs eventArgs)
    {
      TSolReturnState tsolReturnState = null;
      try
      {
        tsolReturnState = TSolInterface.SimulateSystem(ReportSimulationProgress, _simulationParameters);
      }
      catch (Exception ex)
      {
        SimpleMessageBox.Show(Resources.RS_FehlerInSimulation + ex.Message, Resources.RS_Fehler, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      finally
      {
        // Setting Result and Cancel in finally ensures both are assigned even when the engine
        // throws. In that case a null Result reaches SimulationRunFinished.
        eventArgs.Result = tsolReturnState;
        eventArgs.Cancel = _backgroundWorker.CancellationPending;
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool CheckSimulationPreconditions()
    {
      // The method starts from a new TSolReturnState so that Message and IsValid can still be read
      // when CheckSystem throws.
      TSolReturnState tsolReturnState = new TSolReturnState();
      try
      {
        tsolReturnState = TSolInterface.CheckSystem(_checkSystemParameters);
      }
      catch (Exception ex)
      {
        SimpleMessageBox.Show(Resources.RS_InternerFehler + ex.Message, Resources.RS_Fehler, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      
      // The model's error message is replaced with the check's message, whatever the outcome.
      _project.Model.SimulationOutput.SimulationErrorMessage = tsolReturnState.Message;

      return tsolReturnState.IsValid();
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    private bool ReportSimulationProgress(int dayOfSimZeroBased)
    {
      // The engine index is zero-based. A repeat of the last index returns true without counting,
      // so _currentDayOfSimulation grows by one only when the index changes. Example: indices 0,
      // 0, 1 count two days.
      int dayOfSim = dayOfSimZeroBased + 1;
      if (_currentDayOfSimulationTSOL == dayOfSim)
        return true;
      _currentDayOfSimulationTSOL = dayOfSim;
      _currentDayOfSimulation++;
      // This raises ProgressChanged, which runs UpdateProgressBarValue. The percentage and state
      // arguments are unused because the handler reads the counter.
      _backgroundWorker.ReportProgress(0, 0);
      // Returns false once CancelSimulation has been called.
      return !_backgroundWorker.CancellationPending;
    }
  }
}
