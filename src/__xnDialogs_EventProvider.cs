using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace WelraVan
{
    /// <summary>
    /// Connects .NET event handlers to the COM source through its connection point. All add and
    /// remove methods lock on this instance, so subscription changes are serialised.
    /// </summary>
    internal sealed class __xnDialogs_EventProvider : __xnDialogs_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;

        private ArrayList m_aEventSinkHelpers;

        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point lazily on first subscription and starts an empty sink
        /// list; the byte table is the source interface identifier passed to FindConnectionPoint.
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
                    array[0] = 136;
                    array[1] = 159;
                    array[2] = 42;
                    array[3] = 94;
                    array[4] = 46;
                    array[5] = 47;
                    array[6] = 192;
                    array[7] = 78;
                    array[8] = 169;
                    array[9] = 97;
                    array[10] = 170;
                    array[11] = 25;
                    array[12] = 124;
                    array[13] = 41;
                    array[14] = 81;
                    array[15] = 171;
                    _GUID = new Guid(array);
                    // If the container has no matching connection point, the COM call fails here
                    // and the exception propagates out of the add method.
                    this.m_ConnectionPointContainer.FindConnectionPoint(ref _GUID, out _IConnectionPoint2);
                    this.m_ConnectionPoint = _IConnectionPoint2;
                    this.m_aEventSinkHelpers = new ArrayList();
                }
            }
        }

        /// <summary>
        /// Each added handler gets its own sink and its own Advise call, so adding the same handler
        /// twice creates two separate subscriptions.
        /// </summary>
        public void add_WMCommand(__xnDialogs_WMCommandEventHandler value)
        {
            Monitor.Enter(this);
            checked
            {
                try
                {
                    // A null connection point means either no subscription yet or the last one was
                    // removed, so Init runs again and rebuilds both the point and the list.
                    if (this.m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    __xnDialogs_SinkHelper _SinkHelper = new __xnDialogs_SinkHelper();
                    int pdwCookie = 0;
                    // The sink is advised before the delegate is stored; an event fired in that
                    // gap reaches a sink whose delegate is still null and is ignored.
                    this.m_ConnectionPoint.Advise(_SinkHelper, out pdwCookie);
                    _SinkHelper.m_dwCookie = pdwCookie;
                    _SinkHelper.m_WMCommandDelegate = value;
                    this.m_aEventSinkHelpers.Add(_SinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes only the first sink whose delegate equals the value, so duplicates must be
        /// removed one call at a time. Removing an unknown handler, or removing after all were
        /// released, does nothing.
        /// </summary>
        public void remove_WMCommand(__xnDialogs_WMCommandEventHandler value)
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
                                __xnDialogs_SinkHelper m_aEventSinkHelper = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[num];
                                // Only sinks created for this event have this delegate set, so
                                // sinks belonging to other events never match.
                                if (m_aEventSinkHelper.m_WMCommandDelegate != null && (m_aEventSinkHelper.m_WMCommandDelegate.Equals(value) ? 1 : 0) != 0)
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(num);
                                    this.m_ConnectionPoint.Unadvise(m_aEventSinkHelper.m_dwCookie);
                                    // count is the size before RemoveAt, so this branch runs when
                                    // the list has just become empty; the connection point is
                                    // released and fields reset so the next add starts over
                                    // through Init.
                                    if (count <= 1)
                                    {
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = (IConnectionPoint)null;
                                        this.m_aEventSinkHelpers = (ArrayList)null;
                                    }
                                    // Stops after one match, which also keeps the index from
                                    // running past the list that just shrank.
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

        public void add_InitDialog(__xnDialogs_InitDialogEventHandler value)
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

                    __xnDialogs_SinkHelper _SinkHelper = new __xnDialogs_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(_SinkHelper, out pdwCookie);
                    _SinkHelper.m_dwCookie = pdwCookie;
                    _SinkHelper.m_InitDialogDelegate = value;
                    this.m_aEventSinkHelpers.Add(_SinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        public void remove_InitDialog(__xnDialogs_InitDialogEventHandler value)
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
                                __xnDialogs_SinkHelper m_aEventSinkHelper = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[num];
                                if (m_aEventSinkHelper.m_InitDialogDelegate != null && (m_aEventSinkHelper.m_InitDialogDelegate.Equals(value) ? 1 : 0) != 0)
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(num);
                                    this.m_ConnectionPoint.Unadvise(m_aEventSinkHelper.m_dwCookie);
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

        public void add_FileChange(__xnDialogs_FileChangeEventHandler value)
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

                    __xnDialogs_SinkHelper _SinkHelper = new __xnDialogs_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(_SinkHelper, out pdwCookie);
                    _SinkHelper.m_dwCookie = pdwCookie;
                    _SinkHelper.m_FileChangeDelegate = value;
                    this.m_aEventSinkHelpers.Add(_SinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        public void remove_FileChange(__xnDialogs_FileChangeEventHandler value)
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
                                __xnDialogs_SinkHelper m_aEventSinkHelper = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[num];
                                if (m_aEventSinkHelper.m_FileChangeDelegate != null && (m_aEventSinkHelper.m_FileChangeDelegate.Equals(value) ? 1 : 0) != 0)
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(num);
                                    this.m_ConnectionPoint.Unadvise(m_aEventSinkHelper.m_dwCookie);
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

        public void add_FolderChange(__xnDialogs_FolderChangeEventHandler value)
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

                    __xnDialogs_SinkHelper _SinkHelper = new __xnDialogs_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(_SinkHelper, out pdwCookie);
                    _SinkHelper.m_dwCookie = pdwCookie;
                    _SinkHelper.m_FolderChangeDelegate = value;
                    this.m_aEventSinkHelpers.Add(_SinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        public void remove_FolderChange(__xnDialogs_FolderChangeEventHandler value)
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
                                __xnDialogs_SinkHelper m_aEventSinkHelper = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[num];
                                if (m_aEventSinkHelper.m_FolderChangeDelegate != null && (m_aEventSinkHelper.m_FolderChangeDelegate.Equals(value) ? 1 : 0) != 0)
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(num);
                                    this.m_ConnectionPoint.Unadvise(m_aEventSinkHelper.m_dwCookie);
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

        public void add_DialogOK(__xnDialogs_DialogOKEventHandler value)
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

                    __xnDialogs_SinkHelper _SinkHelper = new __xnDialogs_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(_SinkHelper, out pdwCookie);
                    _SinkHelper.m_dwCookie = pdwCookie;
                    _SinkHelper.m_DialogOKDelegate = value;
                    this.m_aEventSinkHelpers.Add(_SinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        public void remove_DialogOK(__xnDialogs_DialogOKEventHandler value)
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
                                __xnDialogs_SinkHelper m_aEventSinkHelper = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[num];
                                if (m_aEventSinkHelper.m_DialogOKDelegate != null && (m_aEventSinkHelper.m_DialogOKDelegate.Equals(value) ? 1 : 0) != 0)
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(num);
                                    this.m_ConnectionPoint.Unadvise(m_aEventSinkHelper.m_dwCookie);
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

        public void add_TypeChange(__xnDialogs_TypeChangeEventHandler value)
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

                    __xnDialogs_SinkHelper _SinkHelper = new __xnDialogs_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(_SinkHelper, out pdwCookie);
                    _SinkHelper.m_dwCookie = pdwCookie;
                    _SinkHelper.m_TypeChangeDelegate = value;
                    this.m_aEventSinkHelpers.Add(_SinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        public void remove_TypeChange(__xnDialogs_TypeChangeEventHandler value)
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
                                __xnDialogs_SinkHelper m_aEventSinkHelper = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[num];
                                if (m_aEventSinkHelper.m_TypeChangeDelegate != null && (m_aEventSinkHelper.m_TypeChangeDelegate.Equals(value) ? 1 : 0) != 0)
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(num);
                                    this.m_ConnectionPoint.Unadvise(m_aEventSinkHelper.m_dwCookie);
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

        public void add_DialogClose(__xnDialogs_DialogCloseEventHandler value)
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

                    __xnDialogs_SinkHelper _SinkHelper = new __xnDialogs_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(_SinkHelper, out pdwCookie);
                    _SinkHelper.m_dwCookie = pdwCookie;
                    _SinkHelper.m_DialogCloseDelegate = value;
                    this.m_aEventSinkHelpers.Add(_SinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        public void remove_DialogClose(__xnDialogs_DialogCloseEventHandler value)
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
                                __xnDialogs_SinkHelper m_aEventSinkHelper = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[num];
                                if (m_aEventSinkHelper.m_DialogCloseDelegate != null && (m_aEventSinkHelper.m_DialogCloseDelegate.Equals(value) ? 1 : 0) != 0)
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(num);
                                    this.m_ConnectionPoint.Unadvise(m_aEventSinkHelper.m_dwCookie);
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

        /// <summary>
        /// The argument must implement IConnectionPointContainer; otherwise the cast throws here.
        /// No connection point is requested until the first add.
        /// </summary>
        public __xnDialogs_EventProvider(object ConnectionPointContainer_S)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)ConnectionPointContainer_S;
        }

        /// <summary>
        /// Only suppresses finalisation; the connection point and any advised sinks are not
        /// released here.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
