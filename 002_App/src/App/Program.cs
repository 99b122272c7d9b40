using System;
using System.Windows.Forms;
using App.IME;
using App.Ui;

namespace App;

internal static class Program
{
	/// <summary>
	/// Does the native input method host's part: sets the managed UI going, shows the IME windows
	/// and closes them all when the status window is closed.
	/// </summary>
	[STAThread]
	private static void Main()
	{
		UiGuard.InitManagedUI();
		NApLog log = new NApLog();
		log.Logger.Info("Managed UI started");
		Application.ThreadException += (sender, e) => log.LoggerUnhandleException.Error(e.Exception, "Unhandled exception on the UI thread");
		AppDomain.CurrentDomain.UnhandledException += (sender, e) => log.LoggerUnhandleException.Fatal(e.ExceptionObject as Exception, "Unhandled exception");
		ImeUiManager manager = ImeUiManager.GetInstance();
		manager.GetStatusForm().Load += UiGuard.WarnIfNotInitialized;
		manager.GetCompRichForm().Show();
		Application.Run(manager.GetStatusForm());
		manager.CloseAll();
		log.Dispose();
	}
}
