// Subscribes to the engine's and the setup component's events through their event interfaces,
// with the stand-in in stubs/ playing both components and the COM runtime's hookup.
using MTD_CORELib;
using MTDSETUPLib;
using Stubs;

// ConnectionPointStandIn plays the engine's connection point for _IMTDEvents. Connect builds the
// provider that _IMTDEvents_Event names in its ComEventInterface attribute, passing this object as
// the component.
var engine = new ConnectionPointStandIn<_IMTDEvents>();
_IMTDEvents_Event engineEvents = engine.Connect<_IMTDEvents_Event>();

// Kept in a variable so the same delegate can be removed before the second job.
_IMTDEvents_OnPageRenderedEventHandler pageRendered = page => Console.WriteLine($"  OnPageRendered: page {page}");
engineEvents.add_OnStartJob(() => Console.WriteLine("  OnStartJob"));
engineEvents.add_OnPageRendered(pageRendered);
engineEvents.add_OnError((code, message) => Console.WriteLine($"  OnError: {code} {message}"));
engineEvents.add_OnSettingChanged((target, param, value) => Console.WriteLine($"  OnSettingChanged: {target}.{param} = {value}"));

void PrintJob()
{
    // Raise calls the event method on every sink advised so far, in advise order.
    engine.Raise(sink => sink.OnStartJob());
    engine.Raise(sink => sink.OnPageRendered(1));
    engine.Raise(sink => sink.OnPageRendered(2));
    engine.Raise(sink => sink.OnSettingChanged("pdf", "dpi", 300));
    engine.Raise(sink => sink.OnError(12, "printer offline"));
}

Console.WriteLine("Engine job:");
PrintJob();
// Removal unadvises only this handler's sink, so the second job prints every event but
// OnPageRendered.
engineEvents.remove_OnPageRendered(pageRendered);
Console.WriteLine("Engine job after removing the OnPageRendered handler:");
PrintJob();

var setup = new ConnectionPointStandIn<_IMTDSetupEvents>();
_IMTDSetupEvents_Event setupEvents = setup.Connect<_IMTDSetupEvents_Event>();
// The setup events interface exposes C# events, so += and -= replace the add_ and remove_ calls.
setupEvents.OnProgress += percents => Console.WriteLine($"  OnProgress: {percents}%");
setupEvents.OnQuestion += text =>
{
    Console.WriteLine($"  OnQuestion: {text} -> yes");
    return 1;
};

Console.WriteLine("Setup:");
setup.Raise(sink => sink.OnProgress(25));
setup.Raise(sink => sink.OnProgress(100));
// Ask returns one answer per advised sink in advise order. The progress sink is expected to answer
// 0 and the question sink 1.
var answers = setup.Ask(sink => sink.OnQuestion("Add printer 'Office PDF'?"));
Console.WriteLine($"  answers from the advised sinks: {string.Join(", ", answers)}");
