/*
 * Declares the event contract of a COM control for .NET code, plus one matching delegate type for
 * each of its nine events. The control raises each event through IDispatch using the DISPID set on
 * the interface method. A .NET client gets these calls by implementing the interface as a
 * connection-point sink. The delegates repeat each method's signature, so the same events can be
 * exposed as ordinary .NET events. Only KeyPress carries data, and that data goes both ways.
 */
namespace GaldaNo {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Dispatch-only event source interface (InterfaceIsIDispatch), so the
    /// control fires these by DISPID, not by vtable slot. Method order here does not matter, but
    /// every DispId must match the control's type library or the handler is never reached.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("74D9E85A-6BB3-4AD2-AFDE-A8D8F487D4D0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IGaldaNoEvents {
        
        /// <summary>
        /// Because the interface is ComImport, the runtime supplies every method body; InternalCall
        /// marks that no managed body exists. PreserveSig keeps the signature exactly as the
        /// control declares it, with no HRESULT rewriting.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(201)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnActivate();
        
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnClick();
        
        [System.Runtime.InteropServices.DispIdAttribute(203)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnCreate();
        
        [System.Runtime.InteropServices.DispIdAttribute(204)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnDblClick();
        
        [System.Runtime.InteropServices.DispIdAttribute(205)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnDestroy();
        
        [System.Runtime.InteropServices.DispIdAttribute(206)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnDeactivate();
        
        /// <summary>
        /// Key is marshaled in and back out, so a sink that changes it hands the new value back to
        /// the control when it returns. How the control then uses the changed key is up to the
        /// control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(207)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnKeyPress([In()] [Out()] ref short Key);
        
        /// <summary>
        /// The DISPIDs run 201–208 and then 210, and OnPaint is listed before OnResize even though
        /// its number is higher. Always copy each ID from the type library rather than counting
        /// positions; giving Paint or Resize the wrong number sends that call to the other handler.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(210)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnPaint();
        
        [System.Runtime.InteropServices.DispIdAttribute(208)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnResize();
    }

    /// <summary>
    /// ComVisible(false) keeps these delegates out of any type library exported from this assembly.
    /// They exist only on the .NET side, one per interface method with the same parameters.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IGaldaNoEvents_OnActivateEventHandler();

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IGaldaNoEvents_OnClickEventHandler();

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IGaldaNoEvents_OnCreateEventHandler();

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IGaldaNoEvents_OnDblClickEventHandler();

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IGaldaNoEvents_OnDeactivateEventHandler();

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IGaldaNoEvents_OnDestroyEventHandler();

    /// <summary>
    /// This delegate keeps the by-reference short so a subscriber can still rewrite the key.
    /// Changing it to a by-value parameter would lose that round trip.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IGaldaNoEvents_OnKeyPressEventHandler([In()] [Out()] ref short Key);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IGaldaNoEvents_OnPaintEventHandler();

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IGaldaNoEvents_OnResizeEventHandler();
}
