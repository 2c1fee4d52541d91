/*
 * Page view for the collector field. Product details and gross area are display-only. Tilt,
 * orientation and pipe lengths are edited as text with units and validity. Two bitmaps illustrate
 * orientation and mounting.
 */
using System.Drawing;
using System.Windows.Forms;

namespace QuareTix.GeoTSol
{
	public interface IKollektorPageView : IPageView
	{
		void SetPresenter(KollektorPagePresenter presenter);
		
		string Unternehmen { set; }
		string Produkt { set; }
		string Bauart { set; }
		string Gesamtbruttoflaeche { set; }

		string Aufstellwinkel { get; set; }
		string Aufstellwinkel_Unit { get; set; }
		bool Aufstellwinkel_Valid { set; }

		string Ausrichtung { get; set; }
		string Ausrichtung_Unit { get; set; }
		bool Ausrichtung_Valid { set; }
		/// <summary>
		/// Azimut and Hemisphaere are write-only and shown next to Ausrichtung without being read
		/// back.
		/// </summary>
		string Azimut { set; }
		string Hemisphaere { set; }

		string RohrlaengeInnen { get; set; }
		string RohrlaengeInnen_Unit { get; set; }
		bool RohrlaengeInnen_Valid { set; }

		string RohrlaengeAussen { get; set; }
		string RohrlaengeAussen_Unit { get; set; }
		bool RohrlaengeAussen_Valid { set; }

		int KollektorPicDimension { get; }
		Bitmap KollektorAusrichtung { set; }
		Bitmap KollektorAufstellung { set; }

		int Anzahl { get; set; }
	}
}
