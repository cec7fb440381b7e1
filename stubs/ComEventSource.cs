// Stand-in for the COM object's event side (the dialogs object or the timer), for machines without
// COM; it is not the COM library. It holds one connection point, for the source interface TSource,
// and fires an event as the COM object does, by calling a TSource method on each advised sink.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace WelraVan
{
    public sealed class ComEventSource<TSource> : IConnectionPointContainer, IConnectionPoint where TSource : class
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly SortedDictionary<int, TSource> m_Sinks = new SortedDictionary<int, TSource>();

        private int m_LastCookie;

        /// <summary>
        /// The number of advised sinks.
        /// </summary>
        public int Count
        {
            get { return this.m_Sinks.Count; }
        }

        /// <summary>
        /// Fires an event: calls the source interface method on each advised sink, in advise order.
        /// </summary>
        public void Raise(Action<TSource> call)
        {
            foreach (TSource sink in this.m_Sinks.Values)
            {
                call(sink);
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(TSource).GUID)
            {
                throw new COMException("No connection point for this interface.", CONNECT_E_NOCONNECTION);
            }

            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++this.m_LastCookie;
            this.m_Sinks.Add(pdwCookie, (TSource)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!this.m_Sinks.Remove(dwCookie))
            {
                throw new COMException("No sink is advised with this cookie.", CONNECT_E_NOCONNECTION);
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();

        public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();

        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
    }
}
