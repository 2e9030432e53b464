/*
 * Declares a P/Invoke binding that passes a raw pointer to a native export and returns an unsigned
 * 64-bit result.
 */
using System;

namespace DalviZa
{
    public class ImportFunctions
    {
        /// <summary>
        /// The IntPtr is passed as an address only, so the caller must allocate and free the memory
        /// it points to.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VXDIF.DLL", EntryPoint = "IOCTL_GetDevCaps")]
        public static extern UInt64 IOCTL_GetDevCaps(IntPtr IOCTLPARAM_DEVCAPS);
    }
}
