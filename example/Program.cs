using System;
using ConceptComTimeSurvey;
using Stubs;
using WelraVan;

// Subscribes handlers on each of the three objects through their event interfaces, lets the
// stand-in object raise the events, and prints what the handlers saw and what came back.
var quantity = new ComObject(typeof(__cptTimeSurveyQty));
__cptTimeSurveyQty_Event quantityEvents = quantity.Events<__cptTimeSurveyQty_Event>();
quantityEvents.ChangeRilRight += () => Console.WriteLine("quantity: ChangeRilRight");
quantity.Raise<__cptTimeSurveyQty>(sink => sink.ChangeRilRight());

var dialog = new ComObject(typeof(__xnDialogs));
__xnDialogs_Event dialogEvents = dialog.Events<__xnDialogs_Event>();
dialogEvents.WMCommand += (int hDlg, ref int wParam, ref int lParam) =>
{
    Console.WriteLine($"dialog {hDlg}: WMCommand wParam={wParam} lParam={lParam}, handler sets 2 and 3");
    wParam = 2;
    lParam = 3;
};
dialogEvents.InitDialog += hDlg => Console.WriteLine($"dialog {hDlg}: InitDialog");
dialogEvents.FileChange += hDlg => Console.WriteLine($"dialog {hDlg}: FileChange");
dialogEvents.FolderChange += hDlg => Console.WriteLine($"dialog {hDlg}: FolderChange");
dialogEvents.DialogOK += (ref bool bCancel) =>
{
    Console.WriteLine($"dialog: DialogOK bCancel={bCancel}, handler cancels");
    bCancel = true;
};
dialogEvents.TypeChange += hDlg => Console.WriteLine($"dialog {hDlg}: TypeChange");
dialogEvents.DialogClose += () => Console.WriteLine("dialog: DialogClose");

int wParam = 0, lParam = 1;
bool cancel = false;
dialog.Raise<__xnDialogs>(sink => sink.WMCommand(7, ref wParam, ref lParam));
Console.WriteLine($"dialog: came back wParam={wParam} lParam={lParam}");
dialog.Raise<__xnDialogs>(sink => sink.InitDialog(7));
dialog.Raise<__xnDialogs>(sink => sink.FileChange(7));
dialog.Raise<__xnDialogs>(sink => sink.FolderChange(7));
dialog.Raise<__xnDialogs>(sink => sink.DialogOK(ref cancel));
Console.WriteLine($"dialog: came back bCancel={cancel}");
dialog.Raise<__xnDialogs>(sink => sink.TypeChange(7));
dialog.Raise<__xnDialogs>(sink => sink.DialogClose());

var timer = new ComObject(typeof(__xnTimer));
__xnTimer_Event timerEvents = timer.Events<__xnTimer_Event>();
__xnTimer_OnTimerEventHandler first = () => Console.WriteLine("timer: OnTimer, first handler");
timerEvents.OnTimer += first;
timerEvents.OnTimer += () => Console.WriteLine("timer: OnTimer, second handler");
timer.Raise<__xnTimer>(sink => sink.OnTimer());
timerEvents.OnTimer -= first;
Console.WriteLine("timer: first handler removed");
timer.Raise<__xnTimer>(sink => sink.OnTimer());
