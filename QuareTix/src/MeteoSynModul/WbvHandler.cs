/*
 * Plain data classes for a geographic box given by its south-west and north-east corner points.
 */
using System.Windows.Forms;
using log4net;
using Newtonsoft.Json;
using mnd_pvsol;
using Infragistics.Win.UltraWinGrid;
using QuareTix.Common;


namespace QuareTix.MeteoSynModul
{
	public class Border
	{
		public Geo sw { get; set; }
		public Geo ne { get; set; }
	}

	public class Geo
	{
		public double lat;
		public double lng;
		public double lon;
	}
}
