/*
 * Four int-backed categories, numbered 0 to 3, under a fixed COM GUID.
 */
namespace NorvoRa {
	using System;
	using System.Runtime.InteropServices;

	[Guid("AB091685-D7EF-4385-A568-07CE79C8AB2F")]
	public enum eErrorsManager : int {
		iErrAutomatic = 0,
		iErrUser = 1,
		iErrCritical = 2,
		iErrOther = 3
	}
}
