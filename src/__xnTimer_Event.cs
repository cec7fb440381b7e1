using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace WelraVan
{
    /// <summary>
    /// Event interface of the __xnTimer source; the runtime creates the named event provider with
    /// the COM object when a caller subscribes to OnTimer.
    /// </summary>
    [ComEventInterface(typeof(__xnTimer), typeof(__xnTimer_EventProvider))]
    [ComVisible(false)]
    public interface __xnTimer_Event
    {
        void add_OnTimer(__xnTimer_OnTimerEventHandler value);

        void remove_OnTimer(__xnTimer_OnTimerEventHandler value);
    }
}
