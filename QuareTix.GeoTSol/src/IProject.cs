/*
 * Describes an open project: its name and paths, model, picture, simulation state and save state.
 * ProjectLoadingState lists load outcomes with fixed numbers.
 */
using System.Drawing;

namespace QuareTix.GeoTSol
{
	public enum ProjectLoadingState
	{
		Ok = 0,
		AlreadyOpenedInThisInstance = 1,
		AlreadyOpenedInAnOtherInstance = 2,
		ProjectTooNew = 3,
		InvalidFileExtension = 4,
		FileCorrupt = 5
	}

	public interface IProject
	{
		string Name { get; }
		string FullPath { get; }
		string TempFolder { get; }

		Model Model { get; }

		Bitmap Projektabbildung { get; set; }
		/// <summary>
		/// Tracks unsaved changes to the picture separately from IsUnsaved.
		/// </summary>
		bool ProjektabbildungUnsaved { get; set; }

		bool SimulationAllowed { get; }
		bool HasValidSimulationResults { get; set; }
		bool HasPostSimulationMessages { get; }

		bool IsNew { get; }
		bool IsUnsaved { get; set; }

		void ClearSimulationErrorsAndWarnings();
		void ClearPostSimulationMessages();
	}
}
