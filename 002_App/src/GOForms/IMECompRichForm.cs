using System.Windows.Forms;

namespace GOForms;

/// <summary>
/// Composition window: a plain form standing in for the native one, which is not part of this repository.
/// </summary>
internal class IMECompRichForm : Form
{
	public IMECompRichForm()
	{
		Text = "IME composition window";
	}
}
