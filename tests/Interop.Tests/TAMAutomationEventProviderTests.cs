/*
 * Checks the generated event providers of the automation interop assembly against the managed
 * connection points. Handlers without arguments, with value arguments and with ref arguments are
 * each advised as their own sink, reached when the point fires, and unadvised by -= or Dispose. A
 * last test scans every type in the assembly and requires each source interface named in its
 * ComSourceInterfaces attribute to resolve to a type there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using torneTec.TAMAutomation;
using Xunit;

namespace Interop.Tests
{
    public class TAMAutomationEventProviderTests
    {
        [Fact]
        public void ExecutionEventsWithoutArgumentsAreAdvisedForwardedAndUnadvised()
        {
            var container = new ConnectionPointContainer();
            ConnectionPoint point = container.For<_IADExecutionEvents>();
            _IADExecutionEvents_Event events = container.Provider<_IADExecutionEvents_Event>();
            var seen = new List<string>();
            _IADExecutionEvents_ShouldExecutionBeStoppedEventHandler first = () => seen.Add("first");
            events.ShouldExecutionBeStopped += first;
            events.ShouldExecutionBeStopped += () => seen.Add("second");
            Assert.Equal(2, point.Sinks.Count);

            // Both sinks receive the first fire, but only the second does after first is removed,
            // which gives first, second, second.
            point.Fire<_IADExecutionEvents>(sink => sink.ShouldExecutionBeStopped());
            events.ShouldExecutionBeStopped -= first;
            Assert.Single(point.Sinks);
            point.Fire<_IADExecutionEvents>(sink => sink.ShouldExecutionBeStopped());
            Assert.Equal(new[] { "first", "second", "second" }, seen);

            ((IDisposable)events).Dispose();
            Assert.Empty(point.Sinks);
        }

        [Fact]
        public void BlocksEventsWithValueArgumentsAreAdvisedForwardedAndUnadvised()
        {
            var container = new ConnectionPointContainer();
            ConnectionPoint point = container.For<_IADBlocksEvents>();
            _IADBlocksEvents_Event events = container.Provider<_IADBlocksEvents_Event>();
            var seen = new List<string>();
            _IADBlocksEvents_OnAddEventHandler first = (block, position) => seen.Add("added " + block + " at " + position);
            events.OnAdd += first;
            // The OnAdd and OnRemove handlers use separate sinks, so removing the OnAdd one leaves
            // the OnRemove sink advised.
            events.OnRemove += block => seen.Add("removed " + block);
            Assert.Equal(2, point.Sinks.Count);

            point.Fire<_IADBlocksEvents>(sink => sink.OnAdd("Block1", 3));
            point.Fire<_IADBlocksEvents>(sink => sink.OnRemove("Block2"));
            events.OnAdd -= first;
            Assert.Single(point.Sinks);
            // With its handler gone, this fire reaches no handler, so nothing is added to seen.
            point.Fire<_IADBlocksEvents>(sink => sink.OnAdd("Block3", 4));
            Assert.Equal(new[] { "added Block1 at 3", "removed Block2" }, seen);

            ((IDisposable)events).Dispose();
            Assert.Empty(point.Sinks);
        }

        [Fact]
        public void ApplicationEventsWithRefArgumentsHandBackTheHandlersAnswer()
        {
            var container = new ConnectionPointContainer();
            ConnectionPoint point = container.For<_IADApplicationEvents>();
            _IADApplicationEvents_Event events = container.Provider<_IADApplicationEvents_Event>();
            var seen = new List<string>();
            // The handler writes to its ref parameter; the assertion below shows the value travels
            // back through the sink to the caller's variable.
            _IADApplicationEvents_OnProjectCreateEventHandler refuse = (string name, ref bool cancel) => { seen.Add("create " + name); cancel = true; };
            events.OnProjectCreate += refuse;
            events.OnProjectOpen += (string name, ref bool cancel) => seen.Add("open " + name + " " + cancel);
            Assert.Equal(2, point.Sinks.Count);

            bool cancelled = false;
            point.Fire<_IADApplicationEvents>(sink => sink.OnProjectCreate("Project1", ref cancelled));
            Assert.True(cancelled);
            // cancelled is still true from the create event, and the open handler records True, so
            // a ref argument also carries the caller's value in.
            point.Fire<_IADApplicationEvents>(sink => sink.OnProjectOpen("Project2", ref cancelled));
            events.OnProjectCreate -= refuse;
            Assert.Single(point.Sinks);
            cancelled = false;
            // cancelled was reset just before, so if it stays false the removed handler was not
            // called.
            point.Fire<_IADApplicationEvents>(sink => sink.OnProjectCreate("Project3", ref cancelled));
            Assert.False(cancelled);
            Assert.Equal(new[] { "create Project1", "open Project2 True" }, seen);

            ((IDisposable)events).Dispose();
            Assert.Empty(point.Sinks);
        }

        [Fact]
        public void EverySourceInterfaceACoclassNamesIsInTheAssembly()
        {
            Assembly assembly = typeof(_IADElementEvents).Assembly;
            // ComSourceInterfaces stores its interface names as one string separated by null
            // characters; empty entries after the last separator are dropped.
            IEnumerable<string> unresolved = assembly.GetTypes()
                .SelectMany(type => type.GetCustomAttributes<ComSourceInterfacesAttribute>())
                .SelectMany(sources => sources.Value.Split(new[] { '\0' }, StringSplitOptions.RemoveEmptyEntries))
                .Where(name => assembly.GetType(name) == null);
            Assert.Empty(unresolved);
        }
    }
}
