/*
 * COM interop description of a Windows Script Host shortcut object. The GUID, ComImport and
 * TypeIdentifier attributes let the runtime bind this interface to the native object by identity.
 * Each property accessor maps to a fixed dispatch ID, and strings cross the boundary as BSTRs.
 * Callers set the writable properties and then call Save to persist them.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IWshRuntimeLibrary
{
	[Guid("F935DC23-1CF0-11D0-ADB9-00C04FD58A0B"), TypeIdentifier]
	[DefaultMember("FullName")]
	[ComImport]
	public interface IWshShortcut
	{
		/// <summary>
		/// Read-only: only a getter is declared, and it is also the interface's default member, so
		/// reading the object itself yields this value.
		/// </summary>
		[DispId(0)]
		string FullName
		{
			[DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(1000)]
		string Arguments
		{
			[DispId(1000), MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(1000), MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1001)]
		string Description
		{
			[DispId(1001), MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(1001), MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1003)]
		string IconLocation
		{
			[DispId(1003), MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(1003), MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1005)]
		string TargetPath
		{
			[DispId(1005), MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(1005), MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Passed as a plain int with no MarshalAs attribute, unlike the string properties, which
		/// all travel as BSTRs.
		/// </summary>
		[DispId(1006)]
		int WindowStyle
		{
			[DispId(1006), MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(1006), MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(1007)]
		string WorkingDirectory
		{
			[DispId(1007), MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(1007), MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Property setters alone only change the in-memory object; this call writes the shortcut
		/// to disk.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(2001)]
		void Save();
	}
}
