// Stand-in for the DSOFramer control's interop assembly (Interop.DSOFramer.dll, made by tlbimp from
// the control on Windows): only the type library's types that the wrapper uses.
namespace DSOFramer {

    /// <summary>
    /// The control's file commands, in its type library's order.
    /// </summary>
    public enum dsoFileCommandType {
        dsoFileNew,
        dsoFileOpen,
        dsoFileClose,
        dsoFileSave,
        dsoFileSaveAs,
        dsoFilePrint,
        dsoFilePageSetup,
        dsoFileProperties,
        dsoFilePrintPreview,
    }

    /// <summary>
    /// The control's event interface, which the wrapper's sink implements.
    /// </summary>
    public interface _DFramerCtlEvents {
        void OnFileCommand(dsoFileCommandType item, ref bool cancel);
        void OnDocumentOpened(string file, object document);
        void OnDocumentClosed();
        void OnActivationChange(bool fGoingActive);
        void BeforeDocumentClosed(object document, ref bool cancel);
        void BeforeDocumentSaved(object document, string location, ref bool cancel);
        void OnPrintPreviewExit();
        void OnSaveCompleted(object document, string docName, string fullFileLocation);
    }
}
