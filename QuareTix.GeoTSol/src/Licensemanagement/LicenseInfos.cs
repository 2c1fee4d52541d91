using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DeployLX.Licensing.v5;
using System.Security.Principal;
using System.Drawing.Text;
using System.Net.NetworkInformation;
using System.Resources;
using Microsoft.Win32;
using Iesi.Collections;
using System.Runtime.CompilerServices;

namespace QuareTix.GeoTSol.Licensemanagement
{
    /// <summary>
    /// Licensedata object
    /// </summary>
    public class LicenseInfos
    {
        /// <summary>
        /// License name
        /// </summary>
        public string Name { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// ValitTo as D MY string
        /// </summary>
        public string ValidToText { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// company
        /// </summary>
        public string Organization { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        ///  internal of ex license manager
        /// </summary>
        public string SerialNumber { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// converted to string
        /// </summary>
        public string LicenseName { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// is trial?
        /// </summary>
        public Boolean IsTrail { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// is activated or not?
        /// </summary>
        public Boolean IsActivated { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// converted to string
        /// </summary>
        public string IsActivatedText { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Creates empty licensedata
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LicenseInfos()
        {
        }
    }
}
