// Stand-in for a COM object that raises events, and for the runtime's part in subscribing to them:
// there is no COM on these machines. It serves a connection point for each source interface it is
// created with, calls the advised sinks as the object would, and creates the provider that an event
// interface names. Compiled into the example and the tests only.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Stubs
{
    public sealed class ComObject : IConnectionPointContainer
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly Dictionary<Guid, ConnectionPoint> m_ConnectionPoints = new Dictionary<Guid, ConnectionPoint>();

        public ComObject(params Type[] sourceInterfaces)
        {
            foreach (Type sourceInterface in sourceInterfaces)
            {
                m_ConnectionPoints[sourceInterface.GUID] = new ConnectionPoint();
            }
        }

        /// <summary>
        /// Creates the provider that the event interface's ComEventInterface attribute names, with
        /// this object, as the runtime does when a caller subscribes on a COM object.
        /// </summary>
        public TEvents Events<TEvents>()
        {
            ComEventInterfaceAttribute attribute = typeof(TEvents).GetCustomAttribute<ComEventInterfaceAttribute>();
            return (TEvents)Activator.CreateInstance(attribute.EventProvider, this);
        }

        /// <summary>
        /// Calls the event on every sink advised on the source interface, in the order they were
        /// advised.
        /// </summary>
        public void Raise<TSource>(Action<TSource> call)
        {
            foreach (object sink in m_ConnectionPoints[typeof(TSource).GUID].m_Sinks.Values.ToList())
            {
                call((TSource)sink);
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (!m_ConnectionPoints.TryGetValue(riid, out ConnectionPoint connectionPoint))
            {
                throw new COMException("The object has no connection point for this interface.", CONNECT_E_NOCONNECTION);
            }
            ppCP = connectionPoint;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();

        private sealed class ConnectionPoint : IConnectionPoint
        {
            internal readonly SortedDictionary<int, object> m_Sinks = new SortedDictionary<int, object>();
            private int m_LastCookie;

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                pdwCookie = ++m_LastCookie;
                m_Sinks.Add(pdwCookie, pUnkSink);
            }

            public void Unadvise(int dwCookie)
            {
                if (!m_Sinks.Remove(dwCookie))
                {
                    throw new COMException("No sink is advised under this cookie.", CONNECT_E_NOCONNECTION);
                }
            }

            public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();

            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();

            public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
        }
    }
}
