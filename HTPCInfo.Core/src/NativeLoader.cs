/// <summary>
/// Loads one native library on first use and binds its exports lazily; every getter shares the
/// single module handle.
/// </summary>
internal static class NativeLoader
{
	[global::System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "FreeLibrary")]
	private static extern int FreeLibrary(global::System.IntPtr module);
	[global::System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "GetModuleHandle")]
	private static extern global::System.IntPtr GetModuleHandle(string moduleName);
	[global::System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "GetProcAddress")]
	private static extern global::System.IntPtr GetProcAddress(global::System.IntPtr module, string procName);
	[global::System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "LoadLibrary")]
	private static extern global::System.IntPtr LoadLibrary(string fileName);
	private static NativeDelegateE delegateE = null;
	private static bool delegateEResolved = false;
	private static NativeDelegateD delegateD = null;
	private static bool delegateDResolved = false;
	private static NativeDelegateF delegateF = null;
	private static bool delegateFResolved = false;
	private static NativeDelegateG delegateG = null;
	private static bool delegateGResolved = false;
	private static NativeDelegateH delegateH = null;
	private static bool delegateHResolved = false;
	private static NativeDelegateP delegateP = null;
	private static bool delegatePResolved = false;
	/// <summary>
	/// Exposed so native code can allocate through the task allocator; such blocks must be released
	/// with FreeTaskMemory, not any other allocator.
	/// </summary>
	internal static NativeDelegateT resolver = new NativeDelegateT(AllocateTaskMemory);
	private static NativeDelegateO delegateO = null;
	private static bool delegateOResolved = false;
	private static NativeDelegateN delegateN = null;
	private static bool delegateNResolved = false;
	private static NativeDelegateM delegateM = null;
	private static bool delegateMResolved = false;
	private static NativeDelegateL delegateL = null;
	private static bool delegateLResolved = false;
	private static global::System.IntPtr moduleHandle = global::System.IntPtr.Zero;
	private static global::System.IntPtr AllocateTaskMemory(int size)
	{
		return global::System.Runtime.InteropServices.Marshal.AllocCoTaskMem(size);
	}
	internal static void FreeTaskMemory(global::System.IntPtr memory)
	{
		// A zero pointer is ignored, so callers may pass an unallocated block.
		if (global::System.IntPtr.Zero != memory)
		{
			global::System.Runtime.InteropServices.Marshal.FreeCoTaskMem(memory);
		}
	}
	internal static void FreeModule()
	{
		// The handle is not reset after freeing, so a later LoadModule call would reuse a released
		// handle.
		if (moduleHandle != global::System.IntPtr.Zero)
		{
			FreeLibrary(moduleHandle);
		}
	}
	/// <summary>
	/// The resolved flag is set before the lookup, so a missing export is tried only once and the
	/// getter returns null from then on.
	/// </summary>
	internal static NativeDelegateE GetDelegateE()
	{
		if (!delegateEResolved && delegateE == null)
		{
			// Set first so a failed lookup is not repeated on every call.
			delegateEResolved = true;
			global::System.IntPtr intPtr = GetProcAddress(LoadModule(), StringResolver.ResolveString(1081102092));
			if (intPtr != global::System.IntPtr.Zero)
			{
				delegateE = (NativeDelegateE)global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(intPtr, typeof(NativeDelegateE));
			}
		}
		return delegateE;
	}
	internal static NativeDelegateD GetDelegateD()
	{
		if (!delegateDResolved && delegateD == null)
		{
			delegateDResolved = true;
			global::System.IntPtr intPtr = GetProcAddress(LoadModule(), StringResolver.ResolveString(1081102131));
			if (intPtr != global::System.IntPtr.Zero)
			{
				delegateD = (NativeDelegateD)global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(intPtr, typeof(NativeDelegateD));
			}
		}
		return delegateD;
	}
	internal static NativeDelegateF GetDelegateF()
	{
		if (!delegateFResolved && delegateF == null)
		{
			delegateFResolved = true;
			global::System.IntPtr intPtr = GetProcAddress(LoadModule(), StringResolver.ResolveString(1081101517));
			if (intPtr != global::System.IntPtr.Zero)
			{
				delegateF = (NativeDelegateF)global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(intPtr, typeof(NativeDelegateF));
			}
		}
		return delegateF;
	}
	internal static NativeDelegateG GetDelegateG()
	{
		if (!delegateGResolved && delegateG == null)
		{
			delegateGResolved = true;
			global::System.IntPtr intPtr = GetProcAddress(LoadModule(), StringResolver.ResolveString(1081101546));
			if (intPtr != global::System.IntPtr.Zero)
			{
				delegateG = (NativeDelegateG)global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(intPtr, typeof(NativeDelegateG));
			}
		}
		return delegateG;
	}
	internal static NativeDelegateH GetDelegateH()
	{
		if (!delegateHResolved && delegateH == null)
		{
			delegateHResolved = true;
			global::System.IntPtr intPtr = GetProcAddress(LoadModule(), StringResolver.ResolveString(1081101444));
			if (intPtr != global::System.IntPtr.Zero)
			{
				delegateH = (NativeDelegateH)global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(intPtr, typeof(NativeDelegateH));
			}
		}
		return delegateH;
	}
	internal static NativeDelegateP GetDelegateP()
	{
		if (!delegatePResolved && delegateP == null)
		{
			delegatePResolved = true;
			global::System.IntPtr intPtr = GetProcAddress(LoadModule(), StringResolver.ResolveString(1081101482));
			if (intPtr != global::System.IntPtr.Zero)
			{
				delegateP = (NativeDelegateP)global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(intPtr, typeof(NativeDelegateP));
			}
		}
		return delegateP;
	}
	internal static NativeDelegateO GetDelegateO()
	{
		if (!delegateOResolved && delegateO == null)
		{
			delegateOResolved = true;
			global::System.IntPtr intPtr = GetProcAddress(LoadModule(), StringResolver.ResolveString(1081101387));
			if (intPtr != global::System.IntPtr.Zero)
			{
				delegateO = (NativeDelegateO)global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(intPtr, typeof(NativeDelegateO));
			}
		}
		return delegateO;
	}
	internal static NativeDelegateN GetDelegateN()
	{
		if (!delegateNResolved && delegateN == null)
		{
			delegateNResolved = true;
			global::System.IntPtr intPtr = GetProcAddress(LoadModule(), StringResolver.ResolveString(1081101410));
			if (intPtr != global::System.IntPtr.Zero)
			{
				delegateN = (NativeDelegateN)global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(intPtr, typeof(NativeDelegateN));
			}
		}
		return delegateN;
	}
	internal static NativeDelegateM GetDelegateM()
	{
		if (!delegateMResolved && delegateM == null)
		{
			delegateMResolved = true;
			global::System.IntPtr intPtr = GetProcAddress(LoadModule(), StringResolver.ResolveString(1081101372));
			if (intPtr != global::System.IntPtr.Zero)
			{
				delegateM = (NativeDelegateM)global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(intPtr, typeof(NativeDelegateM));
			}
		}
		return delegateM;
	}
	internal static NativeDelegateL GetDelegateL()
	{
		if (!delegateLResolved && delegateL == null)
		{
			delegateLResolved = true;
			global::System.IntPtr intPtr = GetProcAddress(LoadModule(), StringResolver.ResolveString(1081101786));
			if (intPtr != global::System.IntPtr.Zero)
			{
				delegateL = (NativeDelegateL)global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(intPtr, typeof(NativeDelegateL));
			}
		}
		return delegateL;
	}
	/// <summary>
	/// Returns the cached handle after the first successful load; a failed load leaves it zero so
	/// the next call retries.
	/// </summary>
	internal static global::System.IntPtr LoadModule()
	{
		if (moduleHandle == global::System.IntPtr.Zero)
		{
			string text = StringResolver.ResolveString(1081101809);
			// The alternate library name is chosen only in a 32-bit process and only when the
			// probed file exists under the system folder.
			if (global::System.IntPtr.Size == 4 && global::System.IO.File.Exists(global::System.Environment.GetFolderPath(global::System.Environment.SpecialFolder.System) + StringResolver.ResolveString(1081101794)))
			{
				text = StringResolver.ResolveString(1081101710);
			}
			// LoadLibrary returns zero on failure; callers then pass zero to GetProcAddress and
			// get no delegates.
			moduleHandle = LoadLibrary(text);
		}
		return moduleHandle;
	}
}
