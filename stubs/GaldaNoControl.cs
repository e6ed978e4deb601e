// Stand-in for the GaldaNo ActiveX control, which needs COM and cannot run on this machine. It does
// only the control's part in raising events: it hands out its one connection point, keeps the sinks
// advised on it, and calls them by DISPID as the control's IDispatch::Invoke call would.
namespace Stubs {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using GaldaNo;

    public sealed class GaldaNoControl : IConnectionPointContainer, IConnectionPoint
    {
        private readonly Dictionary<int, object> sinks = new Dictionary<int, object>();

        private int lastCookie;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) => ppCP = this;

        public void Advise(object pUnkSink, out int pdwCookie) => this.sinks.Add(pdwCookie = ++this.lastCookie, pUnkSink);

        public void Unadvise(int dwCookie) => this.sinks.Remove(dwCookie);

        /// <summary>
        /// Calls the IGaldaNoEvents method whose DISPID is dispId on every advised sink, and returns
        /// args with whatever the sinks wrote to their by-ref arguments.
        /// </summary>
        public object[] Fire(int dispId, params object[] args)
        {
            MethodInfo method = typeof(IGaldaNoEvents).GetMethods().Single(m => m.GetCustomAttribute<DispIdAttribute>().Value == dispId);
            foreach (object sink in this.sinks.Values.ToArray())
            {
                method.Invoke(sink, args);
            }
            return args;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotSupportedException();

        public void GetConnectionInterface(out Guid pIID) => throw new NotSupportedException();

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotSupportedException();

        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotSupportedException();
    }
}
