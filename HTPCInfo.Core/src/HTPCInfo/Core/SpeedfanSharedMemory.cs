/*
 * Opens SpeedFan's named file mapping read-only and maps a view of it, failing in the constructor
 * if either step fails. GetData copies the mapped bytes into a SpeedfanData value on each call.
 * Dispose and the finalizer both release the view and the handle, and later GetData calls throw
 * because the pointer is cleared.
 */
using System;
using System.Security.Permissions;

namespace HTPCInfo.Core.Speedfan
{
    internal sealed class SpeedfanSharedMemory : IDisposable
    {
        private const string SpeedfanSharedMemoryName = "SFSharedMemory_ALM";
        private bool disposed;
        private IntPtr sharedMemoryHandle = IntPtr.Zero;
        private IntPtr sharedMemoryPointer = IntPtr.Zero;

        public SpeedfanSharedMemory()
        {
            // Read-only access; the second argument requests that the handle be inheritable.
            sharedMemoryHandle = NativeMethods.OpenFileMapping(NativeMethods.FILE_MAP_READ, true, SpeedfanSharedMemoryName);
            if (sharedMemoryHandle == IntPtr.Zero)
            {
                // The error code is captured immediately, before any other call can overwrite the
                // last Win32 error.
                int hr = System.Runtime.InteropServices.Marshal.GetLastWin32Error();
                throw new SharedMemoryException("Error accessing shared memory area.", hr);
            }

            // Offset 0 and a size of zero map the whole mapping from its start.
            sharedMemoryPointer = NativeMethods.MapViewOfFile(sharedMemoryHandle, NativeMethods.FILE_MAP_READ, 0, 0, IntPtr.Zero);
            if (sharedMemoryPointer == IntPtr.Zero)
            {
                int hr = System.Runtime.InteropServices.Marshal.GetLastWin32Error();
                // The handle is closed here because a throwing constructor leaves nothing for the
                // caller to dispose.
                NativeMethods.CloseHandle(sharedMemoryHandle);
                sharedMemoryHandle = IntPtr.Zero;
                throw new SharedMemoryException("Error creating pointer to shared memory area.");
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            if (!disposed)
            {
                // The view is unmapped before its mapping handle is closed. Both are zeroed so a
                // second pass skips them.
                if (sharedMemoryPointer != IntPtr.Zero)
                {
                    NativeMethods.UnmapViewOfFile(sharedMemoryPointer);
                    sharedMemoryPointer = IntPtr.Zero;
                }

                if (sharedMemoryHandle != IntPtr.Zero)
                {
                    NativeMethods.CloseHandle(sharedMemoryHandle);
                    sharedMemoryHandle = IntPtr.Zero;
                }
            }

            disposed = true;
        }

        ~SpeedfanSharedMemory()
        {
            Dispose(false);
        }

        [SecurityPermissionAttribute(SecurityAction.LinkDemand)]
        public SpeedfanData GetData()
        {
            // After disposal the pointer is zero, so this throws instead of reading unmapped
            // memory.
            if (sharedMemoryPointer == IntPtr.Zero)
            {
                throw new SharedMemoryException("Error accessing shared memory area.");
            }

            // Each call returns a new copy, so later changes in shared memory don't affect earlier
            // results.
            return (SpeedfanData)System.Runtime.InteropServices.Marshal.PtrToStructure(sharedMemoryPointer, typeof(SpeedfanData));
        }
    }
}
