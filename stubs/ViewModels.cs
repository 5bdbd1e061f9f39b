// Stand-in for the vendor's presenter base (ViewModels.ScreenViewModel). Initialize(mainForm) keeps the
// main window and runs the presenter's hooks in this order: InitializeView (the view is made), then
// InitializeModel (the model is made and may be shown on the view), then BindToView (the view's events
// and commands are bound). The presenter's group (AxGroupObject) is set before; each content handed to the
// group (OnAxGroupObjectChanged) is counted (Count), recorded on standard output and raised as
// AxGroupObjectChanged; Err records an error.
using System;
using System.Windows.Forms;
using AxPlaylistModel.Base;
using Localization2.MVVM;

namespace ViewModels
{
	public abstract class ScreenViewModel
	{
		public Form MainForm { get; private set; }

		public AxGroupObject AxGroupObject { get; set; }

		public int Count { get; private set; }

		public event EventHandler<ParamEnvent<object>> AxGroupObjectChanged;

		protected void OnAxGroupObjectChanged(object content)
		{
			Count++;
			Console.WriteLine("{0}: group content {1}", GetType().Name, content.GetType().Name);
			if (AxGroupObjectChanged != null)
				AxGroupObjectChanged(this, new ParamEnvent<object>(content));
		}

		protected void Err(string message)
		{
			Console.WriteLine("{0}: error {1}", GetType().Name, message);
		}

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
