/*
 * Declares the COM dispatch interface through which the component reports errors: one OnError
 * callback at DispId 1 that carries an error number, description, source, help file, help context
 * and last DLL error.
 */
namespace NorvoRa {
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("D35C47F1-3203-4546-B3F0-4A2676122873")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface __xnErrors {
		/// <summary>
		/// PreserveSig keeps the signature exactly as declared instead of turning a failing HRESULT
		/// into an exception.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnError([In] int ErrNumber, [In][MarshalAs(UnmanagedType.BStr)] string ErrDescription, [In][MarshalAs(UnmanagedType.BStr)] string ErrSource, [In][MarshalAs(UnmanagedType.BStr)] string ErrHelpFile, [In] int ErrHelpContext, [In] int LastDllError);
	}
}
