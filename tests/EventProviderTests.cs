using System.Collections.Generic;
using GaldaNo;
using Stubs;
using Xunit;

public class EventProviderTests
{
    /// <summary>
    /// xUnit builds a new instance per test, so each test starts with a fresh control and an empty
    /// list.
    /// </summary>
    private readonly GaldaNoControl control = new GaldaNoControl();

    private readonly List<string> arrived = new List<string>();

    [Fact]
    public void EachEventReachesItsHandlersByDispId()
    {
        IGaldaNoEvents_EventProvider events = new IGaldaNoEvents_EventProvider(this.control);
        events.OnActivate += () => this.arrived.Add("OnActivate");
        events.OnClick += () => this.arrived.Add("OnClick");
        // Both OnClick handlers run, in the order they were added.
        events.OnClick += () => this.arrived.Add("OnClick again");
        events.OnCreate += () => this.arrived.Add("OnCreate");
        events.OnDblClick += () => this.arrived.Add("OnDblClick");
        events.OnDestroy += () => this.arrived.Add("OnDestroy");
        events.OnDeactivate += () => this.arrived.Add("OnDeactivate");
        events.OnKeyPress += (ref short key) => this.arrived.Add("OnKeyPress " + key);
        events.OnResize += () => this.arrived.Add("OnResize");
        events.OnPaint += () => this.arrived.Add("OnPaint");

        foreach (int dispId in new[] { 201, 202, 203, 204, 205, 206, 208, 210 })
        {
            this.control.Fire(dispId);
        }
        // Key press is fired on its own because its handler takes a ref short, so "OnKeyPress 65"
        // is expected last even though it was subscribed earlier.
        this.control.Fire(207, (short)65);

        Assert.Equal(new[] { "OnActivate", "OnClick", "OnClick again", "OnCreate", "OnDblClick", "OnDestroy", "OnDeactivate", "OnResize", "OnPaint", "OnKeyPress 65" }, this.arrived);
    }

    [Fact]
    public void KeyWrittenByHandlerGoesBackToControl()
    {
        IGaldaNoEvents_EventProvider events = new IGaldaNoEvents_EventProvider(this.control);
        events.OnKeyPress += (ref short key) => key = 88;

        // The handler overwrites the ref argument, so element 0 of what Fire returns must read 88
        // rather than the 97 passed in.
        Assert.Equal((short)88, this.control.Fire(207, (short)97)[0]);
    }

    [Fact]
    public void RemovedHandlerStopsWhileOthersGoOn()
    {
        IGaldaNoEvents_EventProvider events = new IGaldaNoEvents_EventProvider(this.control);
        IGaldaNoEvents_OnClickEventHandler first = () => this.arrived.Add("first");
        IGaldaNoEvents_OnClickEventHandler second = () => this.arrived.Add("second");
        events.OnClick += first;
        events.OnClick += second;

        events.OnClick -= second;
        // Removing null from an event with no handlers must not throw or disturb OnClick.
        events.OnDblClick -= null;
        this.control.Fire(202);

        Assert.Equal(new[] { "first" }, this.arrived);
    }
}
