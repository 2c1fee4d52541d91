// Stand-in for the panel classes of DeployLX Licensing v5. The real library hosted these panels from
// its signed licence file; this stand-in never hosts one. They exist so GeoTSol's panels compile.
using System;
using System.Windows.Forms;

namespace DeployLX.Licensing.v5
{
    public class SuperFormPanel : UserControl
    {
        private readonly Limit _limit;
        private readonly FlowLayoutPanel _bottomPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40 };

        protected SuperFormPanel(Limit limit)
        {
            _limit = limit;
            SidePanel = new Panel();
            BodyPanel = new Panel();
            Controls.Add(BodyPanel);
            Controls.Add(SidePanel);
            Controls.Add(_bottomPanel);
        }

        public Limit Limit { get { return _limit; } }
        protected Panel SidePanel { get; private set; }
        protected Panel BodyPanel { get; private set; }

        /// <summary>
        /// Nothing in this stub calls these two hooks, whereas the library calls them when it
        /// applies its theme and when it shows the panel.
        /// </summary>
        protected virtual void UpdateFromTheme() { }
        protected virtual void PanelShown(bool safeToChange) { }

        protected Button AddBottomButton(string text)
        {
            var button = new SkinnedButton { Text = text };
            _bottomPanel.Controls.Add(button);
            return button;
        }

        protected void ClearBottomControls()
        {
            _bottomPanel.Controls.Clear();
        }
    }

    public class ActivationPanel : SuperFormPanel
    {
        public ActivationPanel(ActivationLimit limit) : base(limit) { }
        protected void HandleActivateLater() { }
        protected void HandleActivateOnline() { }
    }

    public class ActivateManuallyPanel : SuperFormPanel
    {
        public ActivateManuallyPanel(ActivationLimit limit) : base(limit) { }
    }

    public class DeactivationPanel : SuperFormPanel
    {
        public DeactivationPanel(ActivationLimit limit) : base(limit) { }
    }

    public class RegistrationPanel : SuperFormPanel
    {
        public RegistrationPanel(RegistrationLimit limit) : base(limit) { }
    }

    public class TrialPanel : SuperFormPanel
    {
        public TrialPanel(TrialLimit limit) : base(limit) { }
    }

    public class SkinnedButton : Button
    {
        public int ImagePadding { get; set; }
    }

    public class PromptMaskedEdit : TextBox { }

    public class ThemeLabel : Label { }
}
