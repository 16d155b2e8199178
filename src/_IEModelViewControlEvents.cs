namespace EModelView {
    /// <summary>
    /// Handler for the control's OnComponentSelectionNotify event, called through the sink helper.
    /// </summary>
    public delegate void _IEModelViewControlEvents_OnComponentSelectionNotifyEventHandler(string ComponentName, int XCoordinate, int YCoordinate);

    /// <summary>
    /// Handler for the control's OnComponentMouseOverNotify event, called through the sink helper.
    /// </summary>
    public delegate void _IEModelViewControlEvents_OnComponentMouseOverNotifyEventHandler(string ComponentName, int XCoordinate, int YCoordinate);

    /// <summary>
    /// Handler for the control's OnFinishedLoadingDocument event, called through the sink helper.
    /// </summary>
    public delegate void _IEModelViewControlEvents_OnFinishedLoadingDocumentEventHandler(string FileName);

    /// <summary>
    /// Handler for the control's OnFinishedSavingDocument event, called through the sink helper.
    /// </summary>
    public delegate void _IEModelViewControlEvents_OnFinishedSavingDocumentEventHandler();

    /// <summary>
    /// Handler for the control's OnFailedLoadingDocument event, called through the sink helper.
    /// </summary>
    public delegate void _IEModelViewControlEvents_OnFailedLoadingDocumentEventHandler(string FileName, int ErrorCode, string ErrorString);

    /// <summary>
    /// Handler for the control's OnFailedSavingDocument event, called through the sink helper.
    /// </summary>
    public delegate void _IEModelViewControlEvents_OnFailedSavingDocumentEventHandler(string FileName, int ErrorCode, string ErrorString);

    /// <summary>
    /// Handler for the control's OnFinishedPrintingDocument event, called through the sink helper.
    /// </summary>
    public delegate void _IEModelViewControlEvents_OnFinishedPrintingDocumentEventHandler(string PrintJobName);

    /// <summary>
    /// Handler for the control's OnFailedPrintingDocument event, called through the sink helper.
    /// </summary>
    public delegate void _IEModelViewControlEvents_OnFailedPrintingDocumentEventHandler(string PrintJobName);

    /// <summary>
    /// Handler for the control's OnAnimationsChanged event, called through the sink helper.
    /// </summary>
    public delegate void _IEModelViewControlEvents_OnAnimationsChangedEventHandler();

    /// <summary>
    /// Handler for the control's OnComponentSelectionNotify2 event, called through the sink helper.
    /// </summary>
    public delegate void _IEModelViewControlEvents_OnComponentSelectionNotify2EventHandler(string ComponentName, string ComponentConfigName, int XCoordinate, int YCoordinate);

    /// <summary>
    /// Handler for the control's OnComponentMouseOverNotify2 event, called through the sink helper.
    /// </summary>
    public delegate void _IEModelViewControlEvents_OnComponentMouseOverNotify2EventHandler(string ComponentName, string ComponentConfigName, int XCoordinate, int YCoordinate);

    /// <summary>
    /// Handler for the control's OnStartedAnimation event, called through the sink helper.
    /// </summary>
    public delegate void _IEModelViewControlEvents_OnStartedAnimationEventHandler();

    /// <summary>
    /// Handler for the control's OnFinishedAnimation event, called through the sink helper.
    /// </summary>
    public delegate void _IEModelViewControlEvents_OnFinishedAnimationEventHandler();

    /// <summary>
    /// Handler for the control's OnCameraChangeFinished event, called through the sink helper.
    /// </summary>
    public delegate void _IEModelViewControlEvents_OnCameraChangeFinishedEventHandler();

    /// <summary>
    /// Handler for the control's OnNamedView event, called through the sink helper.
    /// </summary>
    public delegate void _IEModelViewControlEvents_OnNamedViewEventHandler(int NamedViewId);

    /// <summary>
    /// Handler for the control's OnPrevNextPlayStart event, called through the sink helper.
    /// </summary>
    public delegate void _IEModelViewControlEvents_OnPrevNextPlayStartEventHandler();

    /// <summary>
    /// Handler for the control's OnPrevNextPlayStop event, called through the sink helper.
    /// </summary>
    public delegate void _IEModelViewControlEvents_OnPrevNextPlayStopEventHandler();

    /// <summary>
    /// The control's source interface. The control calls these methods on every connected sink;
    /// the Guid is the IID that the provider's Init passes to FindConnectionPoint.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("F0B6FF44-A311-419B-922E-009B1258BB34")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IEModelViewControlEvents {
        [System.Runtime.InteropServices.DispId(1)]
        void OnComponentSelectionNotify(string ComponentName, int XCoordinate, int YCoordinate);

        [System.Runtime.InteropServices.DispId(2)]
        void OnComponentMouseOverNotify(string ComponentName, int XCoordinate, int YCoordinate);

        [System.Runtime.InteropServices.DispId(3)]
        void OnFinishedLoadingDocument(string FileName);

        [System.Runtime.InteropServices.DispId(4)]
        void OnFinishedSavingDocument();

        [System.Runtime.InteropServices.DispId(5)]
        void OnFailedLoadingDocument(string FileName, int ErrorCode, string ErrorString);

        [System.Runtime.InteropServices.DispId(6)]
        void OnFailedSavingDocument(string FileName, int ErrorCode, string ErrorString);

        [System.Runtime.InteropServices.DispId(7)]
        void OnFinishedPrintingDocument(string PrintJobName);

        [System.Runtime.InteropServices.DispId(8)]
        void OnFailedPrintingDocument(string PrintJobName);

        [System.Runtime.InteropServices.DispId(9)]
        void OnAnimationsChanged();

        [System.Runtime.InteropServices.DispId(10)]
        void OnComponentSelectionNotify2(string ComponentName, string ComponentConfigName, int XCoordinate, int YCoordinate);

        [System.Runtime.InteropServices.DispId(11)]
        void OnComponentMouseOverNotify2(string ComponentName, string ComponentConfigName, int XCoordinate, int YCoordinate);

        [System.Runtime.InteropServices.DispId(12)]
        void OnStartedAnimation();

        [System.Runtime.InteropServices.DispId(13)]
        void OnFinishedAnimation();

        [System.Runtime.InteropServices.DispId(14)]
        void OnCameraChangeFinished();

        [System.Runtime.InteropServices.DispId(15)]
        void OnNamedView(int NamedViewId);

        [System.Runtime.InteropServices.DispId(16)]
        void OnPrevNextPlayStart();

        [System.Runtime.InteropServices.DispId(17)]
        void OnPrevNextPlayStop();
    }

    /// <summary>
    /// The event interface of the control's class. The runtime reads ComEventInterface to find
    /// the provider that it creates, with the control as container, for these add and remove calls.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(_IEModelViewControlEvents), typeof(_IEModelViewControlEvents_EventProvider))]
    public interface _IEModelViewControlEvents_Event {
        void add_OnComponentSelectionNotify(_IEModelViewControlEvents_OnComponentSelectionNotifyEventHandler handler);

        void remove_OnComponentSelectionNotify(_IEModelViewControlEvents_OnComponentSelectionNotifyEventHandler handler);

        void add_OnComponentMouseOverNotify(_IEModelViewControlEvents_OnComponentMouseOverNotifyEventHandler handler);

        void remove_OnComponentMouseOverNotify(_IEModelViewControlEvents_OnComponentMouseOverNotifyEventHandler handler);

        void add_OnFinishedLoadingDocument(_IEModelViewControlEvents_OnFinishedLoadingDocumentEventHandler handler);

        void remove_OnFinishedLoadingDocument(_IEModelViewControlEvents_OnFinishedLoadingDocumentEventHandler handler);

        void add_OnFinishedSavingDocument(_IEModelViewControlEvents_OnFinishedSavingDocumentEventHandler handler);

        void remove_OnFinishedSavingDocument(_IEModelViewControlEvents_OnFinishedSavingDocumentEventHandler handler);

        void add_OnFailedLoadingDocument(_IEModelViewControlEvents_OnFailedLoadingDocumentEventHandler handler);

        void remove_OnFailedLoadingDocument(_IEModelViewControlEvents_OnFailedLoadingDocumentEventHandler handler);

        void add_OnFailedSavingDocument(_IEModelViewControlEvents_OnFailedSavingDocumentEventHandler handler);

        void remove_OnFailedSavingDocument(_IEModelViewControlEvents_OnFailedSavingDocumentEventHandler handler);

        void add_OnFinishedPrintingDocument(_IEModelViewControlEvents_OnFinishedPrintingDocumentEventHandler handler);

        void remove_OnFinishedPrintingDocument(_IEModelViewControlEvents_OnFinishedPrintingDocumentEventHandler handler);

        void add_OnFailedPrintingDocument(_IEModelViewControlEvents_OnFailedPrintingDocumentEventHandler handler);

        void remove_OnFailedPrintingDocument(_IEModelViewControlEvents_OnFailedPrintingDocumentEventHandler handler);

        void add_OnAnimationsChanged(_IEModelViewControlEvents_OnAnimationsChangedEventHandler handler);

        void remove_OnAnimationsChanged(_IEModelViewControlEvents_OnAnimationsChangedEventHandler handler);

        void add_OnComponentSelectionNotify2(_IEModelViewControlEvents_OnComponentSelectionNotify2EventHandler handler);

        void remove_OnComponentSelectionNotify2(_IEModelViewControlEvents_OnComponentSelectionNotify2EventHandler handler);

        void add_OnComponentMouseOverNotify2(_IEModelViewControlEvents_OnComponentMouseOverNotify2EventHandler handler);

        void remove_OnComponentMouseOverNotify2(_IEModelViewControlEvents_OnComponentMouseOverNotify2EventHandler handler);

        void add_OnStartedAnimation(_IEModelViewControlEvents_OnStartedAnimationEventHandler handler);

        void remove_OnStartedAnimation(_IEModelViewControlEvents_OnStartedAnimationEventHandler handler);

        void add_OnFinishedAnimation(_IEModelViewControlEvents_OnFinishedAnimationEventHandler handler);

        void remove_OnFinishedAnimation(_IEModelViewControlEvents_OnFinishedAnimationEventHandler handler);

        void add_OnCameraChangeFinished(_IEModelViewControlEvents_OnCameraChangeFinishedEventHandler handler);

        void remove_OnCameraChangeFinished(_IEModelViewControlEvents_OnCameraChangeFinishedEventHandler handler);

        void add_OnNamedView(_IEModelViewControlEvents_OnNamedViewEventHandler handler);

        void remove_OnNamedView(_IEModelViewControlEvents_OnNamedViewEventHandler handler);

        void add_OnPrevNextPlayStart(_IEModelViewControlEvents_OnPrevNextPlayStartEventHandler handler);

        void remove_OnPrevNextPlayStart(_IEModelViewControlEvents_OnPrevNextPlayStartEventHandler handler);

        void add_OnPrevNextPlayStop(_IEModelViewControlEvents_OnPrevNextPlayStopEventHandler handler);

        void remove_OnPrevNextPlayStop(_IEModelViewControlEvents_OnPrevNextPlayStopEventHandler handler);
    }

    /// <summary>
    /// One sink per add call. The provider sets only the delegate field of the event it was added
    /// through, so every other event that reaches this sink finds its field null and is dropped.
    /// </summary>
    public sealed class _IEModelViewControlEvents_SinkHelper : _IEModelViewControlEvents {
        public int m_dwCookie;

        public _IEModelViewControlEvents_OnComponentSelectionNotifyEventHandler m_OnComponentSelectionNotifyDelegate;

        public _IEModelViewControlEvents_OnComponentMouseOverNotifyEventHandler m_OnComponentMouseOverNotifyDelegate;

        public _IEModelViewControlEvents_OnFinishedLoadingDocumentEventHandler m_OnFinishedLoadingDocumentDelegate;

        public _IEModelViewControlEvents_OnFinishedSavingDocumentEventHandler m_OnFinishedSavingDocumentDelegate;

        public _IEModelViewControlEvents_OnFailedLoadingDocumentEventHandler m_OnFailedLoadingDocumentDelegate;

        public _IEModelViewControlEvents_OnFailedSavingDocumentEventHandler m_OnFailedSavingDocumentDelegate;

        public _IEModelViewControlEvents_OnFinishedPrintingDocumentEventHandler m_OnFinishedPrintingDocumentDelegate;

        public _IEModelViewControlEvents_OnFailedPrintingDocumentEventHandler m_OnFailedPrintingDocumentDelegate;

        public _IEModelViewControlEvents_OnAnimationsChangedEventHandler m_OnAnimationsChangedDelegate;

        public _IEModelViewControlEvents_OnComponentSelectionNotify2EventHandler m_OnComponentSelectionNotify2Delegate;

        public _IEModelViewControlEvents_OnComponentMouseOverNotify2EventHandler m_OnComponentMouseOverNotify2Delegate;

        public _IEModelViewControlEvents_OnStartedAnimationEventHandler m_OnStartedAnimationDelegate;

        public _IEModelViewControlEvents_OnFinishedAnimationEventHandler m_OnFinishedAnimationDelegate;

        public _IEModelViewControlEvents_OnCameraChangeFinishedEventHandler m_OnCameraChangeFinishedDelegate;

        public _IEModelViewControlEvents_OnNamedViewEventHandler m_OnNamedViewDelegate;

        public _IEModelViewControlEvents_OnPrevNextPlayStartEventHandler m_OnPrevNextPlayStartDelegate;

        public _IEModelViewControlEvents_OnPrevNextPlayStopEventHandler m_OnPrevNextPlayStopDelegate;

        public void OnComponentSelectionNotify(string ComponentName, int XCoordinate, int YCoordinate) {
            if ((m_OnComponentSelectionNotifyDelegate != null)) {
                m_OnComponentSelectionNotifyDelegate(ComponentName, XCoordinate, YCoordinate);
            }
        }

        public void OnComponentMouseOverNotify(string ComponentName, int XCoordinate, int YCoordinate) {
            if ((m_OnComponentMouseOverNotifyDelegate != null)) {
                m_OnComponentMouseOverNotifyDelegate(ComponentName, XCoordinate, YCoordinate);
            }
        }

        public void OnFinishedLoadingDocument(string FileName) {
            if ((m_OnFinishedLoadingDocumentDelegate != null)) {
                m_OnFinishedLoadingDocumentDelegate(FileName);
            }
        }

        public void OnFinishedSavingDocument() {
            if ((m_OnFinishedSavingDocumentDelegate != null)) {
                m_OnFinishedSavingDocumentDelegate();
            }
        }

        public void OnFailedLoadingDocument(string FileName, int ErrorCode, string ErrorString) {
            if ((m_OnFailedLoadingDocumentDelegate != null)) {
                m_OnFailedLoadingDocumentDelegate(FileName, ErrorCode, ErrorString);
            }
        }

        public void OnFailedSavingDocument(string FileName, int ErrorCode, string ErrorString) {
            if ((m_OnFailedSavingDocumentDelegate != null)) {
                m_OnFailedSavingDocumentDelegate(FileName, ErrorCode, ErrorString);
            }
        }

        public void OnFinishedPrintingDocument(string PrintJobName) {
            if ((m_OnFinishedPrintingDocumentDelegate != null)) {
                m_OnFinishedPrintingDocumentDelegate(PrintJobName);
            }
        }

        public void OnFailedPrintingDocument(string PrintJobName) {
            if ((m_OnFailedPrintingDocumentDelegate != null)) {
                m_OnFailedPrintingDocumentDelegate(PrintJobName);
            }
        }

        public void OnAnimationsChanged() {
            if ((m_OnAnimationsChangedDelegate != null)) {
                m_OnAnimationsChangedDelegate();
            }
        }

        public void OnComponentSelectionNotify2(string ComponentName, string ComponentConfigName, int XCoordinate, int YCoordinate) {
            if ((m_OnComponentSelectionNotify2Delegate != null)) {
                m_OnComponentSelectionNotify2Delegate(ComponentName, ComponentConfigName, XCoordinate, YCoordinate);
            }
        }

        public void OnComponentMouseOverNotify2(string ComponentName, string ComponentConfigName, int XCoordinate, int YCoordinate) {
            if ((m_OnComponentMouseOverNotify2Delegate != null)) {
                m_OnComponentMouseOverNotify2Delegate(ComponentName, ComponentConfigName, XCoordinate, YCoordinate);
            }
        }

        public void OnStartedAnimation() {
            if ((m_OnStartedAnimationDelegate != null)) {
                m_OnStartedAnimationDelegate();
            }
        }

        public void OnFinishedAnimation() {
            if ((m_OnFinishedAnimationDelegate != null)) {
                m_OnFinishedAnimationDelegate();
            }
        }

        public void OnCameraChangeFinished() {
            if ((m_OnCameraChangeFinishedDelegate != null)) {
                m_OnCameraChangeFinishedDelegate();
            }
        }

        public void OnNamedView(int NamedViewId) {
            if ((m_OnNamedViewDelegate != null)) {
                m_OnNamedViewDelegate(NamedViewId);
            }
        }

        public void OnPrevNextPlayStart() {
            if ((m_OnPrevNextPlayStartDelegate != null)) {
                m_OnPrevNextPlayStartDelegate();
            }
        }

        public void OnPrevNextPlayStop() {
            if ((m_OnPrevNextPlayStopDelegate != null)) {
                m_OnPrevNextPlayStopDelegate();
            }
        }
    }

    internal sealed partial class _IEModelViewControlEvents_EventProvider {
        /// <summary>
        /// The teardown that Dispose runs: under the add and remove lock, when connected, it unadvises
        /// every sink still in the list by its cookie and then releases the connection point. As a
        /// finalizer's teardown it must not throw, so a failing step is swallowed. C# allows no
        /// destructor beside a method of this name, so it is a plain method.
        /// </summary>
        public void Finalize() {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint != null)) {
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1)) {
                        _IEModelViewControlEvents_SinkHelper sinkHelper = ((_IEModelViewControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (System.Exception) {
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
