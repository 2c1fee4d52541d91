/*
 * Base of the product frames: a user-defined flag and event suspension.
 */
namespace QuareTix.GeoTSol
{
	public interface IProductFrame
	{
		bool UserDefined { set; }

		void SuspendEvents();
		void ResumeEvents();
	}
}
