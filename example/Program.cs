// Example of the wrapper: this program plays the DSOFramer control's part, since the real control
// needs COM and Office, and fires the control's events through the sink for each file named on its
// command line.
namespace AxDSOFramer.Example {

    public static class Program {

        public static void Main(string[] args) {
            AxFramerControl control = new AxFramerControl();
            control.OnDocumentOpened += (sender, e) => System.Console.WriteLine("opened: " + e.file);
            control.BeforeDocumentSaved += (sender, e) => {
                System.Console.WriteLine("saving to: \"" + e.location + "\"");
                if (e.location.Length == 0) {
                    e.cancel = true;
                }
            };
            control.OnSaveCompleted += (sender, e) => System.Console.WriteLine("saved: " + e.docName + " at " + e.fullFileLocation);
            control.BeforeDocumentClosed += (sender, e) => System.Console.WriteLine("closing");
            control.OnDocumentClosed += (sender, e) => System.Console.WriteLine("closed");

            AxFramerControlEventMulticaster sink = new AxFramerControlEventMulticaster(control);
            foreach (string file in args) {
                object document = new object();
                sink.OnDocumentOpened(file, document);
                bool cancel = false;
                sink.BeforeDocumentSaved(document, file, ref cancel);
                System.Console.WriteLine("save cancelled: " + cancel);
                if (!cancel) {
                    sink.OnSaveCompleted(document, System.IO.Path.GetFileName(file), System.IO.Path.GetFullPath(file));
                }
                cancel = false;
                sink.BeforeDocumentClosed(document, ref cancel);
                System.Console.WriteLine("close cancelled: " + cancel);
                sink.OnDocumentClosed();
            }
        }
    }
}
