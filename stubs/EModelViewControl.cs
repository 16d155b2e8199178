// A plain stand-in for the EModelView viewer control, the ActiveX host that cannot be had here
// (these machines have no COM). It serves the control's one connection point, keeps the sinks
// that are advised to it and fires events to them, so the event provider can run against it.
namespace EModelView {
    /// <summary>
    /// Stand-in control: its own connection point container and the connection point for
    /// _IEModelViewControlEvents.
    /// </summary>
    public sealed class EModelViewControl : System.Runtime.InteropServices.ComTypes.IConnectionPointContainer, System.Runtime.InteropServices.ComTypes.IConnectionPoint {
        /// <summary>
        /// The HRESULT a control gives for an interface it does not source or a cookie it does not hold.
        /// </summary>
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        /// <summary>
        /// The connected sinks by cookie, in the order they were advised.
        /// </summary>
        private System.Collections.Generic.SortedDictionary<int, object> m_Sinks = new System.Collections.Generic.SortedDictionary<int, object>();

        /// <summary>
        /// The last cookie handed out; cookies are never reused.
        /// </summary>
        private int m_LastCookie;

        /// <summary>
        /// How many sinks are connected now.
        /// </summary>
        public int SinkCount {
            get { return m_Sinks.Count; }
        }

        /// <summary>
        /// Fires an event, as the control does, to every sink connected at this moment.
        /// </summary>
        public void Fire(System.Action<_IEModelViewControlEvents> raise) {
            foreach (object sink in new System.Collections.Generic.List<object>(m_Sinks.Values)) {
                raise((_IEModelViewControlEvents)(sink));
            }
        }

        public void FindConnectionPoint(ref System.Guid riid, out System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP) {
            if ((riid != typeof(_IEModelViewControlEvents).GUID)) {
                throw new System.Runtime.InteropServices.COMException("No connection point for this interface.", CONNECT_E_NOCONNECTION);
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie) {
            m_LastCookie = (m_LastCookie + 1);
            m_Sinks.Add(m_LastCookie, pUnkSink);
            pdwCookie = m_LastCookie;
        }

        public void Unadvise(int dwCookie) {
            if (!m_Sinks.Remove(dwCookie)) {
                throw new System.Runtime.InteropServices.COMException("No connection for this cookie.", CONNECT_E_NOCONNECTION);
            }
        }

        public void EnumConnectionPoints(out System.Runtime.InteropServices.ComTypes.IEnumConnectionPoints ppEnum) {
            throw new System.NotImplementedException();
        }

        public void GetConnectionInterface(out System.Guid pIID) {
            throw new System.NotImplementedException();
        }

        public void GetConnectionPointContainer(out System.Runtime.InteropServices.ComTypes.IConnectionPointContainer ppCPC) {
            throw new System.NotImplementedException();
        }

        public void EnumConnections(out System.Runtime.InteropServices.ComTypes.IEnumConnections ppEnum) {
            throw new System.NotImplementedException();
        }
    }
}
