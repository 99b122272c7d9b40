using System.Runtime.InteropServices;
using System.Windows.Forms;
using GOForms;
using App.Threading;

namespace App.IME;

internal class ImeUiManager
{
	private static bool instanceCreated;

	/// <summary>
	/// Volatile so the unlocked check in GetInstance sees a fully built manager.
	/// </summary>
	private static volatile ImeUiManager instance = null;

	private IMECompRichForm compRichForm;

	private IMENotifyController notifyController;

	private IMEStatusForm statusForm;

	private IMECandidateFormController candidateFormController;

	private static object syncRoot = new object();

	public IMECompRichForm GetCompRichForm()
	{
		return compRichForm;
	}

	public IMENotifyController GetNotifyController()
	{
		return notifyController;
	}

	public IMEStatusForm GetStatusForm()
	{
		return statusForm;
	}

	public IMECandidateFormController GetCandidateFormController()
	{
		return candidateFormController;
	}

	public static ImeUiManager GetInstance()
	{
		if (instance == null)
		{
			using (new LockHandle(syncRoot))
			{
				// Checked again inside the lock scope so a caller that waited there does not build
				// a second manager.
				if (instance == null)
				{
					instance = new ImeUiManager();
					instanceCreated = true;
				}
			}
		}
		return instance;
	}

	public void CloseAll()
	{
		// All four windows are closed before any is disposed. A second CloseAll finds the fields
		// nulled below and closes nothing.
		compRichForm?.Close();
		notifyController?.Close();
		statusForm?.Close();
		candidateFormController?.Close();
		compRichForm?.Dispose();
		notifyController?.Dispose();
		statusForm?.Dispose();
		candidateFormController?.Dispose();
		compRichForm = null;
		notifyController = null;
		statusForm = null;
		candidateFormController = null;
		// instance is dropped, so GetInstance then builds a manager with new windows; a manager
		// closed before leaves a newer one in place.
		if (instance == this)
		{
			instance = null;
			instanceCreated = false;
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool IsInstanceCreated()
	{
		return instanceCreated;
	}

	private ImeUiManager()
	{
		compRichForm = new IMECompRichForm();
		notifyController = new IMENotifyController();
		statusForm = new IMEStatusForm();
		candidateFormController = new IMECandidateFormController();
	}
}
