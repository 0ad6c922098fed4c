/*
 * Declares the kernel32 functions for opening a handle by name, writing a byte buffer to it and
 * releasing it, in that order. SetLastError is set, so after a false or invalid result the error
 * code can be read with Marshal.GetLastWin32Error.
 */
using System;
using System.Runtime.InteropServices;

namespace LB124_LB134_Com
{
    /// <summary>
    /// kernel32 calls for the monitor mailslot that CommPorts mirrors its traffic to.
    /// </summary>
    internal static class MailslotNative
    {
        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        public static extern IntPtr CreateFile(string p_szFileName, FileDesiredAccess p_eDesiredAccess,
            FileShareMode p_eShareMode, IntPtr p_pSecurityAttributes,
            FileCreationDisposition p_eCreationDisposition, int p_nFlagsAndAttributes, IntPtr p_hTemplateFile);

        /// <summary>
        /// Returns false on failure, and the count actually written comes back in
        /// p_nNumberOfBytesWritten.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool WriteFile(IntPtr p_hFile, byte[] p_abBuffer, int p_nNumberOfBytesToWrite,
            out int p_nNumberOfBytesWritten, IntPtr p_pOverlapped);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool CloseHandle(IntPtr p_hObject);
    }
}
