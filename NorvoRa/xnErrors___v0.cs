/*
 * Hidden interface that repeats the _xnErrors methods and adds sixteen read-write properties,
 * covering the error details, counts, limits, texts, flags and an Action choice. Each property has
 * one DispId from 0x68030000 to 0x6803000F, while the methods stay in the 0x6003 range. Strings
 * cross as BSTRs, and every accessor is an extern runtime call into the component, so none of
 * these members has managed code behind it.
 */
namespace NorvoRa {
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using VBA;

	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[Guid("BC623D0E-C08D-41B2-9067-8463919AA62B")]
	public interface xnErrors___v0 {
		/// <summary>
		/// Same ids as in _xnErrors, 0x60030010 to 0x60030012, so these three calls match those in
		/// that interface.
		/// </summary>
		[DispId(0x60030010)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)] string WhoCreatedMe();
		/// <summary>
		/// The default of false for bCustom is kept here, so callers of either interface may leave
		/// it out.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x60030011)]
		eErrorsManagement Monitoring([In][MarshalAs(UnmanagedType.Interface)] ErrObject objError, [In][MarshalAs(UnmanagedType.IDispatch)] object objApp, [In][MarshalAs(UnmanagedType.BStr)] string sModuleName, [In][MarshalAs(UnmanagedType.BStr)] string sFunctionName, [In] bool bCustom = false);
		[DispId(0x60030012)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void ClearError();
		/// <summary>
		/// StepName holds the highest id, 0x6803000F. The ids count down by one per property to
		/// NeverAsk at 0x68030000.
		/// </summary>
		[DispId(0x6803000F)]
		string StepName {
			// Getter and setter share the property's DispId; IDispatch tells them apart by the
			// invoke flags, not by the id.
			[DispId(0x6803000F)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)] get;
			// The new value is marshaled as a BSTR that goes only into the component.
			[DispId(0x6803000F)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In][param: MarshalAs(UnmanagedType.BStr)] set;
		}
		/// <summary>
		/// Without MarshalAs, a bool here uses the default COM marshaling, a VARIANT_BOOL.
		/// </summary>
		[DispId(0x6803000E)]
		bool ShowDetails {
			[DispId(0x6803000E)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[DispId(0x6803000E)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In] set;
		}
		[DispId(0x6803000D)]
		string LogFile {
			[DispId(0x6803000D)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)] get;
			[DispId(0x6803000D)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In][param: MarshalAs(UnmanagedType.BStr)] set;
		}
		[DispId(0x6803000C)]
		string ExternalTag {
			[DispId(0x6803000C)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)] get;
			[DispId(0x6803000C)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In][param: MarshalAs(UnmanagedType.BStr)] set;
		}
		[DispId(0x6803000B)]
		string CustomText {
			[DispId(0x6803000B)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)] get;
			[DispId(0x6803000B)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In][param: MarshalAs(UnmanagedType.BStr)] set;
		}
		/// <summary>
		/// Typed as eErrorsManagement, the same type that Monitoring returns, and passed as its int
		/// value.
		/// </summary>
		[DispId(0x6803000A)]
		eErrorsManagement Action {
			[DispId(0x6803000A)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[DispId(0x6803000A)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In] set;
		}
		/// <summary>
		/// Plain 32-bit ints, with no range enforced on this side.
		/// </summary>
		[DispId(0x68030009)]
		int ErrsCount {
			[DispId(0x68030009)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[DispId(0x68030009)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In] set;
		}
		[DispId(0x68030008)]
		int MaxLogLength {
			[DispId(0x68030008)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[DispId(0x68030008)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In] set;
		}
		/// <summary>
		/// ErrDescription, ErrHelpFile, ErrSource, ErrHelpContext, ErrLastDllError and ErrNumber
		/// match in type the six OnError arguments, so a handler's values line up with these
		/// properties.
		/// </summary>
		[DispId(0x68030007)]
		string ErrDescription {
			[DispId(0x68030007)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)] get;
			[DispId(0x68030007)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In][param: MarshalAs(UnmanagedType.BStr)] set;
		}
		[DispId(0x68030006)]
		string ErrHelpFile {
			[DispId(0x68030006)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)] get;
			[DispId(0x68030006)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In][param: MarshalAs(UnmanagedType.BStr)] set;
		}
		[DispId(0x68030005)]
		string ErrSource {
			[DispId(0x68030005)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)] get;
			[DispId(0x68030005)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In][param: MarshalAs(UnmanagedType.BStr)] set;
		}
		[DispId(0x68030004)]
		int ErrHelpContext {
			[DispId(0x68030004)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[DispId(0x68030004)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In] set;
		}
		[DispId(0x68030003)]
		int ErrLastDllError {
			[DispId(0x68030003)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[DispId(0x68030003)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In] set;
		}
		[DispId(0x68030002)]
		int ErrNumber {
			[DispId(0x68030002)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[DispId(0x68030002)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In] set;
		}
		/// <summary>
		/// ErrLine is the one int among the Err properties without a matching OnError argument.
		/// </summary>
		[DispId(0x68030001)]
		int ErrLine {
			[DispId(0x68030001)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[DispId(0x68030001)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In] set;
		}
		/// <summary>
		/// NeverAsk has the lowest id, 0x68030000, and like ShowDetails is marshaled as a
		/// VARIANT_BOOL.
		/// </summary>
		[DispId(0x68030000)]
		bool NeverAsk {
			[DispId(0x68030000)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[DispId(0x68030000)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In] set;
		}
		/// <summary>
		/// Same DispId 0x6003001C as the Finalize in _xnErrors and xnErrorsClass.
		/// </summary>
		[DispId(0x6003001C)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Finalize();
	}
}
