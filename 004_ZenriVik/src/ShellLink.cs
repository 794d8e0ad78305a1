/*
 * Declares the COM interop definitions needed to read a Windows shortcut: IPersistFile loads the
 * link file, then IShellLinkW returns its target path into a caller-sized buffer along with file
 * find data, with SLGP_FLAGS choosing the form of that path.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace CALTANORDotNetWrapper
{
	/// <summary>
	/// Windows shell-link interop types that ResolveShortcut uses: the ShellLink coclass and the
	/// interface members it calls, in the shell's vtable order.
	/// </summary>
	[ComImport, Guid("00021401-0000-0000-C000-000000000046")]
	public class ShellLink
	{
	}

	[ComImport, Guid("0000010b-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPersistFile
	{
		void GetClassID(out Guid pClassID);
		/// <summary>
		/// PreserveSig hands back the raw HRESULT, so a success code such as S_FALSE is not turned
		/// into an exception.
		/// </summary>
		[PreserveSig] int IsDirty();
		void Load([MarshalAs(UnmanagedType.LPWStr)] string pszFileName, uint dwMode);
	}

	[ComImport, Guid("000214F9-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IShellLinkW
	{
		/// <summary>
		/// cchMaxPath should match the StringBuilder capacity in characters, including the
		/// terminating zero.
		/// </summary>
		void GetPath([Out, MarshalAs(UnmanagedType.LPWStr)] StringBuilder pszFile, int cchMaxPath, out WIN32_FIND_DATAW pfd, SLGP_FLAGS fFlags);
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct WIN32_FIND_DATAW
	{
		public uint dwFileAttributes;
		public System.Runtime.InteropServices.ComTypes.FILETIME ftCreationTime;
		public System.Runtime.InteropServices.ComTypes.FILETIME ftLastAccessTime;
		public System.Runtime.InteropServices.ComTypes.FILETIME ftLastWriteTime;
		public uint nFileSizeHigh;
		public uint nFileSizeLow;
		public uint dwReserved0;
		public uint dwReserved1;
		/// <summary>
		/// 260 is MAX_PATH; CharSet.Unicode makes these inline UTF-16 characters, matching the W
		/// variant.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)] public string cFileName;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 14)] public string cAlternateFileName;
	}

	[Flags]
	public enum SLGP_FLAGS
	{
		SLGP_SHORTPATH = 0x1,
		SLGP_UNCPRIORITY = 0x2,
		SLGP_RAWPATH = 0x4
	}
}
