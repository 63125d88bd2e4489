using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using ServerLib;
using ServerLib.Stubs;
using Xunit;

public class ToolkitEventsTests
{
    readonly ToolkitStandIn toolkit = new ToolkitStandIn();

    // As the runtime does for a toolkit object: the provider that _IToolkitEvents_Event names,
    // created over the object's connection point container.
    static _IToolkitEvents_Event Connect(object container)
    {
        var providerType = typeof(_IToolkitEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
        return (_IToolkitEvents_Event)Activator.CreateInstance(providerType, container);
    }

    // Counts the provider's requests for the connection point, and refuses them while told to.
    class Container : IConnectionPointContainer
    {
        readonly ToolkitStandIn server;
        public int Asked;
        public bool Refuse;

        public Container(ToolkitStandIn server) { this.server = server; }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            // The request is counted before the refusal check, so a refused request counts too.
            // One refusal followed by one success gives Asked a value of 2.
            Asked++;
            if (Refuse) throw new COMException("refused", unchecked((int)0x80040200));
            server.FindConnectionPoint(ref riid, out ppCP);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();
    }

    [Fact]
    public void AttachedHandlerGetsTheServersCallbackWithItsArgument()
    {
        var events = Connect(toolkit);
        var got = new List<uint>();
        events.OnInstallStart += m => got.Add(m);

        toolkit.Install(5);

        Assert.Equal(new uint[] { 5 }, got);
    }

    [Fact]
    public void ConnectionPointIsAskedForOnceAndEachHandlerGetsItsOwnSinkAndCookie()
    {
        var container = new Container(toolkit);
        var events = Connect(container);
        events.OnInstallStart += m => { };
        events.OnRemoveStart += m => { };

        // Two handlers on different events cause only one request, yet they leave two advised
        // sinks that are distinct objects with distinct cookies.
        Assert.Equal(1, container.Asked);
        Assert.Equal(2, toolkit.Connections.Count);
        Assert.NotSame(toolkit.Connections.Values.First(), toolkit.Connections.Values.Last());
    }

    [Fact]
    public void DetachingOneHandlerUnadvisesOnlyItsCookieAndTheOthersStillFire()
    {
        var events = Connect(toolkit);
        var got = new List<string>();
        _IToolkitEvents_OnInstallStartEventHandler first = m => got.Add("first");
        events.OnInstallStart += first;
        // Single succeeds because only one handler is attached at this point. The cookie is
        // captured before the second attach adds another.
        int firstCookie = toolkit.Connections.Keys.Single();
        events.OnInstallStart += m => got.Add("second");

        events.OnInstallStart -= first;
        toolkit.Install(5);

        Assert.DoesNotContain(firstCookie, toolkit.Connections.Keys);
        Assert.Single(toolkit.Connections);
        Assert.Equal(new[] { "second" }, got);
    }

    [Fact]
    public void DetachingAHandlerNeverAttachedChangesNothing()
    {
        var container = new Container(toolkit);
        var events = Connect(container);

        events.OnInstallStart -= m => { };
        // Zero requests shows that a detach with nothing attached does not even fetch the
        // connection point.
        Assert.Equal(0, container.Asked);

        events.OnInstallStart += m => { };
        // Each lambda here is a new delegate that is not equal to the attached one, so neither
        // remove cuts anything, including the remove on another event.
        events.OnInstallStart -= m => { };
        events.OnRemoveStart -= m => { };
        Assert.Single(toolkit.Connections);
    }

    [Fact]
    public void SameHandlerAttachedTwiceNeedsTwoDetaches()
    {
        var events = Connect(toolkit);
        int calls = 0;
        _IToolkitEvents_OnInstallStartEventHandler handler = m => calls++;
        events.OnInstallStart += handler;
        events.OnInstallStart += handler;
        // This extra handler keeps one connection alive after both OnInstallStart detaches, so the
        // last-detach release, which throws off Windows, is never reached.
        events.OnRemoveStart += m => { };

        events.OnInstallStart -= handler;
        toolkit.Install(5);
        Assert.Equal(1, calls);

        events.OnInstallStart -= handler;
        toolkit.Install(5);
        // Calls stays at 1: the first Install ran the one remaining copy, and after the second
        // detach nothing runs.
        Assert.Equal(1, calls);
    }

    [Fact]
    public void DetachingTheLastHandlerUnadvisesItBeforeTheRelease()
    {
        var events = Connect(toolkit);
        _IToolkitEvents_OnInstallStartEventHandler handler = m => { };
        events.OnInstallStart += handler;

        // Releasing the connection point needs Windows COM.
        Assert.Throws<PlatformNotSupportedException>(() => events.OnInstallStart -= handler);
        // The sink was unadvised before the release threw, so Connections is already empty.
        Assert.Empty(toolkit.Connections);
    }

    [Fact]
    public void DisposeUnadvisesEverySink()
    {
        var events = Connect(toolkit);
        events.OnInstallStart += m => { };
        events.OnUqiNotOnSystem += (ref ushort u) => { };

        Assert.Throws<PlatformNotSupportedException>(() => ((IDisposable)events).Dispose());
        Assert.Empty(toolkit.Connections);
    }

    [Fact]
    public void UqiThatAHandlerWritesComesBackToTheServer()
    {
        var events = Connect(toolkit);
        events.OnUqiNotOnSystem += (ref ushort u) => u = 7;
        ushort uqi = 18;

        toolkit.GetTokenSetting(ref uqi);

        Assert.Equal(7, uqi);
    }

    [Fact]
    public void SMBIOSPromptResponseComesFromTheHandlerElseStaysAsTheServerGaveIt()
    {
        var events = Connect(toolkit);
        events.OnSMBIOSPrompt += (string prompt, out string response) => response = "answer to " + prompt;
        events.OnInstallStart += m => { };
        // The test takes the first-advised sink to be the one for OnSMBIOSPrompt. The second sink
        // belongs to OnInstallStart and has no prompt handler.
        var sinks = toolkit.Connections.Values.ToArray();

        string answered = "server's", unanswered = "server's";
        sinks[0].OnSMBIOSPrompt("prompt", ref answered);
        sinks[1].OnSMBIOSPrompt("prompt", ref unanswered);

        Assert.Equal("answer to prompt", answered);
        Assert.Equal("server's", unanswered);
    }

    [Fact]
    public void CallbackWhoseEventHasNoHandlerIsDropped()
    {
        var events = Connect(toolkit);
        int calls = 0;
        events.OnInstallStart += m => calls++;

        // Remove fires only OnRemoveStart and OnRemoveSuccess, and the attached sink has no
        // handler for either, so calls stays at 0.
        toolkit.Remove(5);

        Assert.Equal(0, calls);
    }

    [Fact]
    public void HandlersExceptionReachesTheServersCall()
    {
        var events = Connect(toolkit);
        events.OnRemoveSuccess += m => throw new InvalidOperationException("handler failed");

        var thrown = Assert.Throws<InvalidOperationException>(() => toolkit.Remove(5));
        Assert.Equal("handler failed", thrown.Message);
    }

    [Fact]
    public void RefusedConnectionPointFailsTheAttachAndTheNextAttachAsksAgain()
    {
        var container = new Container(toolkit) { Refuse = true };
        var events = Connect(container);
        var got = new List<uint>();

        // The refused request throws COMException out of the += itself, and no sink is advised.
        Assert.Throws<COMException>(() => events.OnInstallStart += m => got.Add(m));
        Assert.Empty(toolkit.Connections);

        container.Refuse = false;
        events.OnInstallStart += m => got.Add(m);
        toolkit.Install(5);

        // The count is 2: the refused request plus the retry made by the next attach.
        Assert.Equal(2, container.Asked);
        Assert.Equal(new uint[] { 5 }, got);
    }
}
