/*
 * Dialog listing products in a read-only grid, one row per product, showing its localized type,
 * company and name.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using QuareTix.Database.ImportExport;
using QuareTix.GeoTSol.Simulation;
using QuareTix.Common;
using System.Runtime.CompilerServices;

namespace QuareTix.GeoTSol
{
	public partial class NeueDbEintraege : Form
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public NeueDbEintraege(IEnumerable<ComponentUpdateInfo> Products, IDictionary<string, string> ProductTypeNames)
		{
			InitializeComponent();

			// Runs after InitializeComponent so the designer-created controls exist to configure.
			GuiConfigurator.ConfigureParentWithChildren(this);

			int idx;
			foreach (ComponentUpdateInfo product in Products)
			{
				// Rows.Add returns the new row's index, which is used to fill columns 0 to 2.
				idx = GridView.Rows.Add();
				GridView[0, idx].Value = TSolInterface.LocalizeString(product.ProductType);
				GridView[1, idx].Value = product.CompanyName;
				GridView[2, idx].Value = product.Name;
			}
		}
	}
}
