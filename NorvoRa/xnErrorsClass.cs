/*
 * Managed face of the COM class with the GUID shown. Because the class is ComImport, creating it
 * activates the COM object, and every extern member is dispatched to it by the DispIds that
 * _xnErrors uses. ComSourceInterfaces names __xnErrors as the outgoing interface, in the
 * null-separated list form whose double null ends the list. The OnError event then delivers that
 * interface's six callback values to subscribed handlers.
 */
namespace NorvoRa {
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using VBA;

	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComSourceInterfaces("NorvoRa.__xnErrors\0\0")]
	[Guid("870F597B-A997-4652-98CF-B81266D0E99F")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class xnErrorsClass : _xnErrors, xnErrors, __xnErrors_Event {
		[DispId(0x60030010)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)] public virtual extern string WhoCreatedMe();
		[DispId(0x60030011)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern eErrorsManagement Monitoring([In][MarshalAs(UnmanagedType.Interface)] ErrObject objError, [In][MarshalAs(UnmanagedType.IDispatch)] object objApp, [In][MarshalAs(UnmanagedType.BStr)] string sModuleName, [In][MarshalAs(UnmanagedType.BStr)] string sFunctionName, [In] bool bCustom = false);
		[DispId(0x60030012)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ClearError();
		/// <summary>
		/// A COM method reached through DispId 0x6003001C, separate from the event provider's
		/// cleanup method of the same name.
		/// </summary>
		[DispId(0x6003001C)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Finalize();
		/// <summary>
		/// Handlers get the six OnError arguments exactly as the callback interface passes them.
		/// </summary>
		public virtual extern event __xnErrors_OnErrorEventHandler OnError;
	}
}
