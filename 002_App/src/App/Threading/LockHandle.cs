using System;
using System.Threading;

namespace App.Threading;

/// <summary>
/// Holds the lock on the object given to the constructor until it is disposed.
/// </summary>
internal sealed class LockHandle : IDisposable
{
	private readonly object lockObject;

	public LockHandle(object lockObject)
	{
		this.lockObject = lockObject;
		Monitor.Enter(lockObject);
	}

	public void Dispose()
	{
		Monitor.Exit(lockObject);
	}
}
