// The library's one short example. The stand-ins from stubs/ play the COM dialogs object and the
// COM timer; each event provider is created from the event interface's ComEventInterface
// attribute, the step that the .NET runtime takes on Windows when a caller subscribes.
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using WelraVan;

ComEventSource<__xnDialogs> dialogs = new ComEventSource<__xnDialogs>();
ComEventSource<__xnTimer> timer = new ComEventSource<__xnTimer>();
__xnDialogs_Event dialogEvents = Provider<__xnDialogs_Event>(dialogs);
__xnTimer_Event timerEvents = Provider<__xnTimer_Event>(timer);

__xnDialogs_InitDialogEventHandler first = hDlg => Console.WriteLine($"InitDialog, first handler: hDlg {hDlg}");
__xnDialogs_InitDialogEventHandler second = hDlg => Console.WriteLine($"InitDialog, second handler: hDlg {hDlg}");
dialogEvents.add_InitDialog(first);
dialogEvents.add_InitDialog(second);
dialogEvents.add_DialogOK((ref bool bCancel) =>
{
    Console.WriteLine($"DialogOK handler: bCancel {bCancel}, sets it to true");
    bCancel = true;
});
timerEvents.add_OnTimer(() => Console.WriteLine("OnTimer handler ran"));

dialogs.Raise(sink => sink.InitDialog(42));
bool cancel = false;
dialogs.Raise(sink => sink.DialogOK(ref cancel));
Console.WriteLine($"The dialogs object got back bCancel {cancel}");
timer.Raise(sink => sink.OnTimer());

dialogEvents.remove_InitDialog(first);
Console.WriteLine("First InitDialog handler removed; firing InitDialog again:");
dialogs.Raise(sink => sink.InitDialog(43));

static T Provider<T>(object comObject)
{
    ComEventInterfaceAttribute attribute = typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>();
    return (T)Activator.CreateInstance(attribute.EventProvider, comObject);
}
