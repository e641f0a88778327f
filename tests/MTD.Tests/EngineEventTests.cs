/*
 * Tests the engine's event provider over a ConnectionPointStandIn for _IMTDEvents, joined the way
 * the COM runtime would join them. Each add_ call is expected to advise its own sink, and Raise
 * calls an event method on every sink, so the log shows which handlers ran and with which
 * arguments. Removing the last handler or disposing the provider unadvises first, then throws
 * PlatformNotSupportedException at the release. A provider over a container of the wrong sink
 * interface is refused with CONNECT_E_NOCONNECTION.
 */
using System.Runtime.InteropServices;
using MTD_CORELib;
using Stubs;

namespace InteropTests;

/// <summary>The engine's event provider and sink helper, joined over the stand-in as the COM runtime joins them.</summary>
public class EngineEventTests
{
    /// <summary>
    /// xUnit creates a new class instance for each test, so each test starts with no sinks and an
    /// empty log.
    /// </summary>
    readonly ConnectionPointStandIn<_IMTDEvents> engine = new();
    readonly _IMTDEvents_Event events;
    readonly List<string> log = new();

    public EngineEventTests() => events = engine.Connect<_IMTDEvents_Event>();

    void SubscribeAll()
    {
        events.add_OnStartJob(() => log.Add("StartJob"));
        events.add_OnError((code, message) => log.Add($"Error {code} {message}"));
        events.add_OnPageRendered(page => log.Add($"PageRendered {page}"));
        events.add_OnAllPagesRendered(() => log.Add("AllPagesRendered"));
        events.add_OnProgress((plugin, value) => log.Add($"Progress {plugin} {value}"));
        events.add_OnUnload(() => log.Add("Unload"));
        events.add_OnCancelJob(() => log.Add("CancelJob"));
        events.add_OnSavingEvent(e => log.Add($"SavingEvent {e}"));
        events.add_OnPageSaving(page => log.Add($"PageSaving {page}"));
        events.add_OnAddRemovePrinter(printer => log.Add($"AddRemovePrinter {printer}"));
        events.add_OnSettingChanged((target, param, value) => log.Add($"SettingChanged {target} {param} {value}"));
        events.add_OnSettingChangeFailed((target, param) => log.Add($"SettingChangeFailed {target} {param}"));
    }

    /// <summary>
    /// Raise passes every advised sink to this method, so each sink receives all twelve calls. The
    /// log holds each line once only if each sink forwards just its own event.
    /// </summary>
    static void RaiseAll(_IMTDEvents sink)
    {
        sink.OnStartJob();
        sink.OnError(7, "paper jam");
        sink.OnPageRendered(3);
        sink.OnAllPagesRendered();
        sink.OnProgress("pdf", 40);
        sink.OnUnload();
        sink.OnCancelJob();
        sink.OnSavingEvent(2);
        sink.OnPageSaving(4);
        sink.OnAddRemovePrinter(1);
        sink.OnSettingChanged("pdf", "dpi", 300);
        sink.OnSettingChangeFailed("tiff", "depth");
    }

    /// <summary>
    /// Named methods give equal delegates each time they are converted, so a later remove finds the
    /// handler added earlier.
    /// </summary>
    void StartJob() => log.Add("StartJob");

    void Unload() => log.Add("Unload");

    [Fact]
    public void Adding_handlers_advises_one_sink_each()
    {
        SubscribeAll();

        // One sink per added handler: twelve handlers give twelve sinks.
        Assert.Equal(12, engine.SinkCount);
    }

    [Fact]
    public void Each_event_reaches_only_its_own_handler_with_its_arguments()
    {
        SubscribeAll();

        engine.Raise(RaiseAll);

        Assert.Equal(new[] { "StartJob", "Error 7 paper jam", "PageRendered 3", "AllPagesRendered", "Progress pdf 40", "Unload",
            "CancelJob", "SavingEvent 2", "PageSaving 4", "AddRemovePrinter 1", "SettingChanged pdf dpi 300", "SettingChangeFailed tiff depth" }, log);
    }

    [Fact]
    public void The_provider_asks_for_the_engine_events_connection_point()
    {
        // This container's sink is _IMTDSetupEvents, so FindConnectionPoint receives the engine
        // events' IID, finds no match and throws.
        var events = new ConnectionPointStandIn<MTDSETUPLib._IMTDSetupEvents>().Connect<_IMTDEvents_Event>();

        var refused = Assert.Throws<COMException>(() => events.add_OnStartJob(StartJob));
        Assert.Equal(unchecked((int)0x80040200), refused.HResult);
        // Removing after the refused add is expected not to throw.
        events.remove_OnStartJob(StartJob);
    }

    [Fact]
    public void A_handler_added_twice_runs_twice_and_one_remove_takes_away_one()
    {
        events.add_OnStartJob(StartJob);
        events.add_OnStartJob(StartJob);
        // Two sinks give two log lines. After one remove, the remaining sink gives the third, and
        // one sink stays advised.
        engine.Raise(sink => sink.OnStartJob());

        events.remove_OnStartJob(StartJob);
        engine.Raise(sink => sink.OnStartJob());

        Assert.Equal(new[] { "StartJob", "StartJob", "StartJob" }, log);
        Assert.Equal(1, engine.SinkCount);
    }

    [Fact]
    public void Removing_before_any_add_or_an_unknown_or_null_handler_changes_nothing()
    {
        events.remove_OnStartJob(StartJob);
        events.add_OnStartJob(StartJob);
        events.add_OnUnload(Unload);

        // A new lambda is not equal to StartJob, so this remove finds nothing to take away.
        events.remove_OnStartJob(() => log.Add("other"));
        events.remove_OnStartJob(null);
        events.remove_OnUnload(null);
        engine.Raise(sink => { sink.OnStartJob(); sink.OnUnload(); });

        Assert.Equal(new[] { "StartJob", "Unload" }, log);
        Assert.Equal(2, engine.SinkCount);
    }

    [Fact]
    public void Removing_keeps_the_other_handlers_and_removing_the_last_unadvises_it_before_the_release()
    {
        events.add_OnStartJob(StartJob);
        events.add_OnUnload(Unload);

        // A freshly built delegate over the same method equals the one added, so this does remove
        // the Unload sink.
        events.remove_OnUnload(new _IMTDEvents_OnUnloadEventHandler(Unload));
        engine.Raise(sink => { sink.OnStartJob(); sink.OnUnload(); });
        Assert.Equal(new[] { "StartJob" }, log);
        Assert.Equal(1, engine.SinkCount);

        // Releasing the connection point is the COM runtime's step, which this machine lacks.
        Assert.Throws<PlatformNotSupportedException>(() => events.remove_OnStartJob(StartJob));
        // The count is already zero although the call threw, which shows the unadvise ran before
        // the release.
        Assert.Equal(0, engine.SinkCount);
    }

    [Fact]
    public void Dispose_before_any_add_does_nothing()
    {
        ((IDisposable)events).Dispose();

        Assert.Equal(0, engine.SinkCount);
    }

    [Fact]
    public void Dispose_unadvises_every_handler_before_the_release()
    {
        SubscribeAll();

        // Disposing after SubscribeAll is expected to unadvise all twelve sinks before the release
        // throws.
        Assert.Throws<PlatformNotSupportedException>(() => ((IDisposable)events).Dispose());
        Assert.Equal(0, engine.SinkCount);
    }
}
