using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace WelraVan
{
    /// <summary>
    /// Takes no arguments; raised through the DialogClose callback.
    /// </summary>
    [ComVisible(false)]
    public delegate void __xnDialogs_DialogCloseEventHandler();
}
