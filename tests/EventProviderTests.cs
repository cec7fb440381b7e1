using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using WelraVan;
using Xunit;

public class EventProviderTests
{
    // Creates the provider named by the event interface's ComEventInterface attribute, as the
    // .NET runtime does on Windows when a caller subscribes.
    private static T Provider<T>(object comObject)
    {
        ComEventInterfaceAttribute attribute = typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>();
        return (T)Activator.CreateInstance(attribute.EventProvider, comObject);
    }

    [Fact]
    public void EachDialogEventReachesOnlyItsHandlerAndByRefValuesGoBack()
    {
        ComEventSource<__xnDialogs> dialogs = new ComEventSource<__xnDialogs>();
        __xnDialogs_Event events = Provider<__xnDialogs_Event>(dialogs);
        List<string> log = new List<string>();
        events.add_WMCommand((int hDlg, ref int wParam, ref int lParam) =>
        {
            log.Add($"WMCommand {hDlg} {wParam} {lParam}");
            wParam = 10;
            lParam = 20;
        });
        events.add_InitDialog(hDlg => log.Add($"InitDialog {hDlg}"));
        events.add_FileChange(hDlg => log.Add($"FileChange {hDlg}"));
        events.add_FolderChange(hDlg => log.Add($"FolderChange {hDlg}"));
        events.add_DialogOK((ref bool bCancel) =>
        {
            log.Add($"DialogOK {bCancel}");
            bCancel = true;
        });
        events.add_TypeChange(hDlg => log.Add($"TypeChange {hDlg}"));
        events.add_DialogClose(() => log.Add("DialogClose"));

        int wParam = 1, lParam = 2;
        bool cancel = false;
        dialogs.Raise(sink => sink.WMCommand(7, ref wParam, ref lParam));
        dialogs.Raise(sink => sink.InitDialog(3));
        dialogs.Raise(sink => sink.FileChange(4));
        dialogs.Raise(sink => sink.FolderChange(5));
        dialogs.Raise(sink => sink.DialogOK(ref cancel));
        dialogs.Raise(sink => sink.TypeChange(6));
        dialogs.Raise(sink => sink.DialogClose());

        Assert.Equal(new[] { "WMCommand 7 1 2", "InitDialog 3", "FileChange 4", "FolderChange 5", "DialogOK False", "TypeChange 6", "DialogClose" }, log);
        Assert.Equal((10, 20, true), (wParam, lParam, cancel));
    }

    [Fact]
    public void RemoveTakesOffOneMatchingSinkAtATime()
    {
        ComEventSource<__xnDialogs> dialogs = new ComEventSource<__xnDialogs>();
        __xnDialogs_Event events = Provider<__xnDialogs_Event>(dialogs);
        List<string> log = new List<string>();
        __xnDialogs_InitDialogEventHandler twice = hDlg => log.Add("twice");
        __xnDialogs_InitDialogEventHandler other = hDlg => log.Add("other");
        events.remove_InitDialog(twice);
        events.add_InitDialog(twice);
        events.add_InitDialog(twice);
        events.add_InitDialog(other);

        events.remove_InitDialog(hDlg => log.Add("unknown"));
        Assert.Equal(3, dialogs.Count);
        events.remove_InitDialog(twice);
        Assert.Equal(2, dialogs.Count);
        dialogs.Raise(sink => sink.InitDialog(1));
        Assert.Equal(new[] { "twice", "other" }, log);

        log.Clear();
        events.remove_InitDialog(twice);
        Assert.Equal(1, dialogs.Count);
        dialogs.Raise(sink => sink.InitDialog(1));
        Assert.Equal(new[] { "other" }, log);
    }

    [Fact]
    public void OnTimerRunsEachSubscribedHandlerUntilRemoved()
    {
        ComEventSource<__xnTimer> timer = new ComEventSource<__xnTimer>();
        __xnTimer_Event events = Provider<__xnTimer_Event>(timer);
        List<string> log = new List<string>();
        __xnTimer_OnTimerEventHandler first = () => log.Add("first");
        events.add_OnTimer(first);
        events.add_OnTimer(() => log.Add("second"));

        timer.Raise(sink => sink.OnTimer());
        events.remove_OnTimer(first);
        timer.Raise(sink => sink.OnTimer());

        Assert.Equal(new[] { "first", "second", "second" }, log);
    }

    [Fact]
    public void ComErrorsPassToTheCaller()
    {
        ComEventSource<__xnTimer> timer = new ComEventSource<__xnTimer>();
        __xnDialogs_Event events = Provider<__xnDialogs_Event>(timer);

        COMException error = Assert.Throws<COMException>(() => events.add_DialogClose(() => { }));
        Assert.Equal(unchecked((int)0x80040200), error.HResult);
        Assert.Equal(0, timer.Count);

        TargetInvocationException wrapped = Assert.Throws<TargetInvocationException>(() => Provider<__xnDialogs_Event>(new object()));
        Assert.IsType<InvalidCastException>(wrapped.InnerException);
    }
}
