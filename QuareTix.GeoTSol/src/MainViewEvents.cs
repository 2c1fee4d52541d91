/*
 * Delegate signatures for page selection, button and plant entry click events.
 */
namespace QuareTix.GeoTSol
{
	public delegate void PageSelectedEventHandler(int pagePosition);

	public delegate void ButtonSelectedEventHandler();

	public delegate void ClickEventHandler(AnlagenEntry anlage);
}
