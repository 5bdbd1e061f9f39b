// Stand-in for the vendor's localization library (Localization2): the base of the program's language class,
// the event argument that carries one value, and the schedule settings (from the settings file).
namespace Localization2.Language
{
	public class LanguageBase
	{
	}
}

namespace Localization2.MVVM
{
	public interface ICommand<T>
	{
		void Execute(T param);
	}

	public class DelegateCommand<T> : ICommand<T>
	{
		private readonly System.Action<T> action;

		public DelegateCommand(System.Action<T> action)
		{
			this.action = action;
		}

		public void Execute(T param)
		{
			action(param);
		}
	}

	public class ParamEnvent<T> : System.EventArgs
	{
		public ParamEnvent(T param)
		{
			Param = param;
		}

		public T Param { get; private set; }
	}
}

namespace Localization2.Data
{
	public static class ScheduleSettings
	{
		/// <summary>
		/// The hour in which the brightness loop runs in auto mode; empty for manual mode.
		/// </summary>
		public static object ManualHour
		{
			get { return LT13cD9St0EGyKr32rk.AppBootstrap.Settings["ManualHour"]; }
		}
	}
}
