/*
 * Tests that the sink forwards each of the control's event calls to the matching event on the
 * AxFramerControl it was built with. Handlers are attached to the control, and the sink's methods
 * are called with data as the COM control would pass it. Lists of what each handler saw then check
 * the values, the order and the sender. Cancellable events use ref bool arguments, and the tests
 * check what the caller gets back both with and without a handler.
 */
namespace AxDSOFramer.Tests {

    /// <summary>
    /// Fires the control's events through the sink, as the DSOFramer control does, at a real AxFramerControl.
    /// </summary>
    public class AxFramerControlTests {

        /// <summary>
        /// Each handler records the cancel value it receives, then flips it, so the caller's
        /// variable shows whether the handler's answer is written back. For example,
        /// fileCommandCancel starts true, the handler records "dsoFileSaveAs True" and sets it
        /// false, and the caller ends with false.
        /// </summary>
        [Xunit.Fact]
        public void CancellableEventsShowTheControlsArgumentsAndReturnTheHandlersCancel() {
            AxFramerControl control = new AxFramerControl();
            AxFramerControlEventMulticaster sink = new AxFramerControlEventMulticaster(control);
            object document = new object();
            System.Collections.Generic.List<string> seen = new System.Collections.Generic.List<string>();
            control.OnFileCommand += (sender, e) => { seen.Add(e.item + " " + e.cancel); e.cancel = !e.cancel; };
            control.BeforeDocumentClosed += (sender, e) => { Xunit.Assert.Same(document, e.document); seen.Add("close " + e.cancel); e.cancel = !e.cancel; };
            control.BeforeDocumentSaved += (sender, e) => { Xunit.Assert.Same(document, e.document); seen.Add(e.location + " " + e.cancel); e.cancel = !e.cancel; };

            // The starting values are mixed, true and false, so a flipped result can't be mistaken
            // for the sink writing one fixed value.
            bool fileCommandCancel = true, closeCancel = false, saveCancel = false;
            sink.OnFileCommand(DSOFramer.dsoFileCommandType.dsoFileSaveAs, ref fileCommandCancel);
            sink.BeforeDocumentClosed(document, ref closeCancel);
            sink.BeforeDocumentSaved(document, "/tmp/a.doc", ref saveCancel);

            // The order of the list matches the order of the calls, so each sink call has run its
            // handler before it returns.
            Xunit.Assert.Equal(new[] { "dsoFileSaveAs True", "close False", "/tmp/a.doc False" }, seen);
            Xunit.Assert.False(fileCommandCancel);
            Xunit.Assert.True(closeCancel);
            Xunit.Assert.True(saveCancel);
        }

        [Xunit.Fact]
        public void NotificationsReachTheirHandlersWithTheirDataAndTheControlAsSender() {
            AxFramerControl control = new AxFramerControl();
            AxFramerControlEventMulticaster sink = new AxFramerControlEventMulticaster(control);
            object document = new object();
            System.Collections.Generic.List<string> seen = new System.Collections.Generic.List<string>();
            // Assert.Same requires the sender to be the very control given to the sink's
            // constructor, and the document to be the same object reference that was passed in,
            // not a copy.
            control.OnDocumentOpened += (sender, e) => { Xunit.Assert.Same(control, sender); Xunit.Assert.Same(document, e.document); seen.Add("opened " + e.file); };
            control.OnActivationChange += (sender, e) => { Xunit.Assert.Same(control, sender); seen.Add("active " + e.fGoingActive); };
            control.OnSaveCompleted += (sender, e) => { Xunit.Assert.Same(control, sender); Xunit.Assert.Same(document, e.document); seen.Add("saved " + e.docName + " " + e.fullFileLocation); };
            control.OnPrintPreviewExit += (sender, e) => { Xunit.Assert.Same(control, sender); seen.Add("preview exit"); };
            control.OnDocumentClosed += (sender, e) => { Xunit.Assert.Same(control, sender); seen.Add("closed"); };

            sink.OnDocumentOpened("/tmp/a.doc", document);
            sink.OnActivationChange(true);
            sink.OnSaveCompleted(document, "a.doc", "/tmp/a.doc");
            sink.OnPrintPreviewExit();
            sink.OnDocumentClosed();

            Xunit.Assert.Equal(new[] { "opened /tmp/a.doc", "active True", "saved a.doc /tmp/a.doc", "preview exit", "closed" }, seen);
        }

        [Xunit.Fact]
        public void WithNoHandlerAnEventDoesNothingAndTheControlsCancelStays() {
            // No handlers are attached, and several calls pass a null document, so the test passes
            // only if none of these calls throws.
            AxFramerControlEventMulticaster sink = new AxFramerControlEventMulticaster(new AxFramerControl());
            bool fileCommandCancel = true, closeCancel = false, saveCancel = true;

            sink.OnFileCommand(DSOFramer.dsoFileCommandType.dsoFileOpen, ref fileCommandCancel);
            sink.BeforeDocumentClosed(null, ref closeCancel);
            sink.BeforeDocumentSaved(null, "/tmp/a.doc", ref saveCancel);
            sink.OnDocumentOpened("/tmp/a.doc", null);
            sink.OnActivationChange(false);
            sink.OnSaveCompleted(null, "a.doc", "/tmp/a.doc");
            sink.OnPrintPreviewExit();
            sink.OnDocumentClosed();

            // Each ref value stays as it was passed in, true or false, so with no handler the sink
            // leaves the control's cancel untouched.
            Xunit.Assert.True(fileCommandCancel);
            Xunit.Assert.False(closeCancel);
            Xunit.Assert.True(saveCancel);
        }
    }
}
