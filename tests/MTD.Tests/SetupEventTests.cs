/*
 * Tests the setup component's event provider over a ConnectionPointStandIn for _IMTDSetupEvents,
 * with handlers added and removed through C# event syntax. Raise checks that each event reaches
 * its own handler. Ask collects one answer from every advised sink, which shows that only a sink
 * with an OnQuestion handler returns that handler's value while the others return 0. The remaining
 * cases mirror the engine tests: a wrong connection point is refused, and a duplicate add advises
 * twice. Null or unknown removals change nothing, and the last removal or Dispose unadvises before
 * the release throws.
 */
using System.Runtime.InteropServices;
using MTDSETUPLib;
using Stubs;

namespace InteropTests;

/// <summary>The setup component's event provider and sink helper, joined over the stand-in as the COM runtime joins them.</summary>
public class SetupEventTests
{
    readonly ConnectionPointStandIn<_IMTDSetupEvents> setup = new();
    readonly _IMTDSetupEvents_Event events;
    readonly List<string> log = new();

    /// <summary>
    /// Connect builds the provider named by _IMTDSetupEvents_Event's ComEventInterface attribute,
    /// with this container as its component.
    /// </summary>
    public SetupEventTests() => events = setup.Connect<_IMTDSetupEvents_Event>();

    void Progress(int percents) => log.Add($"Progress {percents}");

    /// <summary>
    /// Returns 6 so its answer can be told apart from the 0 the other sinks give.
    /// </summary>
    int Question(string text)
    {
        log.Add($"Question {text}");
        return 6;
    }

    [Fact]
    public void Setup_events_reach_their_handlers_and_the_answer_comes_back_until_removed_and_disposed()
    {
        events.OnProgress += Progress;
        events.OnError += (code, text) => log.Add($"Error {code} {text}");
        events.OnWarning += (code, text) => log.Add($"Warning {code} {text}");
        events.OnQuestion += Question;

        setup.Raise(sink => { sink.OnProgress(50); sink.OnError(5, "no driver"); sink.OnWarning(3, "reboot later"); });
        // Four sinks were advised in the order progress, error, warning, question. Only the
        // question sink has a handler that answers, which gives 0, 0, 0, 6.
        var answers = setup.Ask(sink => sink.OnQuestion("Replace the printer?"));

        Assert.Equal(new[] { "Progress 50", "Error 5 no driver", "Warning 3 reboot later", "Question Replace the printer?" }, log);
        Assert.Equal(new[] { 0, 0, 0, 6 }, answers);

        events.OnQuestion -= Question;
        // With the question sink unadvised, the three sinks left each answer 0.
        Assert.Equal(new[] { 0, 0, 0 }, setup.Ask(sink => sink.OnQuestion("Again?")));

        Assert.Throws<PlatformNotSupportedException>(() => ((IDisposable)events).Dispose());
        Assert.Equal(0, setup.SinkCount);
    }

    [Fact]
    public void The_provider_asks_for_the_setup_events_connection_point()
    {
        // This container's sink is _IMTDEvents, so the setup events' IID does not match and the
        // add is refused.
        var events = new ConnectionPointStandIn<MTD_CORELib._IMTDEvents>().Connect<_IMTDSetupEvents_Event>();

        var refused = Assert.Throws<COMException>(() => events.OnProgress += Progress);
        Assert.Equal(unchecked((int)0x80040200), refused.HResult);
        // Removing after the refused add is expected not to throw.
        events.OnProgress -= Progress;
    }

    [Fact]
    public void A_handler_added_twice_runs_twice_and_one_remove_takes_away_one()
    {
        events.OnProgress += Progress;
        events.OnProgress += Progress;
        setup.Raise(sink => sink.OnProgress(10));

        events.OnProgress -= Progress;
        setup.Raise(sink => sink.OnProgress(20));

        // Two sinks log "Progress 10" twice. After one remove, the single sink left logs "Progress
        // 20".
        Assert.Equal(new[] { "Progress 10", "Progress 10", "Progress 20" }, log);
        Assert.Equal(1, setup.SinkCount);
    }

    [Fact]
    public void Removing_before_any_add_or_an_unknown_or_null_handler_changes_nothing()
    {
        events.OnProgress -= Progress;
        events.OnQuestion += Question;
        events.OnProgress += Progress;

        // A new lambda is not equal to Progress, so nothing is removed.
        events.OnProgress -= percents => log.Add("other");
        events.OnProgress -= null;
        events.OnQuestion -= null;
        setup.Raise(sink => sink.OnProgress(30));

        Assert.Equal(new[] { "Progress 30" }, log);
        // The question and progress sinks both stay advised.
        Assert.Equal(2, setup.SinkCount);
    }

    [Fact]
    public void Removing_keeps_the_other_handlers_and_removing_the_last_unadvises_it_before_the_release()
    {
        events.OnQuestion += Question;
        events.OnProgress += Progress;

        events.OnQuestion -= Question;
        setup.Raise(sink => sink.OnProgress(70));
        Assert.Equal(new[] { "Progress 70" }, log);
        Assert.Equal(1, setup.SinkCount);

        // Releasing the connection point is the COM runtime's step, which this machine lacks.
        Assert.Throws<PlatformNotSupportedException>(() => events.OnProgress -= Progress);
        // The count is zero although the removal threw, so the unadvise came before the release.
        Assert.Equal(0, setup.SinkCount);
    }

    [Fact]
    public void Dispose_before_any_add_does_nothing()
    {
        ((IDisposable)events).Dispose();

        Assert.Equal(0, setup.SinkCount);
    }
}
