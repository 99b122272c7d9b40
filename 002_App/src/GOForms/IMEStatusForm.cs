using System.Windows.Forms;

namespace GOForms;

/// <summary>
/// Status window: a plain form standing in for the native one, which is not part of this repository.
/// </summary>
internal class IMEStatusForm : Form
{
	public IMEStatusForm()
	{
		Text = "IME status window";
	}
}
