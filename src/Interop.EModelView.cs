/*
 * Bridges a COM object's connection-point events into .NET event subscriptions. Each add_ accessor
 * locates the connection point for the _IEModelViewControlEvents interface through the container
 * given to the constructor, doing so only when none is held. It then creates a new
 * _IEModelViewControlEvents_SinkHelper, advises it, stores the handler in the one delegate field
 * for that event and appends the helper to a shared list. Each remove_ accessor finds the first
 * helper whose field for its event equals the handler and unadvises it by its cookie. When that
 * helper was the last of any kind, it also releases the connection point and clears the list, so
 * the next add starts over. All accessors serialize on a lock taken on the provider instance
 * itself.
 */
namespace EModelView {
    internal sealed partial class _IEModelViewControlEvents_EventProvider : _IEModelViewControlEvents_Event, System.IDisposable {
        /// <summary>
        /// Set only by the constructor and never cleared, so Init can query it again after a full
        /// teardown.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds one sink helper per successful add, with helpers for every event kind mixed
        /// together in subscription order. It is null before the first add and again after the last
        /// helper is removed, which is what every remove accessor checks first.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null until the first add and again after the last remove; the add accessors take that
        /// null as the signal to call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point by the interface GUID read from its type and starts an
        /// empty helper list. It runs under the caller's lock and can run several times over the
        /// provider's life, once after each full teardown. The list is created only after
        /// FindConnectionPoint returns, so an exception there leaves the list untouched.
        /// </summary>
        private void Init() {
            // FindConnectionPoint takes the IID by ref, so the GUID has to sit in a local variable
            // rather than be passed inline.
            System.Guid IID__IEModelViewControlEvents = typeof(_IEModelViewControlEvents).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref IID__IEModelViewControlEvents, out m_ConnectionPoint);
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each call advises its own new sink, so three subscribers mean three advisory
        /// connections, each with its own cookie. Only the delegate field for this one event is set
        /// on the helper.
        /// </summary>
        public void add_OnComponentSelectionNotify(_IEModelViewControlEvents_OnComponentSelectionNotifyEventHandler handler) {

            // The lock is held on the provider itself, and the finally block releases it even when
            // Init or Advise throws.
            System.Threading.Monitor.Enter(this);
            try {
                // True for the first subscription of any event kind, and again for the first one
                // after a full teardown.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IEModelViewControlEvents_SinkHelper sinkHelper = new _IEModelViewControlEvents_SinkHelper();
                // Advise runs before the helper is stored. If it throws, nothing is added to the
                // list and no cookie exists that would need unadvising.
                // The cookie is the only handle Unadvise accepts, so it has to stay with the
                // helper until the helper is removed.
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                // The other delegate fields of this helper stay unset, which is how each remove
                // accessor tells which event a helper was added for.
                sinkHelper.m_OnComponentSelectionNotifyDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes at most one registration: the first helper in list order whose selection-notify
        /// field equals the handler. Nothing changes when the list is null, meaning never
        /// subscribed or fully torn down, or when no helper matches.
        /// </summary>
        public void remove_OnComponentSelectionNotify(_IEModelViewControlEvents_OnComponentSelectionNotifyEventHandler handler) {

            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    // The count is read once before the loop. That works only because every match
                    // breaks right after RemoveAt, so the loop never reads an index shifted by the
                    // removal.
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1)) {
                        _IEModelViewControlEvents_SinkHelper sinkHelper = ((_IEModelViewControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Only this event's field is compared, so the same delegate added for
                        // another event is never matched here. Delegate.Equals treats delegates
                        // with the same target and method as equal, so a newly built delegate for
                        // the same method matches an earlier one. A null handler never matches.
                        if ((((sinkHelper.m_OnComponentSelectionNotifyDelegate != null) 
                                    && sinkHelper.m_OnComponentSelectionNotifyDelegate.Equals(handler)) 
                                    == true)) {
                            // The helper leaves the list before Unadvise runs. If Unadvise throws,
                            // the helper is already out of the list and its cookie is no longer
                            // held anywhere in the provider.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // The count covers helpers of every event kind, so the connection
                            // point is kept while any subscription of any kind remains. A count of
                            // 1 means the helper just removed was the last one.
                            if ((numEventSinkHelpers > 1)) {
                                break;
                            }
                            else {
                                // Releasing the wrapper and nulling both fields returns the
                                // provider to its starting state. A later add then runs Init again
                                // and obtains a fresh connection point.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adding the same handler twice creates two helpers with two cookies. Both advisory
        /// connections stay until two remove calls have been made.
        /// </summary>
        public void add_OnComponentMouseOverNotify(_IEModelViewControlEvents_OnComponentMouseOverNotifyEventHandler handler) {

            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IEModelViewControlEvents_SinkHelper sinkHelper = new _IEModelViewControlEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnComponentMouseOverNotifyDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Worked case with helpers [A for selection, B for mouse-over], removing B's handler here.
        /// The count is 2, index 0 is skipped because A's mouse-over field is null, and index 1
        /// matches, so B is removed and unadvised. Since 2 &gt; 1, the connection point is kept. A
        /// later removal of A sees a count of 1 and tears everything down.
        /// </summary>
        public void remove_OnComponentMouseOverNotify(_IEModelViewControlEvents_OnComponentMouseOverNotifyEventHandler handler) {

            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1)) {
                        _IEModelViewControlEvents_SinkHelper sinkHelper = ((_IEModelViewControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if ((((sinkHelper.m_OnComponentMouseOverNotifyDelegate != null) 
                                    && sinkHelper.m_OnComponentMouseOverNotifyDelegate.Equals(handler)) 
                                    == true)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1)) {
                                break;
                            }
                            else {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// If Advise throws after Init succeeded in this same call, the connection point and an
        /// empty list remain. A later remove finds a count of 0 and leaves them in place, while a
        /// later add reuses them.
        /// </summary>
        public void add_OnFinishedLoadingDocument(_IEModelViewControlEvents_OnFinishedLoadingDocumentEventHandler handler) {

            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IEModelViewControlEvents_SinkHelper sinkHelper = new _IEModelViewControlEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnFinishedLoadingDocumentDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The scan is linear over the helpers of every kind and stops at the first match, so the
        /// earliest subscription of an equal handler is the one removed.
        /// </summary>
        public void remove_OnFinishedLoadingDocument(_IEModelViewControlEvents_OnFinishedLoadingDocumentEventHandler handler) {

            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1)) {
                        _IEModelViewControlEvents_SinkHelper sinkHelper = ((_IEModelViewControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if ((((sinkHelper.m_OnFinishedLoadingDocumentDelegate != null) 
                                    && sinkHelper.m_OnFinishedLoadingDocumentDelegate.Equals(handler)) 
                                    == true)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1)) {
                                break;
                            }
                            else {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The cookie written into the helper comes from the connection point held at this moment.
        /// It is valid for Unadvise only on that same connection point.
        /// </summary>
        public void add_OnFinishedSavingDocument(_IEModelViewControlEvents_OnFinishedSavingDocumentEventHandler handler) {

            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IEModelViewControlEvents_SinkHelper sinkHelper = new _IEModelViewControlEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnFinishedSavingDocumentDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Calling this before any add, or after every helper has been removed, finds a null list
        /// and returns without touching the connection point.
        /// </summary>
        public void remove_OnFinishedSavingDocument(_IEModelViewControlEvents_OnFinishedSavingDocumentEventHandler handler) {

            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1)) {
                        _IEModelViewControlEvents_SinkHelper sinkHelper = ((_IEModelViewControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if ((((sinkHelper.m_OnFinishedSavingDocumentDelegate != null) 
                                    && sinkHelper.m_OnFinishedSavingDocumentDelegate.Equals(handler)) 
                                    == true)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1)) {
                                break;
                            }
                            else {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Holding the lock across Init keeps two first subscribers on different threads from each
        /// creating a connection point and list, where one would overwrite the other's fields.
        /// </summary>
        public void add_OnFailedLoadingDocument(_IEModelViewControlEvents_OnFailedLoadingDocumentEventHandler handler) {

            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IEModelViewControlEvents_SinkHelper sinkHelper = new _IEModelViewControlEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnFailedLoadingDocumentDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// A handler that was added through add_OnFinishedLoadingDocument is not found here, since
        /// only the failed-loading field is compared. Each event needs its own matching remove.
        /// </summary>
        public void remove_OnFailedLoadingDocument(_IEModelViewControlEvents_OnFailedLoadingDocumentEventHandler handler) {

            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1)) {
                        _IEModelViewControlEvents_SinkHelper sinkHelper = ((_IEModelViewControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if ((((sinkHelper.m_OnFailedLoadingDocumentDelegate != null) 
                                    && sinkHelper.m_OnFailedLoadingDocumentDelegate.Equals(handler)) 
                                    == true)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1)) {
                                break;
                            }
                            else {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The lock object is the provider instance, so outside code that locks the same object
        /// waits on these accessors, and they wait on it.
        /// </summary>
        public void add_OnFailedSavingDocument(_IEModelViewControlEvents_OnFailedSavingDocumentEventHandler handler) {

            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IEModelViewControlEvents_SinkHelper sinkHelper = new _IEModelViewControlEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnFailedSavingDocumentDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Example with three helpers where only the second holds this handler. The count is 3,
        /// index 0 is skipped, index 1 is removed and unadvised, the list shrinks to two, and the
        /// loop breaks because 3 &gt; 1.
        /// </summary>
        public void remove_OnFailedSavingDocument(_IEModelViewControlEvents_OnFailedSavingDocumentEventHandler handler) {

            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1)) {
                        _IEModelViewControlEvents_SinkHelper sinkHelper = ((_IEModelViewControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if ((((sinkHelper.m_OnFailedSavingDocumentDelegate != null) 
                                    && sinkHelper.m_OnFailedSavingDocumentDelegate.Equals(handler)) 
                                    == true)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1)) {
                                break;
                            }
                            else {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Init is reached only when the connection point is null, so a list from an earlier Init
        /// is reused and grows by one here.
        /// </summary>
        public void add_OnFinishedPrintingDocument(_IEModelViewControlEvents_OnFinishedPrintingDocumentEventHandler handler) {

            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IEModelViewControlEvents_SinkHelper sinkHelper = new _IEModelViewControlEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnFinishedPrintingDocumentDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// When the same handler was added twice, the first call removes the earlier helper and a
        /// second call is needed for the other. The connection point goes only when a call leaves
        /// no helper of any kind.
        /// </summary>
        public void remove_OnFinishedPrintingDocument(_IEModelViewControlEvents_OnFinishedPrintingDocumentEventHandler handler) {

            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1)) {
                        _IEModelViewControlEvents_SinkHelper sinkHelper = ((_IEModelViewControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if ((((sinkHelper.m_OnFinishedPrintingDocumentDelegate != null) 
                                    && sinkHelper.m_OnFinishedPrintingDocumentDelegate.Equals(handler)) 
                                    == true)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1)) {
                                break;
                            }
                            else {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Advise receives the helper itself as the sink object. The provider keeps that helper
        /// reachable through the list for as long as the subscription lasts.
        /// </summary>
        public void add_OnFailedPrintingDocument(_IEModelViewControlEvents_OnFailedPrintingDocumentEventHandler handler) {

            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IEModelViewControlEvents_SinkHelper sinkHelper = new _IEModelViewControlEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnFailedPrintingDocumentDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Monitor.Exit in the finally block runs on every path, including an exception from
        /// Unadvise or ReleaseComObject.
        /// </summary>
        public void remove_OnFailedPrintingDocument(_IEModelViewControlEvents_OnFailedPrintingDocumentEventHandler handler) {

            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1)) {
                        _IEModelViewControlEvents_SinkHelper sinkHelper = ((_IEModelViewControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if ((((sinkHelper.m_OnFailedPrintingDocumentDelegate != null) 
                                    && sinkHelper.m_OnFailedPrintingDocumentDelegate.Equals(handler)) 
                                    == true)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1)) {
                                break;
                            }
                            else {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Each subscription costs one new helper and one Advise call on the connection point, and
        /// both happen while the lock is held.
        /// </summary>
        public void add_OnAnimationsChanged(_IEModelViewControlEvents_OnAnimationsChangedEventHandler handler) {

            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IEModelViewControlEvents_SinkHelper sinkHelper = new _IEModelViewControlEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnAnimationsChangedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The teardown branch is chosen by the count taken before RemoveAt. A count of 1 means the
        /// list is empty after the removal.
        /// </summary>
        public void remove_OnAnimationsChanged(_IEModelViewControlEvents_OnAnimationsChangedEventHandler handler) {

            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1)) {
                        _IEModelViewControlEvents_SinkHelper sinkHelper = ((_IEModelViewControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if ((((sinkHelper.m_OnAnimationsChangedDelegate != null) 
                                    && sinkHelper.m_OnAnimationsChangedDelegate.Equals(handler)) 
                                    == true)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // In the teardown branch, Unadvise has to come before
                            // ReleaseComObject, because it is called on the same connection point
                            // that branch then releases.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1)) {
                                break;
                            }
                            else {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// This is a separate event from OnComponentSelectionNotify, with its own delegate type and
        /// helper field. Subscribing to one does not subscribe the other.
        /// </summary>
        public void add_OnComponentSelectionNotify2(_IEModelViewControlEvents_OnComponentSelectionNotify2EventHandler handler) {

            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IEModelViewControlEvents_SinkHelper sinkHelper = new _IEModelViewControlEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnComponentSelectionNotify2Delegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removing a handler that was never added, or was already removed, scans the whole list
        /// and returns with no change and no COM call.
        /// </summary>
        public void remove_OnComponentSelectionNotify2(_IEModelViewControlEvents_OnComponentSelectionNotify2EventHandler handler) {

            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1)) {
                        _IEModelViewControlEvents_SinkHelper sinkHelper = ((_IEModelViewControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if ((((sinkHelper.m_OnComponentSelectionNotify2Delegate != null) 
                                    && sinkHelper.m_OnComponentSelectionNotify2Delegate.Equals(handler)) 
                                    == true)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1)) {
                                break;
                            }
                            else {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscriptions to all events share one connection point and one list. The first add of
        /// any kind triggers Init, and later adds of every kind skip it.
        /// </summary>
        public void add_OnComponentMouseOverNotify2(_IEModelViewControlEvents_OnComponentMouseOverNotify2EventHandler handler) {

            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IEModelViewControlEvents_SinkHelper sinkHelper = new _IEModelViewControlEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnComponentMouseOverNotify2Delegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// With one helper left that belongs to a different event, the count is 1 but no field here
        /// matches. The loop then ends without removing anything, and the connection point stays.
        /// </summary>
        public void remove_OnComponentMouseOverNotify2(_IEModelViewControlEvents_OnComponentMouseOverNotify2EventHandler handler) {

            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1)) {
                        _IEModelViewControlEvents_SinkHelper sinkHelper = ((_IEModelViewControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if ((((sinkHelper.m_OnComponentMouseOverNotify2Delegate != null) 
                                    && sinkHelper.m_OnComponentMouseOverNotify2Delegate.Equals(handler)) 
                                    == true)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1)) {
                                break;
                            }
                            else {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Started-animation helpers sit in the same list as every other kind, so the order of adds
        /// across all events decides where this one lands.
        /// </summary>
        public void add_OnStartedAnimation(_IEModelViewControlEvents_OnStartedAnimationEventHandler handler) {

            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IEModelViewControlEvents_SinkHelper sinkHelper = new _IEModelViewControlEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnStartedAnimationDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Every exit from the loop after a match is a break, so a single call never unadvises more
        /// than one cookie.
        /// </summary>
        public void remove_OnStartedAnimation(_IEModelViewControlEvents_OnStartedAnimationEventHandler handler) {

            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1)) {
                        _IEModelViewControlEvents_SinkHelper sinkHelper = ((_IEModelViewControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if ((((sinkHelper.m_OnStartedAnimationDelegate != null) 
                                    && sinkHelper.m_OnStartedAnimationDelegate.Equals(handler)) 
                                    == true)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1)) {
                                break;
                            }
                            else {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The add accessors only append to the list and never read its contents, so the work done
        /// here does not depend on how many helpers already exist.
        /// </summary>
        public void add_OnFinishedAnimation(_IEModelViewControlEvents_OnFinishedAnimationEventHandler handler) {

            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IEModelViewControlEvents_SinkHelper sinkHelper = new _IEModelViewControlEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnFinishedAnimationDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// After the teardown branch the list reference is null, so the next remove call for any
        /// event returns at once.
        /// </summary>
        public void remove_OnFinishedAnimation(_IEModelViewControlEvents_OnFinishedAnimationEventHandler handler) {

            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1)) {
                        _IEModelViewControlEvents_SinkHelper sinkHelper = ((_IEModelViewControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if ((((sinkHelper.m_OnFinishedAnimationDelegate != null) 
                                    && sinkHelper.m_OnFinishedAnimationDelegate.Equals(handler)) 
                                    == true)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1)) {
                                break;
                            }
                            else {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// When this add follows a full teardown, Init queries the stored container again. The new
        /// connection point therefore comes from the same object that was given to the constructor.
        /// </summary>
        public void add_OnCameraChangeFinished(_IEModelViewControlEvents_OnCameraChangeFinishedEventHandler handler) {

            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IEModelViewControlEvents_SinkHelper sinkHelper = new _IEModelViewControlEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnCameraChangeFinishedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The remove accessors never call Init, so a remove that runs before the first add cannot
        /// create a connection point.
        /// </summary>
        public void remove_OnCameraChangeFinished(_IEModelViewControlEvents_OnCameraChangeFinishedEventHandler handler) {

            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1)) {
                        _IEModelViewControlEvents_SinkHelper sinkHelper = ((_IEModelViewControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if ((((sinkHelper.m_OnCameraChangeFinishedDelegate != null) 
                                    && sinkHelper.m_OnCameraChangeFinishedDelegate.Equals(handler)) 
                                    == true)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1)) {
                                break;
                            }
                            else {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The helper is created new for this call and shared with no other subscription, not even
        /// one holding the same handler.
        /// </summary>
        public void add_OnNamedView(_IEModelViewControlEvents_OnNamedViewEventHandler handler) {

            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IEModelViewControlEvents_SinkHelper sinkHelper = new _IEModelViewControlEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnNamedViewDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// RemoveAt leaves earlier helpers in place and shifts later ones down by one. The loop
        /// stops right after, so it never sees the shift.
        /// </summary>
        public void remove_OnNamedView(_IEModelViewControlEvents_OnNamedViewEventHandler handler) {

            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1)) {
                        _IEModelViewControlEvents_SinkHelper sinkHelper = ((_IEModelViewControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if ((((sinkHelper.m_OnNamedViewDelegate != null) 
                                    && sinkHelper.m_OnNamedViewDelegate.Equals(handler)) 
                                    == true)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1)) {
                                break;
                            }
                            else {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Without the lock, a concurrent teardown in a remove accessor could null the connection
        /// point between the null test here and the Advise call.
        /// </summary>
        public void add_OnPrevNextPlayStart(_IEModelViewControlEvents_OnPrevNextPlayStartEventHandler handler) {

            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IEModelViewControlEvents_SinkHelper sinkHelper = new _IEModelViewControlEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnPrevNextPlayStartDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The teardown check counts helpers, not distinct handlers. Two helpers holding the same
        /// handler count as 2, so removing one of them keeps the connection point.
        /// </summary>
        public void remove_OnPrevNextPlayStart(_IEModelViewControlEvents_OnPrevNextPlayStartEventHandler handler) {

            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1)) {
                        _IEModelViewControlEvents_SinkHelper sinkHelper = ((_IEModelViewControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if ((((sinkHelper.m_OnPrevNextPlayStartDelegate != null) 
                                    && sinkHelper.m_OnPrevNextPlayStartDelegate.Equals(handler)) 
                                    == true)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1)) {
                                break;
                            }
                            else {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// An exception from Init or Advise reaches the caller only after the finally block has
        /// released the lock.
        /// </summary>
        public void add_OnPrevNextPlayStop(_IEModelViewControlEvents_OnPrevNextPlayStopEventHandler handler) {

            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IEModelViewControlEvents_SinkHelper sinkHelper = new _IEModelViewControlEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnPrevNextPlayStopDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// A teardown reached from here also ends the shared state used by every other event, since
        /// by then no helper of any kind is left.
        /// </summary>
        public void remove_OnPrevNextPlayStop(_IEModelViewControlEvents_OnPrevNextPlayStopEventHandler handler) {

            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1)) {
                        _IEModelViewControlEvents_SinkHelper sinkHelper = ((_IEModelViewControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if ((((sinkHelper.m_OnPrevNextPlayStopDelegate != null) 
                                    && sinkHelper.m_OnPrevNextPlayStopDelegate.Equals(handler)) 
                                    == true)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1)) {
                                break;
                            }
                            else {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The cast runs here, so an object without IConnectionPointContainer fails at construction
        /// with an InvalidCastException rather than at the first add. No connection point is looked
        /// up yet; that waits for the first add.
        /// </summary>
        public _IEModelViewControlEvents_EventProvider(object container) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }

        /// <summary>
        /// Calls Finalize and then SuppressFinalize, so the garbage collector will not run a
        /// finalizer for this object afterwards. Dispose does not take the lock that the accessors
        /// use.
        /// </summary>
        public void Dispose() {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
