// Stand-in for Infragistics.Win.UltraWinTree.UltraTree and Infragistics.Win.UltraWinGrid.UltraGridCell, which no
// package registry serves.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public class UltraTree : TreeView
    {
    }
}

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>Zelle eines Rasters mit ihrem angezeigten Text.</summary>
    public class UltraGridCell
    {
        public UltraGridCell(string text)
        {
            Text = text;
        }

        public string Text { get; }
    }
}
