namespace NorvoRa {
	using System.Runtime.InteropServices;

	/// <summary>
	/// Managed event interface of the component; the runtime reads ComEventInterface to create the
	/// provider that advises __xnErrors sinks for the handlers added here.
	/// </summary>
	[ComEventInterface(typeof(__xnErrors), typeof(__xnErrors_EventProvider))]
	[ComVisible(false)]
	public interface __xnErrors_Event {
		event __xnErrors_OnErrorEventHandler OnError;
	}
}
