// Stand-in for what these Linux machines lack: the COM component's event side (its connection
// point container and the connection point of one sink interface) and the COM runtime's step that
// creates the event provider named by an event interface's [ComEventInterface] over a component.
// Not the component and not the runtime: it answers nothing of its own, every event and argument
// comes from its caller.
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Stubs;

public sealed class ConnectionPointStandIn<TSink> : IConnectionPointContainer, IConnectionPoint where TSink : class
{
    const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

    readonly List<(int Cookie, TSink Sink)> sinks = new();
    int lastCookie;

    public int SinkCount => sinks.Count;

    /// <summary>The COM runtime's hookup: the provider that TEvents names, over this component.</summary>
    public TEvents Connect<TEvents>() where TEvents : class
    {
        var provider = typeof(TEvents).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
        return (TEvents)Activator.CreateInstance(provider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { this }, null);
    }

    /// <summary>Calls an event method on every advised sink, in the order they were advised.</summary>
    public void Raise(Action<TSink> call)
    {
        foreach (var (_, sink) in sinks.ToArray())
            call(sink);
    }

    /// <summary>Calls an event method that answers on every advised sink and returns the answers.</summary>
    public List<TAnswer> Ask<TAnswer>(Func<TSink, TAnswer> call) => sinks.ToArray().Select(s => call(s.Sink)).ToList();

    public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
    {
        if (riid != typeof(TSink).GUID)
            throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
        ppCP = this;
    }

    public void Advise(object pUnkSink, out int pdwCookie)
    {
        pdwCookie = ++lastCookie;
        sinks.Add((pdwCookie, (TSink)pUnkSink));
    }

    public void Unadvise(int dwCookie)
    {
        int index = sinks.FindIndex(s => s.Cookie == dwCookie);
        if (index < 0)
            throw new COMException("No sink with cookie " + dwCookie, CONNECT_E_NOCONNECTION);
        sinks.RemoveAt(index);
    }

    public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();
    public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();
    public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();
    public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
}
