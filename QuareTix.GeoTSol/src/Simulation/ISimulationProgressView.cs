/*
 * Progress dialog. Initialize takes the day count and whether the forward pass is visible,
 * SetProgress takes the current day, and the presenter is exposed as a property.
 */
using System.Windows.Forms;

namespace QuareTix.GeoTSol.Simulation
{
    interface ISimulationProgressView
    {
        void Initialize(int numOfSimulationDays, bool forwardSimulationVisible);
        void SetProgress( int dayOfSimulation, bool forwardSimulation );

        DialogResult ShowDialog();

        void Close();

        SimulationProgressPresenter Presenter { get; set; }
    }
}
