using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace WelraVan
{
    /// <summary>
    /// One sink per OnTimer subscription, holding the handler and the cookie used later to Unadvise
    /// it.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class __xnTimer_SinkHelper : __xnTimer
    {
        public __xnTimer_OnTimerEventHandler m_OnTimerDelegate;

        public int m_dwCookie;

        public void OnTimer()
        {
            if (this.m_OnTimerDelegate != null)
            {
                this.m_OnTimerDelegate();
            }
        }

        internal __xnTimer_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnTimerDelegate = null;
        }
    }
}
