using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;

namespace WelraVan
{
    [Guid("5EFD0064-76F8-4BA7-AB74-B2ECEEF05232")]
    public enum EShowHelpWindowPos
    {
        /// <summary>
        /// SW_HIDE is 0 by position. MAXIMIZE and SHOWMAXIMIZED share 3, so name lookup from that
        /// value is ambiguous.
        /// </summary>
        SW_HIDE,
        SW_MAXIMIZE = 3,
        SW_MINIMIZE = 6,
        SW_SHOW = 5,
        SW_SHOWMAXIMIZED = 3,
        SW_SHOWMINIMIZED = 2,
        SW_SHOWMINNOACTIVE = 7,
        SW_SHOWNA = 8,
        SW_SHOWNOACTIVATE = 4,
        SW_SHOWNORMAL = 1
    }
}
