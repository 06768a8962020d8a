// Uses the three parts the way a caller does. The components are the stand-in from stubs/, and the
// example plays the runtime's part of the event hook-up: it finds each provider through the event
// interface's [ComEventInterface] and hands it the component.
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using ConceptComTimeSurvey;
using NorvoRa;
using Stubs;
using WelraVan;

int errNumber = args.Length > 0 ? int.Parse(args[0]) : 5;
string errDescription = args.Length > 1 ? args[1] : "Invalid procedure call or argument";

Component errors = new Component(typeof(__xnErrors));
__xnErrors_Event errorEvents = Provider<__xnErrors_Event>(errors);
errorEvents.OnError += (number, description, source, helpFile, helpContext, lastDllError) =>
    Console.WriteLine($"NorvoRa OnError: {number} \"{description}\", source {source}, help {helpFile} #{helpContext}, last DLL error {lastDllError}");
errors.Raise<__xnErrors>(sink => sink.OnError(errNumber, errDescription, "Example", "example.chm", 1000, 0));
Dispose(errorEvents, errors, "NorvoRa");

Component survey = new Component(typeof(__cptTimeSurveyQty));
__cptTimeSurveyQty_Event surveyEvents = Provider<__cptTimeSurveyQty_Event>(survey);
surveyEvents.ChangeRilRight += () => Console.WriteLine("ConceptComTimeSurvey ChangeRilRight");
survey.Raise<__cptTimeSurveyQty>(sink => sink.ChangeRilRight());
Dispose(surveyEvents, survey, "ConceptComTimeSurvey");

Component dialog = new Component(typeof(__xnDialogs));
__xnDialogs_Event dialogEvents = Provider<__xnDialogs_Event>(dialog);
dialogEvents.InitDialog += hDlg => Console.WriteLine($"WelraVan InitDialog: hDlg {hDlg}");
dialogEvents.FolderChange += hDlg => Console.WriteLine($"WelraVan FolderChange: hDlg {hDlg}");
dialogEvents.FileChange += hDlg => Console.WriteLine($"WelraVan FileChange: hDlg {hDlg}");
dialogEvents.TypeChange += hDlg => Console.WriteLine($"WelraVan TypeChange: hDlg {hDlg}");
dialogEvents.WMCommand += (int hDlg, ref int wParam, ref int lParam) =>
    Console.WriteLine($"WelraVan WMCommand: hDlg {hDlg}, wParam {wParam}, lParam {lParam}");
dialogEvents.DialogOK += (ref bool bCancel) => Console.WriteLine($"WelraVan DialogOK: bCancel {bCancel}");
dialogEvents.DialogClose += () => Console.WriteLine("WelraVan DialogClose");
int dialogHandle = 4660, commandParam = 1, commandLParam = 0;
bool cancel = false;
dialog.Raise<__xnDialogs>(sink => sink.InitDialog(dialogHandle));
dialog.Raise<__xnDialogs>(sink => sink.FolderChange(dialogHandle));
dialog.Raise<__xnDialogs>(sink => sink.FileChange(dialogHandle));
dialog.Raise<__xnDialogs>(sink => sink.TypeChange(dialogHandle));
dialog.Raise<__xnDialogs>(sink => sink.WMCommand(dialogHandle, ref commandParam, ref commandLParam));
dialog.Raise<__xnDialogs>(sink => sink.DialogOK(ref cancel));
dialog.Raise<__xnDialogs>(sink => sink.DialogClose());
Dispose(dialogEvents, dialog, "WelraVan dialogs");

Component timer = new Component(typeof(__xnTimer));
__xnTimer_Event timerEvents = Provider<__xnTimer_Event>(timer);
timerEvents.OnTimer += () => Console.WriteLine("WelraVan OnTimer");
timer.Raise<__xnTimer>(sink => sink.OnTimer());
Dispose(timerEvents, timer, "WelraVan timer");

static T Provider<T>(object component)
{
    Type provider = typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
    return (T) Activator.CreateInstance(provider, component);
}

static void Dispose(object provider, Component component, string part)
{
    ((IDisposable) provider).Dispose();
    Console.WriteLine($"{part}: {component.AdvisedSinks} sinks advised after Dispose");
}
