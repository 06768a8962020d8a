/*
 * Handler type taking the same six values as the OnError callback; ComVisible(false) keeps it out
 * of COM's view.
 */
namespace NorvoRa {
	using System.Runtime.InteropServices;

	[ComVisible(false)]
	public delegate void __xnErrors_OnErrorEventHandler([In] int ErrNumber, [In][MarshalAs(UnmanagedType.BStr)] string ErrDescription, [In][MarshalAs(UnmanagedType.BStr)] string ErrSource, [In][MarshalAs(UnmanagedType.BStr)] string ErrHelpFile, [In] int ErrHelpContext, [In] int LastDllError);
}
