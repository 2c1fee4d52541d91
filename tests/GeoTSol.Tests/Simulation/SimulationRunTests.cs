/*
 * Runs the default project's yearly simulation through SimulationProgressPresenter with a fake
 * view, then checks the day count, cancellation and the results mapped onto the model. Run
 * installs the fake view as the synchronization context only around Activate, so callbacks posted
 * by the worker run inline instead of waiting for a UI thread; the old context comes back even if
 * Activate throws. ShowDialog blocks until a posted callback has closed the view, so Activate
 * returns only after the run has ended. NewProject sets the engine's execution path before it
 * loads the default project.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using QuareTix.GeoTSol.Simulation;
using Xunit;

namespace QuareTix.GeoTSol.Tests.Simulation
{
    /// <summary>
    /// The yearly run as the results page starts it: SimulationProgressPresenter writes the input from the model,
    /// checks it, runs the engine on its worker, counts the days and maps the result file onto the model.
    /// </summary>
    public class SimulationRunTests
    {
        /// <summary>
        /// Stands in for the dialog. The worker's progress and completion run at once on the worker (as a
        /// synchronization context), so the test sees each day in order; ShowDialog returns once the completion
        /// handler, which closes the dialog, has run to its end.
        /// </summary>
        private sealed class ProgressView : SynchronizationContext, ISimulationProgressView
        {
            /// <summary>
            /// Set by Post once a callback has run and Close has been called; this releases
            /// ShowDialog, which waits on it from another thread.
            /// </summary>
            private readonly ManualResetEventSlim _finished = new ManualResetEventSlim();
            private bool _closed;
            /// <summary>
            /// CancelAtDay starts at int.MaxValue, so a normal run never cancels; Days and LastDay
            /// record what the presenter reported.
            /// </summary>
            public int CancelAtDay = int.MaxValue, Days, LastDay;

            public SimulationProgressPresenter Presenter { get; set; }

            public void Initialize(int numOfSimulationDays, bool forwardSimulationVisible)
            {
                Days = numOfSimulationDays;
            }

            public void SetProgress(int dayOfSimulation, bool forwardSimulation)
            {
                LastDay = dayOfSimulation;
                // With CancelAtDay = 20, days 1 to 19 pass and day 20 asks for cancellation;
                // CancelStopsTheRun expects no later day to be reported.
                if (dayOfSimulation >= CancelAtDay)
                    Presenter.CancelSimulation();
            }

            public DialogResult ShowDialog()
            {
                // Fails the test instead of hanging if completion has not arrived within a minute.
                Assert.True(_finished.Wait(TimeSpan.FromMinutes(1)));
                return DialogResult.OK;
            }

            public void Close()
            {
                _closed = true;
            }

            public override void Post(SendOrPostCallback d, object state)
            {
                // Runs the callback at once on the posting thread, so days arrive in order; the
                // event is set only after the callback that called Close has returned.
                d(state);
                if (_closed)
                    _finished.Set();
            }
        }

        private static ProjectManager NewProject()
        {
            TSolInterface.ExecutionPath = AppDomain.CurrentDomain.BaseDirectory;
            var manager = new ProjectManager();
            manager.LoadDefault();
            return manager;
        }

        private static bool Run(IProject project, ProgressView view)
        {
            var presenter = new SimulationProgressPresenter(view, project);
            // The second argument is the failure message, so a rejected input shows the model's
            // error text.
            Assert.True(presenter.CheckSimulationPreconditions(), project.Model.SimulationOutput.SimulationErrorMessage);
            SynchronizationContext old = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(view);
            try
            {
                presenter.Activate();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(old);
            }
            // False after a cancelled run and true after a finished one, as the two tests expect.
            return presenter.SimulationRunSuccessful;
        }

        [Fact]
        public void TheRunCountsTheDaysAndMapsTheResultsOntoTheModel()
        {
            using (ProjectManager manager = NewProject())
            {
                IProject project = manager.Project;
                var view = new ProgressView();

                Assert.True(Run(project, view));

                SimulationOutput output = project.Model.SimulationOutput;
                Assert.True(project.HasValidSimulationResults);
                // 365 days is one simulated year, and the last reported day must equal that count.
                Assert.Equal(365, view.Days);
                Assert.Equal(365, view.LastDay);
                Assert.InRange(output.JAZ.YearlyValue, 2, 8);
                Assert.Equal(12, output.EnergieGeliefertVonWP.MonthlyValues.Length);
                Assert.Equal(52, output.TSoleInWp.WeeklyValues.Length);
                // Precision 0 rounds both values to whole numbers, so the yearly total must match
                // the sum of the months only up to rounding.
                Assert.Equal(output.EnergieHKNT.YearlyValue, output.EnergieHKNT.MonthlyValues.Sum(), 0);
                Assert.Equal(project.Model.HeizungInfo.Heizlast.GetValue(), output.MainInfo.Heizlast.Value, 6);
                Assert.Equal(project.Model.MeteoInfo.Werte.GeoBreite, output.MainInfo.Breitengrad.Value, 6);
            }
        }

        [Fact]
        public void CancelStopsTheRun()
        {
            using (ProjectManager manager = NewProject())
            {
                IProject project = manager.Project;
                var view = new ProgressView { CancelAtDay = 20 };

                Assert.False(Run(project, view));

                Assert.Equal(20, view.LastDay);
                Assert.False(project.HasValidSimulationResults);
            }
        }
    }
}
