/*
 * Handler signature receiving the target RTF file name.
 */
namespace QuareTix.GeoTSol.Report
{
	public delegate void SaveAsRtfEventHandler(string rtfFilename);
}
