/*
 * Tests request dispatch with a recording Handler stub that logs each request it gets and returns
 * a settable answer. The tests check four things: handlers are asked in registration order until
 * one accepts, a RequestManager can be nested as a handler, facility, command and info reach the
 * handler unchanged, and removed handlers are not asked.
 */
using System.Collections.Generic;
using Xunit;

namespace RequestCenter.Tests
{
    class Handler : IRequestHandler
    {
        /// <summary>
        /// Answer returned for every request; tests can flip it partway through to change the
        /// outcome.
        /// </summary>
        public bool Takes;
        public List<IRequest> Asked = new List<IRequest>();

        public bool HandleRequest(IRequest request)
        {
            Asked.Add(request);
            return Takes;
        }
    }

    public class RequestManagerTests
    {
        [Fact]
        public void FirstHandlerThatTakesEndsTheRequest()
        {
            Handler declines = new Handler();
            Handler takes = new Handler() { Takes = true };
            Handler after = new Handler();
            RequestManager nested = new RequestManager();
            nested.RegisterHandler(declines);
            // A RequestManager is itself a handler, so the nested one asks declines before the
            // shared manager moves on to takes.
            RequestCenter.Manager.RegisterHandler(nested);
            RequestCenter.Manager.RegisterHandler(takes);
            RequestCenter.Manager.RegisterHandler(after);

            Assert.True(RequestCenter.Manager.HandleRequest(new Request()));
            Assert.Single(declines.Asked);
            // after is never reached because takes accepted first.
            Assert.Empty(after.Asked);
            takes.Takes = false;
            // With takes now declining, every handler refuses and the shared manager reports
            // false.
            Assert.False(RequestCenter.Manager.HandleRequest(new Request()));
        }

        [Fact]
        public void SendsFacilityCommandAndInfo()
        {
            Handler handler = new Handler();
            RequestManager manager = new RequestManager();
            manager.RegisterHandler(handler);
            Dictionary<string, string> info = new Dictionary<string, string>();

            manager.HandleRequest("disk", "mount", info);
            Assert.Equal("disk", handler.Asked[0].Facility);
            Assert.Equal("mount", handler.Asked[0].Command);
            // Assert.Same requires the very same dictionary instance, so info is passed along by
            // reference rather than copied.
            Assert.Same(info, handler.Asked[0].Info);
        }

        [Fact]
        public void RemovedHandlerIsNotAsked()
        {
            Handler handler = new Handler();
            RequestManager manager = new RequestManager();
            manager.RegisterHandler(handler);
            manager.RemoveHandler(handler);

            manager.HandleRequest(new Request());
            Assert.Empty(handler.Asked);
        }
    }
}
