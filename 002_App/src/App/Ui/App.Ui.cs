/*
 * Records the thread that called InitManagedUI and marks UI setup as done; WarnIfNotInitialized,
 * shaped as an event handler, shows a message box until then.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace App.Ui;

internal class UiGuard
{
	private static object syncRoot = new object();

	public static bool Initialized = false;

	public static Thread UiThread;

	public static uint UiInvokeCount;

	public static void WarnIfNotInitialized(object sender, EventArgs e)
	{
		if (!Initialized)
		{
			MessageBox.Show("InitManagedUI must be called before any managed UI invocation");
		}
	}

	public static void InitManagedUI()
	{
		lock (syncRoot)
		{
			// Each later call overwrites the recorded thread with its own.
			UiThread = Thread.CurrentThread;
			Initialized = true;
		}
	}
}
