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

        public void OnKeyPress(ref short a)
        {
            // a is passed by ref, so a value a handler writes to it goes back to the caller of
            // OnKeyPress.
            this.m_OnKeyPressDelegate?.Invoke(ref a);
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
}
