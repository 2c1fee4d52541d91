/*
 * Base class for page presenters: each holds a fixed position, its view, and a project whose model
 * it reads through _model. SetMainPresenter and SetProject must be called before any member that
 * uses _mainPresenter or _model, because the constructor leaves both null.
 */
using QuareTix.GeoTSol.Properties;
using System.Drawing;

namespace QuareTix.GeoTSol
{
	public abstract class PagePresenter
	{
		private readonly int _position;
		protected MainPresenter _mainPresenter;

		protected IProject _project;

        protected string Caption { get; set; }
        protected Bitmap ButtonBitmap { get; set; }

		protected Model _model
		{
			get { return _project.Model; }
		}

		/// <summary>
		/// Pages start inactive and disabled, so a subclass has to set IsEnabled itself if the page
		/// should be usable at once.
		/// </summary>
		protected PagePresenter(int position, IPageView view)
		{
			_position = position;
			View = view;
			IsActive = false;
			IsEnabled = false;
		}

		public int Position
		{
			get { return _position; }
		}

		public bool IsEnabled { get; set; }
		public bool IsActive { get; set; }
		public string TooltipForButton { get; set; }

		public Bitmap HoverButtonBitmap { get; set; }
		public Bitmap PressedButtonBitmap { get; set; }

		/// <summary>
		/// Ueberschreiben bei Pages!!!
		/// </summary>
		public abstract string HelpTopicID { get; }

		public virtual void Update()
		{
		}

		public virtual void ReadData()
		{
		}

		public virtual void Activate()
		{
		}

		public IPageView View { get; private set; }

		public void SetMainPresenter(MainPresenter mainPresenter)
		{
			_mainPresenter = mainPresenter;
		}

		public void SetProject(IProject project)
		{
			_project = project;
		}



		/// <summary>
		/// An active page shows the pressed bitmap and any other page the plain one.
		/// HoverButtonBitmap is never chosen here.
		/// </summary>
		public Bitmap GetCurrentButtonBitmap()
		{
		    return IsActive ? PressedButtonBitmap : ButtonBitmap;
		}

		public void SetViewCaptionAndLogo()
		{
			View.Caption = Caption;
		}
	}
}
