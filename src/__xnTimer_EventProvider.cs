using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace WelraVan
{
    /// <summary>
    /// Same scheme as the dialog provider, for the single OnTimer event: lazy Init, one sink and
    /// Advise per add, and the connection point released once the last sink is removed.
    /// </summary>
    internal sealed class __xnTimer_EventProvider : __xnTimer_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;

        private ArrayList m_aEventSinkHelpers;

        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// The byte table is the identifier of the timer source interface passed to
        /// FindConnectionPoint.
        /// </summary>
        private void Init()
        {
            IConnectionPoint _IConnectionPoint2 = (IConnectionPoint) null;
            Guid _GUID;
            checked
            {
                byte[] array = new byte[16];
                checked
                {
                    array[0] = 108;
                    array[1] = 178;
                    array[2] = 39;
                    array[3] = 160;
                    array[4] = 168;
                    array[5] = 46;
                    array[6] = 160;
                    array[7] = 68;
                    array[8] = 176;
                    array[9] = 205;
                    array[10] = 253;
                    array[11] = 39;
                    array[12] = 19;
                    array[13] = 3;
                    array[14] = 75;
                    array[15] = 187;
                    _GUID = new Guid(array);
                    this.m_ConnectionPointContainer.FindConnectionPoint(ref _GUID, out _IConnectionPoint2);
                    this.m_ConnectionPoint = _IConnectionPoint2;
                    this.m_aEventSinkHelpers = new ArrayList();
                }
            }
        }

        public void add_OnTimer(__xnTimer_OnTimerEventHandler value)
        {
            Monitor.Enter(this);
            checked
            {
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    __xnTimer_SinkHelper _SinkHelper = new __xnTimer_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(_SinkHelper, out pdwCookie);
                    _SinkHelper.m_dwCookie = pdwCookie;
                    _SinkHelper.m_OnTimerDelegate = value;
                    this.m_aEventSinkHelpers.Add(_SinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes only the first matching subscription; if it was the last one, the connection
        /// point is released and the list becomes null.
        /// </summary>
        public void remove_OnTimer(__xnTimer_OnTimerEventHandler value)
        {
            Monitor.Enter(this);
            checked
            {
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int num = 0;
                        if (0 < count)
                        {
                            do
                            {
                                __xnTimer_SinkHelper m_aEventSinkHelper = (__xnTimer_SinkHelper)this.m_aEventSinkHelpers[num];
                                if (m_aEventSinkHelper.m_OnTimerDelegate != null && (m_aEventSinkHelper.m_OnTimerDelegate.Equals(value) ? 1 : 0) != 0)
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(num);
                                    this.m_ConnectionPoint.Unadvise(m_aEventSinkHelper.m_dwCookie);
                                    // count is the size before removal, so a value of 1 or less
                                    // means the list is now empty.
                                    if (count <= 1)
                                    {
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = (IConnectionPoint)null;
                                        this.m_aEventSinkHelpers = (ArrayList)null;
                                    }
                                    break;
                                }
                                num++;
                            }
                            while (num < count);
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        public __xnTimer_EventProvider(object ConnectionPointContainer_S)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)ConnectionPointContainer_S;
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
