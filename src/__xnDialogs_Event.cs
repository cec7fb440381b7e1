using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace WelraVan
{
    /// <summary>
    /// Event interface of the __xnDialogs source. When a caller subscribes, the runtime reads
    /// ComEventInterface and creates the event provider with the COM object; each event is an add
    /// and remove method pair with the provider's signatures.
    /// </summary>
    [ComEventInterface(typeof(__xnDialogs), typeof(__xnDialogs_EventProvider))]
    [ComVisible(false)]
    public interface __xnDialogs_Event
    {
        void add_WMCommand(__xnDialogs_WMCommandEventHandler value);

        void remove_WMCommand(__xnDialogs_WMCommandEventHandler value);

        void add_InitDialog(__xnDialogs_InitDialogEventHandler value);

        void remove_InitDialog(__xnDialogs_InitDialogEventHandler value);

        void add_FileChange(__xnDialogs_FileChangeEventHandler value);

        void remove_FileChange(__xnDialogs_FileChangeEventHandler value);

        void add_FolderChange(__xnDialogs_FolderChangeEventHandler value);

        void remove_FolderChange(__xnDialogs_FolderChangeEventHandler value);

        void add_DialogOK(__xnDialogs_DialogOKEventHandler value);

        void remove_DialogOK(__xnDialogs_DialogOKEventHandler value);

        void add_TypeChange(__xnDialogs_TypeChangeEventHandler value);

        void remove_TypeChange(__xnDialogs_TypeChangeEventHandler value);

        void add_DialogClose(__xnDialogs_DialogCloseEventHandler value);

        void remove_DialogClose(__xnDialogs_DialogCloseEventHandler value);
    }
}
