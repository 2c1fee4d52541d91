/*
 * Carries the map tab's user interface for MapPresenter, which attaches itself on construction and
 * then switches the control between an offline notice and a map page. Going online adds a
 * WebBrowser that fills the control and takes commands from the page-script message bus. The
 * page's two callbacks go straight to the presenter, so AttachPresenter must have run before the
 * page can call them.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace QuareTix.MeteoSynModul
{
    /// <summary>
    /// View of the map tab. The browser is created only when the map server answers; the page calls
    /// back BoundsChanged and MarkerClicked through window.external and receives the map commands.
    /// </summary>
    [ComVisible(true)]
    public class MapView : UserControl, IView
    {
        private MapPresenter _presenter;
        private WebBrowser _browser;

        private Label lblOffline;
        private Button btnInterpolation;

        public MapView()
        {
            InitializeComponent();
            GuiConfigurator.Instance.ConfigureControls(this);
        }

        public void AttachPresenter(MapPresenter presenter)
        {
            _presenter = presenter;
        }

        public void SetInterpolationAllowed(bool allowed)
        {
            btnInterpolation.Visible = allowed;
        }

        public void SetOnline()
        {
            lblOffline.Visible = false;
            // The early return keeps a single browser and a single bus subscription, however often
            // SetOnline is called.
            if (_browser != null)
                return;
            _browser = new WebBrowser();
            _browser.Dock = DockStyle.Fill;
            // Setting this control as ObjectForScripting needs the ComVisible attribute on the
            // class; it is what lets the page reach the public BoundsChanged and MarkerClicked
            // methods.
            _browser.ObjectForScripting = this;
            Controls.Add(_browser);
            GuiConfigurator.Instance.ConfigureControl(_browser);
            // The handler is added only after the browser exists, so RunScript can use _browser
            // without a null check.
            MessageBus<Script>.Instance.MessageReceiver += RunScript;
        }

        public void SetOffLine()
        {
            lblOffline.Visible = true;
            if (_browser != null)
                _browser.Visible = false;
        }

        public void BoundsChanged(string borderJson)
        {
            _presenter.BoundsChanged(borderJson);
        }

        public void MarkerClicked(string id)
        {
            _presenter.MarkerClicked(id);
        }

        private void RunScript(object sender, MessageBusEventArgs<Script> e)
        {
            // Document stays null until a page has loaded, so a script message that arrives
            // earlier is dropped, not queued.
            if (_browser.Document != null)
                _browser.Document.InvokeScript(e.Message.Command, e.Message.Args);
        }

        private void btnInterpolation_Click(object sender, EventArgs e)
        {
            // ParentForm is null when the control sits in no form; the dialog then gets no owner.
            _presenter.ShowInterpolation(ParentForm);
        }

        protected override void Dispose(bool disposing)
        {
            // The handler was added only where a browser was built, so only then is it removed.
            if (disposing && _browser != null)
                MessageBus<Script>.Instance.MessageReceiver -= RunScript;
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lblOffline = new Label();
            btnInterpolation = new Button();
            SuspendLayout();

            lblOffline.Location = new Point(6, 12);
            lblOffline.Size = new Size(480, 40);
            lblOffline.Name = "lblOffline";
            lblOffline.Text = "Der Kartenserver ist nicht erreichbar. Bitte wählen Sie den Standort in der Liste.";

            btnInterpolation.Dock = DockStyle.Bottom;
            btnInterpolation.Name = "btnInterpolation";
            btnInterpolation.Text = "Neuer Standort ...";
            btnInterpolation.Visible = false;
            btnInterpolation.Click += new EventHandler(btnInterpolation_Click);

            Controls.Add(lblOffline);
            Controls.Add(btnInterpolation);
            Name = "MapView";
            Size = new Size(496, 300);
            ResumeLayout(false);
        }
    }
}
