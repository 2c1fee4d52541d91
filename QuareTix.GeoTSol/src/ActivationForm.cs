using System.Windows.Forms;
using DeployLX.Licensing.v5;

namespace QuareTix.GeoTSol
{
	/// <summary>
	/// Klasse zur Erstellung einer Aktivierungs-/Erneuerungsform zur Aktivierung der 
	/// GeoT*SOL Anwendung.
	/// </summary>
	public class ActivationForm : ActivationBaseForm
	{
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="ActivationForm"/> Klasse.
        /// </summary>
        /// <param name="limit">Lizenzbegrenzung</param>
        public ActivationForm(ActivationLimit limit)
            : base(limit)
        { }
	}
}
