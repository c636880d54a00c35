/*
 * These tests drive the static state manager through the context hooks on the host's app object.
 * Every load and save it raises is recorded in order as text in the form "event session hint".
 * Each test starts with browser nodes registered for contexts 1 and 2 only. One test traces
 * session switching and teardown, one follows a session browser until its context is destroyed,
 * and one checks that a context with no browser node is refused.
 */
using System;
using System.Collections.Generic;
using PlatformExtension;
using Xunit;

namespace Tests.PlatformExtension
{
    public class StateManagerTests : HostedTest
    {
        private readonly List<string> seen = new List<string>();

        public StateManagerTests()
        {
            // Only contexts 1 and 2 get browser nodes; context 3 in the refusal test has none.
            this.Host.AddBrowser(1);
            this.Host.AddBrowser(2);
            // Recording both events in one list lets the final assertion check their order as well
            // as their content.
            PlatformApplicationBase.StateManager.LoadState += (state, hint) => this.seen.Add("load " + state.SessionId + " " + hint);
            PlatformApplicationBase.StateManager.SaveState += (state, hint) => this.seen.Add("save " + state.SessionId + " " + hint);
        }

        private void Context(string hook, long id)
        {
            // The context ID is handed to the hook as a double.
            this.Host.App.Invoke(hook, (double)id);
        }

        [Fact]
        public void ContextsLoadAndSaveTheirSessionsInOrder()
        {
            this.Context("CreateContext", 1);
            this.Context("ActivateContext", 1);
            this.Context("CreateContext", 2);
            this.Context("ActivateContext", 2);
            // Going back to session 1 after 2 saves 2 and reloads 1 with the hint Reactivated;
            // activating the already active session 1 again records nothing.
            this.Context("ActivateContext", 1);
            this.Context("ActivateContext", 1);
            // ID 9 was never created, so activating it records nothing and session 1 stays active.
            this.Context("ActivateContext", 9);
            Assert.Equal(1, PlatformApplicationBase.StateManager.ActiveSession.SessionId);

            // Destroying the active context saves it with SessionBeingDestroyed and leaves no
            // active session; DestroyInstance then saves the remaining session 2 the same way.
            this.Context("DestroyContext", 1);
            Assert.Null(PlatformApplicationBase.StateManager.ActiveSession);
            this.Host.App.Invoke("DestroyInstance");

            Assert.Equal(new[]
            {
                "load 1 Activation", "save 1 SessionDeactivating", "load 2 Activation",
                "save 2 SessionDeactivating", "load 1 Reactivated", "save 1 SessionBeingDestroyed", "save 2 SessionBeingDestroyed",
            }, this.seen);
        }

        [Fact]
        public void SessionBrowserGetsTabEventsUntilItsContextIsDestroyed()
        {
            this.Context("CreateContext", 2);
            this.Context("ActivateContext", 2);
            WebBrowser browser = PlatformApplicationBase.StateManager.ActiveSession.Browser;
            var loaded = new List<string>();
            browser.DocumentComplete += (title, url, top) => loaded.Add(url);

            browser.Navigate("http://127.0.0.1/start");
            Assert.Equal(new[] { "http://127.0.0.1/start" }, loaded);
            Assert.Equal("http://127.0.0.1/start", browser.GetUrl());
            // Only http URLs are taken: the ftp scheme gives ArgumentException, an empty URL
            // ArgumentNullException, and a header array holding a lone name ArgumentException.
            Assert.Throws<ArgumentException>(() => browser.Navigate("ftp://127.0.0.1/"));
            Assert.Throws<ArgumentNullException>(() => browser.Navigate(string.Empty));
            Assert.Throws<ArgumentException>(() => browser.AddCustomHeaders(new object[] { "X-A" }));

            this.Context("DestroyContext", 2);
            // Destroying the context leaves no events registered with the host, and the browser no
            // longer reports a URL.
            Assert.Equal(0, this.Host.EventManager.Count);
            Assert.Null(browser.GetUrl());
        }

        [Fact]
        public void ContextWithoutABrowserNodeIsRefused()
        {
            // Context 3 has no browser node, so creating it throws; activating it afterwards finds
            // no session, and no load or save is raised.
            Assert.Throws<InvalidOperationException>(() => this.Context("CreateContext", 3));
            this.Context("ActivateContext", 3);
            Assert.Null(PlatformApplicationBase.StateManager.ActiveSession);
            Assert.Empty(this.seen);
        }
    }
}
