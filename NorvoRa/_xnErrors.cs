/*
 * Declares the dual, hidden interface through which the error component is called directly or
 * late-bound. It carries the creator query, the Monitoring call that takes a VBA ErrObject with an
 * application object and module and function names, and the clear and finalize calls. Its DispIds
 * are repeated in xnErrorsClass and xnErrors___v0, so a call by id is the same call through any of
 * them.
 */
namespace NorvoRa {
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using VBA;

	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("0BDAF4B0-3C72-4117-9649-5FFF95AF90F5")]
	public interface _xnErrors {
		[DispId(0x60030010)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)] string WhoCreatedMe();
		/// <summary>
		/// bCustom defaults to false; the result is one of the eErrorsManagement values, 0 to 3.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x60030011)]
		eErrorsManagement Monitoring([In][MarshalAs(UnmanagedType.Interface)] ErrObject objError, [In][MarshalAs(UnmanagedType.IDispatch)] object objApp, [In][MarshalAs(UnmanagedType.BStr)] string sModuleName, [In][MarshalAs(UnmanagedType.BStr)] string sFunctionName, [In] bool bCustom = false);
		[DispId(0x60030012)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ClearError();
		[DispId(0x6003001C)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Finalize();
	}
}
