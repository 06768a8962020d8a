namespace NorvoRa {
	using System.Runtime.InteropServices;

	/// <summary>
	/// Coclass interface of the component: its default interface and its events, created as
	/// xnErrorsClass.
	/// </summary>
	[ComImport]
	[Guid("0BDAF4B0-3C72-4117-9649-5FFF95AF90F5")]
	[CoClass(typeof(xnErrorsClass))]
	public interface xnErrors : _xnErrors, __xnErrors_Event {
	}
}
