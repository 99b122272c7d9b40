/*
 * Checks the ImeUiManager lifecycle: GetInstance keeps returning one manager holding four windows
 * until CloseAll, which clears them and the created flag; a second CloseAll is expected not to
 * throw, and the next GetInstance builds a fresh manager.
 */
using App.IME;
using Xunit;

public class ImeUiManagerTests
{
	[Fact]
	public void GetInstanceHoldsFourWindowsUntilCloseAll()
	{
		ImeUiManager manager = ImeUiManager.GetInstance();
		Assert.Same(manager, ImeUiManager.GetInstance());
		Assert.True(ImeUiManager.IsInstanceCreated());
		Assert.NotNull(manager.GetCompRichForm());
		Assert.NotNull(manager.GetNotifyController());
		Assert.NotNull(manager.GetStatusForm());
		Assert.NotNull(manager.GetCandidateFormController());

		manager.CloseAll();

		Assert.False(ImeUiManager.IsInstanceCreated());
		Assert.Null(manager.GetCompRichForm());
		Assert.Null(manager.GetNotifyController());
		Assert.Null(manager.GetStatusForm());
		Assert.Null(manager.GetCandidateFormController());

		manager.CloseAll();
		ImeUiManager next = ImeUiManager.GetInstance();
		Assert.NotSame(manager, next);
		Assert.NotNull(next.GetStatusForm());
		next.CloseAll();
	}
}
