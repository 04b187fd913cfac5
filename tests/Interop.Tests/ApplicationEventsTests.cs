/*
 * Tests that the application event provider turns each added handler into its own advised sink on
 * the managed connection point. Fired events must reach the handlers still attached, with their
 * arguments, and sinks must be unadvised when handlers are removed or the provider is disposed.
 */
using System;
using System.Collections.Generic;
using torneTec.AutomationDeskFrameAutomationLib;
using Xunit;

namespace Interop.Tests
{
    public class ApplicationEventsTests
    {
        [Fact]
        public void HandlersAreAdvisedReachedWithTheirArgumentsAndUnadvised()
        {
            var container = new ConnectionPointContainer();
            ConnectionPoint point = container.For<_ApplicationEvents>();
            _ApplicationEvents_Event events = container.Provider<_ApplicationEvents_Event>();
            var seen = new List<string>();
            _ApplicationEvents_WindowPosChangedEventHandler first = lWnd => seen.Add("first " + lWnd);
            events.WindowPosChanged += first;
            events.WindowPosChanged += lWnd => seen.Add("second " + lWnd);
            events.Started += () => seen.Add("started");
            // Each += advises a separate sink, so two WindowPosChanged handlers and one Started
            // handler make three.
            Assert.Equal(3, point.Sinks.Count);

            point.Fire<_ApplicationEvents>(sink => sink.WindowPosChanged(42));
            point.Fire<_ApplicationEvents>(sink => sink.Started());
            // Removing a handler unadvises only the sink made for that delegate instance, which is
            // why this handler is kept in a variable.
            events.WindowPosChanged -= first;
            Assert.Equal(2, point.Sinks.Count);
            point.Fire<_ApplicationEvents>(sink => sink.WindowPosChanged(7));

            Assert.Equal(new[] { "first 42", "second 42", "started", "second 7" }, seen);
        }

        [Fact]
        public void DisposeUnadvisesAllSinks()
        {
            var container = new ConnectionPointContainer();
            ConnectionPoint point = container.For<_ApplicationEvents>();
            _ApplicationEvents_Event events = container.Provider<_ApplicationEvents_Event>();
            events.Quitting += () => { };
            events.ClosedMultipleDocuments += () => { };
            Assert.Equal(2, point.Sinks.Count);

            ((IDisposable)events).Dispose();

            Assert.Empty(point.Sinks);
        }
    }
}
