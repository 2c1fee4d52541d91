/*
 * Runs an action while a WinForms timer closes each visible form every 200 ms. The timer ticks on
 * the UI thread inside the modal loops the action opens, so it can record and close each dialog
 * and let the action go on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace QuareTix.GeoTSol.Tests.Licensing
{
    /// <summary>
    /// Runs an action that opens modal windows, notes each window's caption and text (a message
    /// box's message too) and closes it.
    /// </summary>
    internal static class ModalForms
    {
        public static List<string> Capture(Action action, Action<Form> whileOpen = null)
        {
            var seen = new List<string>();
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Copied with ToList first, because closing a form changes Application.OpenForms
                // while it is being walked.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                {
                    // Forms without the private msgbox_text field add only their caption and a
                    // newline.
                    var message = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    seen.Add(form.Text + "\n" + (message != null ? message.GetValue(form) : string.Empty));
                    if (whileOpen != null) whileOpen(form);
                    form.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Stopped in finally, so no tick closes forms after Capture has returned or
                // thrown.
                timer.Stop();
                timer.Dispose();
            }
            return seen;
        }
    }
}
