/*
 * Keeps one SessionState per session id, tracks which one is active, and raises SaveState and
 * LoadState so the host can store and restore per-session data. CreateNewSession registers a state
 * and forwards its browser's toolbar, theater-mode and catastrophic-UI events through this
 * manager's own events. DestroySession and DestroyAllSessions raise a save with
 * SessionBeingDestroyed, then unhook those forwarders and dispose the state. ActivateSession saves
 * the outgoing active state as SessionDeactivating before loading the new one. An active id of 0
 * is the value used when nothing is active.
 */
namespace PlatformExtension
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Provides basic mechanism for recording and restoring session state data when
    /// hosting application wants use it.
    /// </summary>
    public class StateManager
    {
        public enum SaveHint
        {
            SessionDeactivating,
            SessionBeingDestroyed
        }

        public enum LoadHint
        {
            Prefetch,
            Activation,
            Reactivated
        }

        public delegate void SaveStateEventHandler(SessionState state, SaveHint hint);
        public delegate void LoadStateEventHandler(SessionState state, LoadHint hint);

        //
        // Internal data
        //
        private long activeSessionId = 0;
        /// <summary>
        /// A second CreateNewSession with an id already in the map replaces the stored entry.
        /// </summary>
        private Dictionary<long, SessionState> statesMap = new Dictionary<long, SessionState>();

        // callback events. Raised when sessions are activated, deactivated
        // and destroyed.
        public event SaveStateEventHandler SaveState;
        public event LoadStateEventHandler LoadState;

        internal StateManager()
        {

        }

        /// <summary>
        /// Gets the current session of the SFH
        /// </summary>
        public SessionState ActiveSession
        {
            get
            {

                SessionState activeState = null;
                // Yields null when nothing is stored under the active id, for example before any
                // activation or after the active session was destroyed.
                statesMap.TryGetValue(activeSessionId, out activeState);
                return activeState;
            }
        }

        /// <summary>
        /// Creates a new session and hooks up its browser events.
        /// </summary>
        /// <param name="sessionId"></param>
        /// <param name="parentWindow">parent Window handle of the session</param>
        /// <param name="frameWindow">frame window handle of this session</param>
        public void CreateNewSession(long sessionId, long parentWindow, long frameWindow)
        {
            SessionState state = new SessionState(sessionId, parentWindow, frameWindow);
            // DisposeState removes these same four handlers; the new delegates it builds compare
            // equal because they have the same target and method.
            state.Browser.ToolbarHidden += new Action(RaiseToolbarHidden);
            state.Browser.ToolbarVisible += new Action(RaiseToolbarVisible);
            state.Browser.CatastrophicUIVisible += new Action(RaiseCatastrophicUIVisible);
            state.Browser.TheaterMode += new Action(RaiseTheaterModeVisible);
            statesMap[sessionId] = state;
        }

        /// <summary>
        /// Destroy sesssion with the appropriate event raised
        /// </summary>
        /// <param name="sessionId"></param>
        public void DestroySession(long sessionId)
        {
            SessionState state = null;
            if (statesMap.TryGetValue(sessionId, out state))
            {
                // The save is raised before disposal so handlers still receive a live state.
                this.RaiseSaveState(state, SaveHint.SessionBeingDestroyed);
                DisposeState(state);

                statesMap.Remove(sessionId);
            }
            // This runs even when the id had no stored state.
            if (sessionId == this.activeSessionId)
            {
                activeSessionId = 0;
            }
        }

        /// <summary>
        /// Activate a session. Session deactivation and activation events are fired.
        /// </summary>
        /// <param name="sessionId"></param>
        public void ActivateSession(long sessionId)
        {
            // Re-activating the current session raises neither a save nor a load.
            if (activeSessionId == sessionId)
            {
                return;
            }

            SessionState newActiveState = null;
            statesMap.TryGetValue(sessionId, out newActiveState);
            // For an unknown id nothing changes: the previous session stays active and no events
            // fire.
            if (newActiveState != null)
            {
                SessionState curActiveState = null;
                statesMap.TryGetValue(activeSessionId, out curActiveState);
                if (curActiveState != null)
                {
                    this.RaiseSaveState(curActiveState, SaveHint.SessionDeactivating);
                }
                // The first activation of a state gives Activation and sets LoadedOnce. Take A,
                // then B, then A again: A gets Activation, B gets Activation, and A then gets
                // Reactivated. Prefetch is never chosen here.
                LoadHint hint = LoadHint.Activation;
                if (newActiveState.LoadedOnce)
                {
                    hint = LoadHint.Reactivated;
                }
                else
                {
                    newActiveState.LoadedOnce = true;
                }
                // The id is set before LoadState is raised, so handlers reading ActiveSession see
                // the new session.
                activeSessionId = sessionId;
                this.RaiseLoadState(newActiveState, hint);
            }
        }

        /// <summary>
        /// Destroys all sessions, firing the save event for each.
        /// </summary>
        internal void DestroyAllSessions()
        {
            foreach (SessionState state in statesMap.Values)
            {
                this.RaiseSaveState(state, SaveHint.SessionBeingDestroyed);
                DisposeState(state);
            }
            // activeSessionId is left as is, but ActiveSession returns null afterwards because the
            // map is empty.
            statesMap.Clear();
        }

        internal void Dispose()
        {
            this.DestroyAllSessions();
        }

        private void RaiseSaveState(SessionState state, SaveHint hint)
        {
            // With no subscribers, or with a null state, nothing is raised.
            if (state != null && this.SaveState != null)
            {
                this.SaveState(state, hint);
            }
        }

        private void RaiseLoadState(SessionState state, LoadHint hint)
        {
            if (state != null && this.LoadState != null)
            {
                this.LoadState(state, hint);
            }
        }

        private void DisposeState(SessionState state)
        {
            state.Browser.ToolbarHidden -= new Action(RaiseToolbarHidden);
            state.Browser.ToolbarVisible -= new Action(RaiseToolbarVisible);
            state.Browser.CatastrophicUIVisible -= new Action(RaiseCatastrophicUIVisible);
            state.Browser.TheaterMode -= new Action(RaiseTheaterModeVisible);
            state.Dispose();
        }

        #region Toolbar events
        /// <summary>
        /// The empty default delegates let the raise methods below invoke these events without a
        /// null check.
        /// </summary>
        public event Action ToolbarHidden = delegate { };
        public event Action ToolbarVisible = delegate { };
        public event Action CatastrophicUIVisible = delegate { };
        public event Action TheaterModeVisible = delegate { };
        private void RaiseToolbarHidden()
        {
            ToolbarHidden();
        }
        private void RaiseToolbarVisible()
        {
            ToolbarVisible();
        }
        private void RaiseCatastrophicUIVisible()
        {
            CatastrophicUIVisible();
        }
        private void RaiseTheaterModeVisible()
        {
            TheaterModeVisible();
        }
        #endregion
    }
}
