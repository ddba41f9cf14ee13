using System.Collections.Generic;
using ConceptComTimeSurvey;
using Stubs;
using WelraVan;
using Xunit;

public class EventTests
{
    [Fact]
    public void ChangeRilRightReachesTheHandler()
    {
        var quantity = new ComObject(typeof(__cptTimeSurveyQty));
        __cptTimeSurveyQty_Event events = quantity.Events<__cptTimeSurveyQty_Event>();
        int calls = 0;
        events.ChangeRilRight += () => calls++;

        quantity.Raise<__cptTimeSurveyQty>(sink => sink.ChangeRilRight());

        Assert.Equal(1, calls);
    }

    [Fact]
    public void DialogEventsReachOnlyTheirOwnHandlersAndByReferenceValuesComeBack()
    {
        var dialog = new ComObject(typeof(__xnDialogs));
        __xnDialogs_Event events = dialog.Events<__xnDialogs_Event>();
        var seen = new List<string>();
        events.WMCommand += (int hDlg, ref int wParam, ref int lParam) => { seen.Add($"WMCommand {hDlg} {wParam} {lParam}"); wParam = 11; lParam = 21; };
        events.InitDialog += hDlg => seen.Add($"InitDialog {hDlg}");
        events.FileChange += hDlg => seen.Add($"FileChange {hDlg}");
        events.FolderChange += hDlg => seen.Add($"FolderChange {hDlg}");
        events.DialogOK += (ref bool bCancel) => { seen.Add($"DialogOK {bCancel}"); bCancel = true; };
        events.TypeChange += hDlg => seen.Add($"TypeChange {hDlg}");
        events.DialogClose += () => seen.Add("DialogClose");

        int wParam = 10, lParam = 20;
        bool cancel = false;
        dialog.Raise<__xnDialogs>(sink => sink.WMCommand(1, ref wParam, ref lParam));
        dialog.Raise<__xnDialogs>(sink => sink.InitDialog(2));
        dialog.Raise<__xnDialogs>(sink => sink.FileChange(3));
        dialog.Raise<__xnDialogs>(sink => sink.FolderChange(4));
        dialog.Raise<__xnDialogs>(sink => sink.DialogOK(ref cancel));
        dialog.Raise<__xnDialogs>(sink => sink.TypeChange(6));
        dialog.Raise<__xnDialogs>(sink => sink.DialogClose());

        Assert.Equal(new[] { "WMCommand 1 10 20", "InitDialog 2", "FileChange 3", "FolderChange 4", "DialogOK False", "TypeChange 6", "DialogClose" }, seen);
        Assert.Equal((11, 21, true), (wParam, lParam, cancel));
    }

    [Fact]
    public void OnTimerReachesTheHandler()
    {
        var timer = new ComObject(typeof(__xnTimer));
        __xnTimer_Event events = timer.Events<__xnTimer_Event>();
        int calls = 0;
        events.OnTimer += () => calls++;

        timer.Raise<__xnTimer>(sink => sink.OnTimer());

        Assert.Equal(1, calls);
    }

    [Fact]
    public void TheSameHandlerAddedTwiceMakesTwoConnectionsAndOneRemoveDropsOnlyOne()
    {
        var timer = new ComObject(typeof(__xnTimer));
        __xnTimer_Event events = timer.Events<__xnTimer_Event>();
        int calls = 0;
        __xnTimer_OnTimerEventHandler handler = () => calls++;
        events.OnTimer += handler;
        events.OnTimer += handler;

        timer.Raise<__xnTimer>(sink => sink.OnTimer());
        Assert.Equal(2, calls);

        events.OnTimer -= handler;
        timer.Raise<__xnTimer>(sink => sink.OnTimer());
        Assert.Equal(3, calls);
    }

    [Fact]
    public void RemovingAHandlerThatWasNeverAddedChangesNothing()
    {
        var quantity = new ComObject(typeof(__cptTimeSurveyQty));
        __cptTimeSurveyQty_Event events = quantity.Events<__cptTimeSurveyQty_Event>();
        int calls = 0;
        __cptTimeSurveyQty_ChangeRilRightEventHandler added = () => calls++;
        __cptTimeSurveyQty_ChangeRilRightEventHandler neverAdded = () => calls += 10;

        events.ChangeRilRight -= added;
        events.ChangeRilRight += added;
        events.ChangeRilRight -= neverAdded;
        quantity.Raise<__cptTimeSurveyQty>(sink => sink.ChangeRilRight());

        Assert.Equal(1, calls);
    }
}
