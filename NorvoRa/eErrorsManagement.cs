/*
 * Four int-backed choices, 0 to 3, returned by Monitoring and held by Action.
 */
namespace NorvoRa {
	using System;
	using System.Runtime.InteropServices;

	[Guid("5ED03036-776A-491A-8F06-D7BEE92B2A61")]
	public enum eErrorsManagement : int {
		iErrResume = 0,
		iErrResumeNext = 1,
		iErrAbort = 2,
		iErrAsk = 3
	}
}
