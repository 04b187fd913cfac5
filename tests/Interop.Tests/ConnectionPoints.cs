/*
 * Replaces a COM server's connection-point machinery with managed objects, so event providers can
 * be tested without COM. The container hands out one ConnectionPoint per interface id and creates
 * it on first request, so the point a test gets through For is the same object the event provider
 * finds. Sinks that the provider advises are stored under increasing cookies, and Fire calls them
 * as the server would.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Interop.Tests
{
    // Takes the COM object's place: a managed connection-point container with one connection point per sink interface.
    public class ConnectionPointContainer : IConnectionPointContainer
    {
        public readonly Dictionary<Guid, ConnectionPoint> Points = new Dictionary<Guid, ConnectionPoint>();

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            // Creation is lazy and keyed by IID: a second request for the same interface returns
            // the existing point along with its sinks.
            if (!Points.TryGetValue(riid, out ConnectionPoint point))
            {
                point = new ConnectionPoint(riid, this);
                Points.Add(riid, point);
            }
            ppCP = point;
        }

        public ConnectionPoint For<TSink>()
        {
            Guid iid = typeof(TSink).GUID;
            FindConnectionPoint(ref iid, out IConnectionPoint point);
            return (ConnectionPoint)point;
        }

        // As the runtime does for a COM object: the provider named by the event interface's ComEventInterface attribute.
        public TEvent Provider<TEvent>()
        {
            Type provider = typeof(TEvent).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
            // The provider's constructor receives the container, from which it looks up the
            // connection point for its sinks.
            return (TEvent)Activator.CreateInstance(provider, this);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();
    }

    public class ConnectionPoint : IConnectionPoint
    {
        readonly Guid m_Iid;
        readonly IConnectionPointContainer m_Container;
        int m_NextCookie = 1;
        public readonly Dictionary<int, object> Sinks = new Dictionary<int, object>();

        public ConnectionPoint(Guid iid, IConnectionPointContainer container)
        {
            m_Iid = iid;
            m_Container = container;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            // Cookies start at 1 and are never reused, so a stale cookie can't remove a newer
            // sink.
            pdwCookie = m_NextCookie++;
            Sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            // An unknown cookie throws, so a provider that unadvises twice makes the test fail.
            if (!Sinks.Remove(dwCookie))
                throw new ArgumentException("unknown cookie " + dwCookie);
        }

        // Calls every advised sink the way the COM server fires an event.
        public void Fire<TSink>(Action<TSink> call)
        {
            // The loop runs over a copy, so a handler that unadvises during the event doesn't
            // change the dictionary under the loop.
            foreach (object sink in new List<object>(Sinks.Values))
                call((TSink)sink);
        }

        public void GetConnectionInterface(out Guid pIID) => pIID = m_Iid;

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => ppCPC = m_Container;

        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
    }
}
