/*
 * Sink passed to Advise. It implements the callback interface and forwards each OnError call to
 * its single stored delegate, dropping calls while none is set.
 */
namespace NorvoRa {
	using System.Runtime.InteropServices;

	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class __xnErrors_SinkHelper : __xnErrors {
		public __xnErrors_OnErrorEventHandler m_OnErrorDelegate;
		/// <summary>
		/// Cookie filled by Advise; Unadvise needs it to detach this sink.
		/// </summary>
		public int m_dwCookie;
		public void OnError(int ErrNumber, string ErrDescription, string ErrSource, string ErrHelpFile, int ErrHelpContext, int LastDllError) {
			if (m_OnErrorDelegate != null) {
				m_OnErrorDelegate(ErrNumber, ErrDescription, ErrSource, ErrHelpFile, ErrHelpContext, LastDllError);
				return;
			}
		}
		internal __xnErrors_SinkHelper() {
			m_dwCookie = 0;
			m_OnErrorDelegate = null;
		}
	}
}
