namespace AxDSOFramer {

    /// <summary>
    /// Windows Forms host of the DSOFramer ActiveX control: raises the control's events as .NET events.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{00460182-9e5e-11d5-b7c8-b8269041dd57}")]
    public class AxFramerControl : System.Windows.Forms.AxHost {

        /// <summary>
        /// The sink that receives the control's events; made by CreateSink.
        /// </summary>
        private AxFramerControlEventMulticaster eventMulticaster;

        /// <summary>
        /// The connection of the sink to the control's event interface; broken by DetachSink.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Hosts the control of the class's CLSID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public AxFramerControl() : base("00460182-9e5e-11d5-b7c8-b8269041dd57") {
        }

        public event _DFramerCtlEvents_OnFileCommandEventHandler OnFileCommand;

        public event _DFramerCtlEvents_OnDocumentOpenedEventHandler OnDocumentOpened;

        public event System.EventHandler OnDocumentClosed;

        public event _DFramerCtlEvents_OnActivationChangeEventHandler OnActivationChange;

        public event _DFramerCtlEvents_BeforeDocumentClosedEventHandler BeforeDocumentClosed;

        public event _DFramerCtlEvents_BeforeDocumentSavedEventHandler BeforeDocumentSaved;

        public event System.EventHandler OnPrintPreviewExit;

        public event _DFramerCtlEvents_OnSaveCompletedEventHandler OnSaveCompleted;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void CreateSink() {
            this.eventMulticaster = new AxFramerControlEventMulticaster(this);
            this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.GetOcx(), this.eventMulticaster, typeof(DSOFramer._DFramerCtlEvents));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void DetachSink() {
            this.cookie.Disconnect();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void RaiseOnOnFileCommand(object sender, _DFramerCtlEvents_OnFileCommandEvent e) {
            if ((this.OnFileCommand != null)) {
                this.OnFileCommand(sender, e);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void RaiseOnOnDocumentOpened(object sender, _DFramerCtlEvents_OnDocumentOpenedEvent e) {
            if ((this.OnDocumentOpened != null)) {
                this.OnDocumentOpened(sender, e);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void RaiseOnOnDocumentClosed(object sender, System.EventArgs e) {
            if ((this.OnDocumentClosed != null)) {
                this.OnDocumentClosed(sender, e);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void RaiseOnOnActivationChange(object sender, _DFramerCtlEvents_OnActivationChangeEvent e) {
            if ((this.OnActivationChange != null)) {
                this.OnActivationChange(sender, e);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void RaiseOnBeforeDocumentClosed(object sender, _DFramerCtlEvents_BeforeDocumentClosedEvent e) {
            if ((this.BeforeDocumentClosed != null)) {
                this.BeforeDocumentClosed(sender, e);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void RaiseOnBeforeDocumentSaved(object sender, _DFramerCtlEvents_BeforeDocumentSavedEvent e) {
            if ((this.BeforeDocumentSaved != null)) {
                this.BeforeDocumentSaved(sender, e);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void RaiseOnOnPrintPreviewExit(object sender, System.EventArgs e) {
            if ((this.OnPrintPreviewExit != null)) {
                this.OnPrintPreviewExit(sender, e);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void RaiseOnOnSaveCompleted(object sender, _DFramerCtlEvents_OnSaveCompletedEvent e) {
            if ((this.OnSaveCompleted != null)) {
                this.OnSaveCompleted(sender, e);
            }
        }
    }

    /// <summary>
    /// Wrapper class for the event args.
    /// </summary>
    public class _DFramerCtlEvents_OnFileCommandEvent {
        /// <summary>
        /// Value assigned to the parameter item: item
        /// </summary>
        public DSOFramer.dsoFileCommandType item;

        /// <summary>
        /// Value assigned to the parameter cancel: cancel
        /// </summary>
        public bool cancel;

        /// <summary>
        /// Wrapper for the event argument ._DFramerCtlEvents_OnFileCommandEvent
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public _DFramerCtlEvents_OnFileCommandEvent(DSOFramer.dsoFileCommandType item, bool cancel) {
            // Fields are public and writable so a handler can change cancel, which the sink then
            // copies back to the control.
            this.item = item;
            this.cancel = cancel;
        }
    }
    /// <summary>
    /// <p>Delegate definition for the bridging event.</p>
    /// <p>Event sink for OnFileCommand event.</p>
    /// </summary>
    public delegate void _DFramerCtlEvents_OnFileCommandEventHandler(object sender, _DFramerCtlEvents_OnFileCommandEvent e);

    /// <summary>
    /// Wrapper class for the event args.
    /// </summary>
    public class _DFramerCtlEvents_OnDocumentOpenedEvent {
        /// <summary>
        /// Value assigned to the parameter file: file
        /// </summary>
        public string file;

        /// <summary>
        /// Value assigned to the parameter document: document
        /// </summary>
        public object document;

        /// <summary>
        /// Wrapper for the event argument ._DFramerCtlEvents_OnDocumentOpenedEvent
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public _DFramerCtlEvents_OnDocumentOpenedEvent(string file, object document) {
            this.file = file;
            this.document = document;
        }
    }
    /// <summary>
    /// <p>Delegate definition for the bridging event.</p>
    /// <p>Event sink for OnDocumentOpened event.</p>
    /// </summary>
    public delegate void _DFramerCtlEvents_OnDocumentOpenedEventHandler(object sender, _DFramerCtlEvents_OnDocumentOpenedEvent e);

    /// <summary>
    /// Wrapper class for the event args.
    /// </summary>
    public class _DFramerCtlEvents_OnActivationChangeEvent {
        /// <summary>
        /// Value assigned to the parameter fGoingActive: fGoingActive
        /// </summary>
        public bool fGoingActive;

        /// <summary>
        /// Wrapper for the event argument ._DFramerCtlEvents_OnActivationChangeEvent
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public _DFramerCtlEvents_OnActivationChangeEvent(bool fGoingActive) {
            this.fGoingActive = fGoingActive;
        }
    }
    /// <summary>
    /// <p>Delegate definition for the bridging event.</p>
    /// <p>Event sink for OnActivationChange event.</p>
    /// </summary>
    public delegate void _DFramerCtlEvents_OnActivationChangeEventHandler(object sender, _DFramerCtlEvents_OnActivationChangeEvent e);

    /// <summary>
    /// Wrapper class for the event args.
    /// </summary>
    public class _DFramerCtlEvents_BeforeDocumentClosedEvent {
        /// <summary>
        /// Value assigned to the parameter document: document
        /// </summary>
        public object document;

        /// <summary>
        /// Value assigned to the parameter cancel: cancel
        /// </summary>
        public bool cancel;

        /// <summary>
        /// Wrapper for the event argument ._DFramerCtlEvents_BeforeDocumentClosedEvent
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public _DFramerCtlEvents_BeforeDocumentClosedEvent(object document, bool cancel) {
            this.document = document;
            this.cancel = cancel;
        }
    }
    /// <summary>
    /// <p>Delegate definition for the bridging event.</p>
    /// <p>Event sink for BeforeDocumentClosed event.</p>
    /// </summary>
    public delegate void _DFramerCtlEvents_BeforeDocumentClosedEventHandler(object sender, _DFramerCtlEvents_BeforeDocumentClosedEvent e);

    /// <summary>
    /// Wrapper class for the event args.
    /// </summary>
    public class _DFramerCtlEvents_BeforeDocumentSavedEvent {
        /// <summary>
        /// Value assigned to the parameter document: document
        /// </summary>
        public object document;

        /// <summary>
        /// Value assigned to the parameter location: location
        /// </summary>
        public string location;

        /// <summary>
        /// Value assigned to the parameter cancel: cancel
        /// </summary>
        public bool cancel;

        /// <summary>
        /// Wrapper for the event argument ._DFramerCtlEvents_BeforeDocumentSavedEvent
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public _DFramerCtlEvents_BeforeDocumentSavedEvent(object document, string location, bool cancel) {
            // location is the target the control passes for the save; only cancel is copied back
            // after handlers run, so changing location has no effect.
            this.document = document;
            this.location = location;
            this.cancel = cancel;
        }
    }
    /// <summary>
    /// <p>Delegate definition for the bridging event.</p>
    /// <p>Event sink for BeforeDocumentSaved event.</p>
    /// </summary>
    public delegate void _DFramerCtlEvents_BeforeDocumentSavedEventHandler(object sender, _DFramerCtlEvents_BeforeDocumentSavedEvent e);

    /// <summary>
    /// Wrapper class for the event args.
    /// </summary>
    public class _DFramerCtlEvents_OnSaveCompletedEvent {
        /// <summary>
        /// Value assigned to the parameter document: document
        /// </summary>
        public object document;

        /// <summary>
        /// Value assigned to the parameter docName: docName
        /// </summary>
        public string docName;

        /// <summary>
        /// Value assigned to the parameter fullFileLocation: fullFileLocation
        /// </summary>
        public string fullFileLocation;

        /// <summary>
        /// Wrapper for the event argument ._DFramerCtlEvents_OnSaveCompletedEvent
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public _DFramerCtlEvents_OnSaveCompletedEvent(object document, string docName, string fullFileLocation) {
            // docName and fullFileLocation are passed through exactly as the control reports them.
            this.document = document;
            this.docName = docName;
            this.fullFileLocation = fullFileLocation;
        }
    }
    /// <summary>
    /// <p>Delegate definition for the bridging event.</p>
    /// <p>Event sink for OnSaveCompleted event.</p>
    /// </summary>
    public delegate void _DFramerCtlEvents_OnSaveCompletedEventHandler(object sender, _DFramerCtlEvents_OnSaveCompletedEvent e);

    /// <summary>
    /// Exposes no class interface of its own; COM sees this object only through the event interface
    /// it implements, so every event arrives through one of the methods below.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxFramerControlEventMulticaster : DSOFramer._DFramerCtlEvents {

        /// <summary>
        /// Every event is forwarded to this control, which is also passed as the sender, so
        /// handlers receive the hosting control rather than this sink object.
        /// </summary>
        private AxFramerControl parent;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public AxFramerControlEventMulticaster(AxFramerControl parent) {
            // The parent is stored as given and used unchecked by every event method, so a null
            // parent makes each incoming event throw.
            this.parent = parent;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void OnFileCommand(DSOFramer.dsoFileCommandType item, ref bool cancel) {
            // The incoming cancel flag is copied into the args so handlers see the value already
            // set by the control and may keep, clear or set it.
            _DFramerCtlEvents_OnFileCommandEvent e = new _DFramerCtlEvents_OnFileCommandEvent(item, cancel);
            parent.RaiseOnOnFileCommand(parent, e);
            // Writing the handler's decision back through the ref parameter is what lets a handler
            // cancel the file command; dropping this line would silently ignore any cancel
            // request.
            cancel = e.cancel;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void OnDocumentOpened(string file, object document) {
            _DFramerCtlEvents_OnDocumentOpenedEvent e = new _DFramerCtlEvents_OnDocumentOpenedEvent(file, document);
            // Opening cannot be cancelled: nothing is read back from the args after the handlers
            // run.
            parent.RaiseOnOnDocumentOpened(parent, e);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void OnDocumentClosed() {
            // This event carries no data from the control, so an empty EventArgs instance is
            // raised.
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnDocumentClosed(parent, e);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void OnActivationChange(bool fGoingActive) {
            _DFramerCtlEvents_OnActivationChangeEvent e = new _DFramerCtlEvents_OnActivationChangeEvent(fGoingActive);
            // fGoingActive tells handlers whether the control is gaining or losing activation;
            // nothing is returned to the control.
            parent.RaiseOnOnActivationChange(parent, e);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void BeforeDocumentClosed(object document, ref bool cancel) {
            _DFramerCtlEvents_BeforeDocumentClosedEvent e = new _DFramerCtlEvents_BeforeDocumentClosedEvent(document, cancel);
            parent.RaiseOnBeforeDocumentClosed(parent, e);
            // Same write-back as for file commands: without it, setting e.cancel in a handler
            // would not stop the document from closing.
            cancel = e.cancel;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void BeforeDocumentSaved(object document, string location, ref bool cancel) {
            _DFramerCtlEvents_BeforeDocumentSavedEvent e = new _DFramerCtlEvents_BeforeDocumentSavedEvent(document, location, cancel);
            parent.RaiseOnBeforeDocumentSaved(parent, e);
            // Same write-back again; a handler that sets e.cancel stops the save only because this
            // assignment returns the flag to the control.
            cancel = e.cancel;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void OnPrintPreviewExit() {
            // As with document closing, print-preview exit carries no data, so handlers get an
            // empty EventArgs instance.
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnPrintPreviewExit(parent, e);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void OnSaveCompleted(object document, string docName, string fullFileLocation) {
            _DFramerCtlEvents_OnSaveCompletedEvent e = new _DFramerCtlEvents_OnSaveCompletedEvent(document, docName, fullFileLocation);
            // Save completion is notification only; changes a handler makes to the args do not
            // reach the control.
            parent.RaiseOnOnSaveCompleted(parent, e);
        }
    }
}
