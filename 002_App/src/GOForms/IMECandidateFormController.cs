using System;
using System.Windows.Forms;

namespace GOForms;

/// <summary>
/// Owns the candidate window, a plain form standing in for the native one, which is not part of this repository.
/// </summary>
internal class IMECandidateFormController : IDisposable
{
	private readonly Form form = new Form { Text = "IME candidate window" };

	public void Close()
	{
		form.Close();
	}

	public void Dispose()
	{
		form.Dispose();
	}
}
