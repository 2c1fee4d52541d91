/*
 * Drives the equipment-system selection page. Update fills the view from the model, the saved
 * preferences and the repository's system list. SystemSelected and MediumChanged pass the user's
 * choice to the main presenter, which updates the model, and then redisplay the current system
 * from that model. Each refresh runs between SuspendEvents and ResumeEvents, so the view values
 * set here are written while the view's events are suspended.
 */
using System;
using System.Collections.Generic;
using QuareTix.GeoTSol.Properties;

namespace QuareTix.GeoTSol
{
    public class AnlagenauswahlPagePresenter: PagePresenter
    {
        private IAnlagenauswahlPageView _view 
        {
            get 
            {
                return (IAnlagenauswahlPageView)View;
            } 
        }

        private List<WpAnlageInfo> _visibleSystems;

        public AnlagenauswahlPagePresenter(int position, IAnlagenauswahlPageView view)
            : base(position, view)
        {
            view.SetPresenter(this);
            IsEnabled = true;
            Caption = Resources.RS_Equipment;
            TooltipForButton = Resources.RS_Equipment;
            ButtonBitmap = Resources.anlagensysteme;
            HoverButtonBitmap = Resources.anlagensysteme_ro;
            PressedButtonBitmap = Resources.anlagensysteme_ch;
        }

        public override string HelpTopicID
        {
            get
            {
                return "PictureBox";
            }
        }

        /// <summary>
        /// Fills the view in a fixed order: the list-mode flag from the saved options, then the
        /// medium and the current system, both taken from the model. The system list is built for
        /// the heat pump's medium.
        /// </summary>
        public override void Update()
        {
            _view.SuspendEvents();

            _view.ShowSystemsAsList = Preferences.Options.ShowSystemsAsList;
            _view.Medium = _model.WaermepumpeInfo.Medium;
            _view.SetCurrentSystem(_model.WpAnlageInfo, BuildVisibleSystemName());
            _view.SetSystems(WpAnlagenRepository.AvailableSystems(_model.WaermepumpeInfo.Medium));

            _view.ResumeEvents();
        }

        /// <summary>
        /// Joins the long name, the short name and the localized medium with single spaces, for
        /// example "A B C".
        /// </summary>
        private string BuildVisibleSystemName()
        {
            return String.Format("{0} {1} {2}", _model.WpAnlageInfo.Name, _model.WpAnlageInfo.Kurzbezeichnung, LocalizedWpMedienTyp.Localized(_model.WaermepumpeInfo.Medium));
        }

        /// <summary>
        /// The main presenter gets the chosen ID together with the view's current medium. The
        /// current system is then re-read from _model, so the page shows whatever the main
        /// presenter stored.
        /// </summary>
        public void SystemSelected(string ID)
        {
            _view.SuspendEvents();

            _mainPresenter.NewSystemSelected(ID, _view.Medium);
            _view.SetCurrentSystem(_model.WpAnlageInfo, BuildVisibleSystemName());

            _view.ResumeEvents();
        }

        /// <summary>
        /// Keeps the current system ID but selects it again with the new medium, then rebuilds the
        /// list for that medium. The medium goes into the options without SaveOptions, unlike
        /// ViewModusChangedRequest.
        /// </summary>
        public void MediumChanged()
        {
            _view.SuspendEvents();

            _mainPresenter.NewSystemSelected(_model.WpAnlageInfo.ID, _view.Medium);
            _view.SetSystems(WpAnlagenRepository.AvailableSystems(_view.Medium));
            _view.SetCurrentSystem(_model.WpAnlageInfo, BuildVisibleSystemName());
            Preferences.Options.SelectedMedium = _view.Medium;

            _view.ResumeEvents();
        }

        /// <summary>
        /// The options are saved before Update runs, and Update re-reads the flag from them, so the
        /// view reloads with the choice that was just stored.
        /// </summary>
        public void ViewModusChangedRequest()
        {
            Preferences.Options.ShowSystemsAsList = _view.ShowSystemsAsList;
            Preferences.SaveOptions();
            Update();
        }
    }
}
