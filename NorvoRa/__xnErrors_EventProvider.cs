/*
 * Turns handlers added to the OnError event into COM connection-point subscriptions on a container
 * object. The first add looks up the connection point. Each add then advises a new sink helper
 * that carries one delegate and keeps it in a list, and each remove unadvises the matching helper.
 * Add, remove and Finalize all lock on the instance, and the last removal or Dispose releases the
 * connection point.
 */
namespace NorvoRa {
	using System;
	using System.Runtime.InteropServices.ComTypes;
	using System.Collections;

	sealed partial class __xnErrors_EventProvider : __xnErrors_Event, IDisposable {
		private IConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;
		private void Init() {
			IConnectionPoint connectionPoint = null;
			// Looks up the point for the interface id held in this byte array; a failing HRESULT
			// from the container surfaces as an exception.
			Guid eventsGuid = new Guid(new byte[]{241, 71, 92, 211, 3, 50, 70, 69, 179, 240, 74, 38, 118, 18, 40, 115});
			m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			m_aEventSinkHelpers = new ArrayList();
		}
		public void add_OnError(__xnErrors_OnErrorEventHandler newDelegate) {
			lock(this) {
				if (m_ConnectionPoint == null) {
					Init();
				}
				__xnErrors_SinkHelper sinkHelper = new __xnErrors_SinkHelper();
				// Advise writes the cookie straight into the helper's field. The delegate is set
				// only afterwards, so a callback arriving in between meets a null delegate and the
				// helper drops it.
				m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
				sinkHelper.m_OnErrorDelegate = newDelegate;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
		public void remove_OnError(__xnErrors_OnErrorEventHandler eventDelegate) {
			lock(this) {
				if (m_aEventSinkHelpers != null) {
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0;(i < count);i = (i + 1)) {
						__xnErrors_SinkHelper sinkHelper = ((__xnErrors_SinkHelper)(m_aEventSinkHelpers[i]));
						// Only the first sink whose delegate Equals the given one is removed. A
						// handler added twice needs two removes, and an unknown handler changes
						// nothing.
						if (((sinkHelper.m_OnErrorDelegate != null) && sinkHelper.m_OnErrorDelegate.Equals(eventDelegate))) {
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							// count was taken before RemoveAt, so a value of 1 means the last
							// sink just went; the connection point is then released so the next
							// add runs Init again.
							if ((count <= 1)) {
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								return ;
							}
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// The cast throws if container is not an IConnectionPointContainer; nothing is connected
		/// until the first add.
		/// </summary>
		public __xnErrors_EventProvider(object container) : base() {
			m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
		}
		/// <summary>
		/// Runs the same cleanup as Finalize, then tells the runtime not to finalize this object.
		/// </summary>
		public void Dispose() {
			Finalize();
			GC.SuppressFinalize(this);
		}
		/// <summary>
		/// Unadvises every listed sink and releases the connection point; the component may already
		/// be gone, so no exception leaves.
		/// </summary>
		public void Finalize() {
			lock(this) {
				try {
					if (m_ConnectionPoint != null) {
						for (int i = 0;(i < m_aEventSinkHelpers.Count);i = (i + 1)) {
							m_ConnectionPoint.Unadvise(((__xnErrors_SinkHelper)(m_aEventSinkHelpers[i])).m_dwCookie);
						}
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
				}
				catch (Exception) {
				}
			}
		}
		/// <summary>
		/// Routes subscription through the locked add and remove methods.
		/// </summary>
		event __xnErrors_OnErrorEventHandler __xnErrors_Event.OnError {
			add {
				add_OnError(value);
			}
			remove {
				remove_OnError(value);
			}
		}
	}
}
