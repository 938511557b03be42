internal sealed partial class SharedMemoryHandle : global::System.IDisposable
{
	private bool disposed;
	private global::System.IntPtr mappingHandle;
	private global::System.IntPtr viewPointer;
	public SharedMemoryHandle()
	{
		// Opens an existing named mapping read-only; a zero handle means the mapping is absent,
		// and the error code is captured before any other call can overwrite it.
		mappingHandle = b.bb(4u, isReadOnly: true, StringResolver.ResolveString(1081101870));
		if (mappingHandle == global::System.IntPtr.Zero)
		{
			int lastWin32Error = global::System.Runtime.InteropServices.Marshal.GetLastWin32Error();
			throw new global::HTPCInfo.Core.Speedfan.SharedMemoryException(StringResolver.ResolveString(1081102289), lastWin32Error);
		}
		// Maps the whole view from offset zero; both size arguments are zero so the view spans the
		// full mapping.
		viewPointer = b.bb(mappingHandle, 4, 0, 0, global::System.IntPtr.Zero);
		if (viewPointer == global::System.IntPtr.Zero)
		{
			global::System.Runtime.InteropServices.Marshal.GetLastWin32Error();
			// The mapping handle is closed here because the constructor throws and no caller will
			// ever hold an object to dispose.
			b.bb(mappingHandle);
			// Cleared so the finalizer path does not close the same handle a second time.
			mappingHandle = global::System.IntPtr.Zero;
			throw new global::HTPCInfo.Core.Speedfan.SharedMemoryException(StringResolver.ResolveString(1081102315));
		}
	}
	public void Dispose()
	{
		// Suppressing finalization after explicit disposal keeps the handles from being released
		// twice.
		bg(disposing: true);
		global::System.GC.SuppressFinalize(this);
	}
	~SharedMemoryHandle()
	{
		bg(disposing: false);
	}
}
