namespace GaldaNo {
    /// <summary>
    /// Hidden from type-library browsers; with no class interface, COM reaches this object only
    /// through IGaldaNoEvents.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IGaldaNoEvents_SinkHelper : IGaldaNoEvents
    {
        public IGaldaNoEvents_OnActivateEventHandler m_OnActivateDelegate;

        public IGaldaNoEvents_OnClickEventHandler m_OnClickDelegate;

        public IGaldaNoEvents_OnCreateEventHandler m_OnCreateDelegate;

        public IGaldaNoEvents_OnDblClickEventHandler m_OnDblClickDelegate;

        public IGaldaNoEvents_OnDestroyEventHandler m_OnDestroyDelegate;

        public IGaldaNoEvents_OnDeactivateEventHandler m_OnDeactivateDelegate;

        public IGaldaNoEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;

        public IGaldaNoEvents_OnPaintEventHandler m_OnPaintDelegate;

        public IGaldaNoEvents_OnResizeEventHandler m_OnResizeDelegate;

        public int m_dwCookie;

        public void OnActivate()
        {
            // The null-conditional call drops the event when no handler is assigned, so every
            // handler field may stay null.
            this.m_OnActivateDelegate?.Invoke();
        }

        public void OnClick()
        {
            this.m_OnClickDelegate?.Invoke();
        }

        public void OnCreate()
        {
            this.m_OnCreateDelegate?.Invoke();
        }

        public void OnDblClick()
        {
            this.m_OnDblClickDelegate?.Invoke();
        }

        public void OnDestroy()
        {
            this.m_OnDestroyDelegate?.Invoke();
        }

        public void OnDeactivate()
        {
            this.m_OnDeactivateDelegate?.Invoke();
        }

        public void OnKeyPress(ref short Key)
        {
            // Key is passed by ref, so a value a handler writes to it goes back to the caller of
            // OnKeyPress.
            this.m_OnKeyPressDelegate?.Invoke(ref Key);
        }

        public void OnPaint()
        {
            this.m_OnPaintDelegate?.Invoke();
        }

        public void OnResize()
        {
            this.m_OnResizeDelegate?.Invoke();
        }

        /// <summary>
        /// Internal, so only this assembly can create a sink.
        /// </summary>
        internal IGaldaNoEvents_SinkHelper()
        {
            // Every event is ignored until its handler field is assigned.
            this.m_dwCookie = 0;
            this.m_OnActivateDelegate = null;
            this.m_OnClickDelegate = null;
            this.m_OnCreateDelegate = null;
            this.m_OnDblClickDelegate = null;
            this.m_OnDestroyDelegate = null;
            this.m_OnDeactivateDelegate = null;
            this.m_OnKeyPressDelegate = null;
            this.m_OnPaintDelegate = null;
            this.m_OnResizeDelegate = null;
        }
    }

    /// <summary>
    /// Joins the delegates to the control: every handler added gets a sink of its own, advised on
    /// the control's IGaldaNoEvents connection point under the cookie kept in the sink.
    /// </summary>
    public sealed class IGaldaNoEvents_EventProvider
    {
        private readonly System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private readonly System.Collections.Generic.List<IGaldaNoEvents_SinkHelper> m_aEventSinkHelpers = new System.Collections.Generic.List<IGaldaNoEvents_SinkHelper>();

        public IGaldaNoEvents_EventProvider(object pointContainer)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pointContainer;
        }

        public event IGaldaNoEvents_OnActivateEventHandler OnActivate
        {
            add { this.Advise(sink => sink.m_OnActivateDelegate = value); }
            remove { this.Unadvise(sink => sink.m_OnActivateDelegate?.Equals(value) == true); }
        }

        public event IGaldaNoEvents_OnClickEventHandler OnClick
        {
            add { this.Advise(sink => sink.m_OnClickDelegate = value); }
            remove { this.Unadvise(sink => sink.m_OnClickDelegate?.Equals(value) == true); }
        }

        public event IGaldaNoEvents_OnCreateEventHandler OnCreate
        {
            add { this.Advise(sink => sink.m_OnCreateDelegate = value); }
            remove { this.Unadvise(sink => sink.m_OnCreateDelegate?.Equals(value) == true); }
        }

        public event IGaldaNoEvents_OnDblClickEventHandler OnDblClick
        {
            add { this.Advise(sink => sink.m_OnDblClickDelegate = value); }
            remove { this.Unadvise(sink => sink.m_OnDblClickDelegate?.Equals(value) == true); }
        }

        public event IGaldaNoEvents_OnDestroyEventHandler OnDestroy
        {
            add { this.Advise(sink => sink.m_OnDestroyDelegate = value); }
            remove { this.Unadvise(sink => sink.m_OnDestroyDelegate?.Equals(value) == true); }
        }

        public event IGaldaNoEvents_OnDeactivateEventHandler OnDeactivate
        {
            add { this.Advise(sink => sink.m_OnDeactivateDelegate = value); }
            remove { this.Unadvise(sink => sink.m_OnDeactivateDelegate?.Equals(value) == true); }
        }

        public event IGaldaNoEvents_OnKeyPressEventHandler OnKeyPress
        {
            add { this.Advise(sink => sink.m_OnKeyPressDelegate = value); }
            remove { this.Unadvise(sink => sink.m_OnKeyPressDelegate?.Equals(value) == true); }
        }

        public event IGaldaNoEvents_OnPaintEventHandler OnPaint
        {
            add { this.Advise(sink => sink.m_OnPaintDelegate = value); }
            remove { this.Unadvise(sink => sink.m_OnPaintDelegate?.Equals(value) == true); }
        }

        public event IGaldaNoEvents_OnResizeEventHandler OnResize
        {
            add { this.Advise(sink => sink.m_OnResizeDelegate = value); }
            remove { this.Unadvise(sink => sink.m_OnResizeDelegate?.Equals(value) == true); }
        }

        private void Advise(System.Action<IGaldaNoEvents_SinkHelper> setDelegate)
        {
            IGaldaNoEvents_SinkHelper sink = new IGaldaNoEvents_SinkHelper();
            setDelegate(sink);
            if (this.m_ConnectionPoint == null)
            {
                System.Guid iid = typeof(IGaldaNoEvents).GUID;
                this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out this.m_ConnectionPoint);
            }
            this.m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
            this.m_aEventSinkHelpers.Add(sink);
        }

        private void Unadvise(System.Predicate<IGaldaNoEvents_SinkHelper> holdsDelegate)
        {
            IGaldaNoEvents_SinkHelper sink = this.m_aEventSinkHelpers.Find(holdsDelegate);
            if (sink != null)
            {
                this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                this.m_aEventSinkHelpers.Remove(sink);
            }
        }
    }
}
