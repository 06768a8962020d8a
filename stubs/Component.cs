// Stand-in for the native COM components of the three parts (xnErrors, the time survey, the
// dialogs and the timer), since there is no COM here. Like the component, it offers a connection
// point for each source interface it is created with, keeps the sinks advised on it, and fires
// their events.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class Component : IConnectionPointContainer
    {
        // CONNECT_E_NOCONNECTION: no such source interface, or no sink under that cookie.
        private const int NoConnection = unchecked((int) 0x80040200);

        private readonly Dictionary<Guid, ConnectionPoint> points = new Dictionary<Guid, ConnectionPoint>();

        public Component(params Type[] sources)
        {
            foreach (Type source in sources)
            {
                this.points[source.GUID] = new ConnectionPoint();
            }
        }

        /// <summary>
        /// The number of sinks still advised on all of this component's connection points.
        /// </summary>
        public int AdvisedSinks
        {
            get { return this.points.Values.Sum(point => point.Sinks.Count); }
        }

        /// <summary>
        /// Fires an event of source interface T on every sink advised for it, as the component does.
        /// </summary>
        public void Raise<T>(Action<T> fire)
        {
            foreach (object sink in this.points[typeof(T).GUID].Sinks.Values.ToList())
            {
                fire((T) sink);
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (!this.points.TryGetValue(riid, out ConnectionPoint point))
            {
                throw new COMException("The component has no such source interface.", NoConnection);
            }
            ppCP = point;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        private sealed class ConnectionPoint : IConnectionPoint
        {
            public readonly Dictionary<int, object> Sinks = new Dictionary<int, object>();
            private int lastCookie;

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                pdwCookie = ++this.lastCookie;
                this.Sinks.Add(pdwCookie, pUnkSink);
            }

            public void Unadvise(int dwCookie)
            {
                if (!this.Sinks.Remove(dwCookie))
                {
                    throw new COMException("No sink is advised under this cookie.", NoConnection);
                }
            }

            public void GetConnectionInterface(out Guid pIID)
            {
                throw new NotImplementedException();
            }

            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
            {
                throw new NotImplementedException();
            }

            public void EnumConnections(out IEnumConnections ppEnum)
            {
                throw new NotImplementedException();
            }
        }
    }
}
