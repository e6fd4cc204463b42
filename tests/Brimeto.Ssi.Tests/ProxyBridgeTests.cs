using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Xunit;

namespace Brimeto.Ssi.Tests
{
    // 008's ListenerBridgeContainer: one native listener serves every handler of an event, and its events are queued.
    public class ProxyBridgeTests
    {
        private class Args : EventArgs { public int N; }

        private class Listener : IListenerBridge<Args>
        {
            public IEventInvokeQueue<Args> EventInvokeQueue { get; set; }
            public EventHandler<Args> EventHandler { get; set; }
        }

        [Fact]
        public void KeepsOneNativeListenerWhileAnyHandlerRemains()
        {
            var added = new List<Listener>();
            var removed = new List<Listener>();
            var container = new ListenerBridgeContainer<Args, Listener>(null, added.Add, removed.Add);
            var calls = new BlockingCollection<string>();
            EventHandler<Args> a = (s, e) => calls.Add("a"), b = (s, e) => calls.Add("b");
            container.Add(a);
            container.Add(b);
            Assert.Single(added);
            added[0].EventInvokeQueue.Enqueue(new Args());
            Assert.Equal(new[] { "a", "b" }, Enumerable.Range(0, 2).Select(i => calls.TryTake(out var c, 5000) ? c : null));
            container.Remove(a);
            Assert.Empty(removed);
            container.Remove(b);
            Assert.Equal(added, removed);
        }

        [Fact]
        public void DeliversABurstInTheOrderRaisedToASlowHandler()
        {
            var added = new List<Listener>();
            var container = new ListenerBridgeContainer<Args, Listener>(null, added.Add, l => { });
            var calls = new BlockingCollection<int>();
            container.Add((s, e) => { System.Threading.Thread.Sleep(3); calls.Add(e.N); });
            for (int i = 0; i < 40; i++)
            {
                added[0].EventInvokeQueue.Enqueue(new Args { N = i });
            }
            Assert.Equal(Enumerable.Range(0, 40), Enumerable.Range(0, 40).Select(i => calls.TryTake(out var n, 5000) ? n : -1));
        }
    }
}
