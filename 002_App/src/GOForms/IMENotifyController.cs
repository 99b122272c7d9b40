using System;
using System.Windows.Forms;

namespace GOForms;

/// <summary>
/// Owns the notify window, a plain form standing in for the native one, which is not part of this repository.
/// </summary>
internal class IMENotifyController : IDisposable
{
	private readonly Form form = new Form { Text = "IME notify window" };

	public void Close()
	{
		form.Close();
	}

	public void Dispose()
	{
		form.Dispose();
	}
}
