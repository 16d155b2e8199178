namespace EModelView {
    /// <summary>
    /// Does the host's part: creates the provider as the runtime does for the control's event
    /// interface, subscribes, has the stand-in control load each named file, then tears down.
    /// </summary>
    internal static class Program {
        private static void Main(string[] args) {
            EModelViewControl control = new EModelViewControl();
            System.Type provider = ((System.Runtime.InteropServices.ComEventInterfaceAttribute)(System.Attribute.GetCustomAttribute(typeof(_IEModelViewControlEvents_Event), typeof(System.Runtime.InteropServices.ComEventInterfaceAttribute)))).EventProvider;
            _IEModelViewControlEvents_Event events = ((_IEModelViewControlEvents_Event)(System.Activator.CreateInstance(provider, control)));

            _IEModelViewControlEvents_OnFinishedLoadingDocumentEventHandler finished = FileName => System.Console.WriteLine($"finished loading {FileName}");
            events.add_OnFinishedLoadingDocument(finished);
            events.add_OnFailedLoadingDocument((FileName, ErrorCode, ErrorString) => System.Console.WriteLine($"failed loading {FileName}: error {ErrorCode}, {ErrorString}"));

            foreach (string name in args) {
                if (System.IO.File.Exists(name)) {
                    // Each event reaches both sinks, and only the sink holding a handler for it
                    // prints. For example, with "a.txt b.txt" where only a.txt exists, the output
                    // is "finished loading a.txt", then "failed loading b.txt: error 2, file not
                    // found".
                    control.Fire(sink => sink.OnFinishedLoadingDocument(name));
                }
                else {
                    control.Fire(sink => sink.OnFailedLoadingDocument(name, 2, "file not found"));
                }
            }

            events.remove_OnFinishedLoadingDocument(finished);
            // Prints 1, for the failed-loading sink. Its lambda was never kept in a variable, so
            // only Dispose can drop it.
            System.Console.WriteLine($"sinks connected: {control.SinkCount}");
            ((System.IDisposable)(events)).Dispose();
            System.Console.WriteLine($"sinks connected: {control.SinkCount}");
        }
    }
}
