// Stand-in for the vendor's presenter base (ViewModels.ScreenViewModel). Initialize(mainForm) keeps the
// main window and runs the presenter's hooks in this order: InitializeView (the view is made), then
// InitializeModel (the model is made and may be shown on the view), then BindToView (the view's events
// and commands are bound).
using System.Windows.Forms;

namespace ViewModels
{
	public abstract class ScreenViewModel
	{
		public Form MainForm { get; private set; }

		public void Initialize(Form mainForm)
		{
			MainForm = mainForm;
			InitializeView();
			InitializeModel();
			BindToView();
		}

		protected abstract void InitializeView();

		protected abstract void InitializeModel();

		protected abstract void BindToView();
	}
}
