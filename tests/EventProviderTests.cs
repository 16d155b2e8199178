namespace EModelView.Tests {
    /// <summary>
    /// Each test gets the provider as the runtime does: from the ComEventInterface attribute of the
    /// event interface, created with the stand-in control as its container.
    /// </summary>
    public class EventProviderTests {
        private readonly EModelViewControl m_Control = new EModelViewControl();

        private readonly _IEModelViewControlEvents_Event m_Events;

        public EventProviderTests() {
            System.Type provider = ((System.Runtime.InteropServices.ComEventInterfaceAttribute)(System.Attribute.GetCustomAttribute(typeof(_IEModelViewControlEvents_Event), typeof(System.Runtime.InteropServices.ComEventInterfaceAttribute)))).EventProvider;
            m_Events = ((_IEModelViewControlEvents_Event)(System.Activator.CreateInstance(provider, m_Control)));
        }

        [Xunit.Fact]
        public void EachHandlerGetsOnlyItsOwnEvent() {
            System.Collections.Generic.List<string> log = new System.Collections.Generic.List<string>();
            // Adds one handler per event, and each log entry starts with that event's DispId. The
            // log then shows which handler ran for each fired event.
            m_Events.add_OnComponentSelectionNotify((n, x, y) => log.Add($"1 {n} {x} {y}"));
            m_Events.add_OnComponentMouseOverNotify((n, x, y) => log.Add($"2 {n} {x} {y}"));
            m_Events.add_OnFinishedLoadingDocument(f => log.Add($"3 {f}"));
            m_Events.add_OnFinishedSavingDocument(() => log.Add("4"));
            m_Events.add_OnFailedLoadingDocument((f, c, s) => log.Add($"5 {f} {c} {s}"));
            m_Events.add_OnFailedSavingDocument((f, c, s) => log.Add($"6 {f} {c} {s}"));
            m_Events.add_OnFinishedPrintingDocument(j => log.Add($"7 {j}"));
            m_Events.add_OnFailedPrintingDocument(j => log.Add($"8 {j}"));
            m_Events.add_OnAnimationsChanged(() => log.Add("9"));
            m_Events.add_OnComponentSelectionNotify2((n, c, x, y) => log.Add($"10 {n} {c} {x} {y}"));
            m_Events.add_OnComponentMouseOverNotify2((n, c, x, y) => log.Add($"11 {n} {c} {x} {y}"));
            m_Events.add_OnStartedAnimation(() => log.Add("12"));
            m_Events.add_OnFinishedAnimation(() => log.Add("13"));
            m_Events.add_OnCameraChangeFinished(() => log.Add("14"));
            m_Events.add_OnNamedView(v => log.Add($"15 {v}"));
            m_Events.add_OnPrevNextPlayStart(() => log.Add("16"));
            m_Events.add_OnPrevNextPlayStop(() => log.Add("17"));

            // Every Fire reaches all seventeen sinks, but only the matching sink has its delegate
            // set. Each call therefore adds one entry; this first one adds only "1 a 1 2".
            m_Control.Fire(s => s.OnComponentSelectionNotify("a", 1, 2));
            m_Control.Fire(s => s.OnComponentMouseOverNotify("b", 3, 4));
            m_Control.Fire(s => s.OnFinishedLoadingDocument("c.easm"));
            m_Control.Fire(s => s.OnFinishedSavingDocument());
            m_Control.Fire(s => s.OnFailedLoadingDocument("d.easm", 5, "e"));
            m_Control.Fire(s => s.OnFailedSavingDocument("f.easm", 6, "g"));
            m_Control.Fire(s => s.OnFinishedPrintingDocument("h"));
            m_Control.Fire(s => s.OnFailedPrintingDocument("i"));
            m_Control.Fire(s => s.OnAnimationsChanged());
            m_Control.Fire(s => s.OnComponentSelectionNotify2("j", "k", 7, 8));
            m_Control.Fire(s => s.OnComponentMouseOverNotify2("l", "m", 9, 10));
            m_Control.Fire(s => s.OnStartedAnimation());
            m_Control.Fire(s => s.OnFinishedAnimation());
            m_Control.Fire(s => s.OnCameraChangeFinished());
            m_Control.Fire(s => s.OnNamedView(11));
            m_Control.Fire(s => s.OnPrevNextPlayStart());
            m_Control.Fire(s => s.OnPrevNextPlayStop());

            // A handler that ran for another event would add extra entries here or put them out of
            // order.
            Xunit.Assert.Equal(new[] { "1 a 1 2", "2 b 3 4", "3 c.easm", "4", "5 d.easm 5 e", "6 f.easm 6 g", "7 h", "8 i", "9",
                "10 j k 7 8", "11 l m 9 10", "12", "13", "14", "15 11", "16", "17" }, log);
        }

        [Xunit.Fact]
        public void RemoveDropsOneSinkAndTheLastUnadvises() {
            System.Collections.Generic.List<int> named = new System.Collections.Generic.List<int>();
            System.Collections.Generic.List<string> loaded = new System.Collections.Generic.List<string>();
            // Removal must match these delegates: the same method on the same list instance.
            m_Events.add_OnNamedView(named.Add);
            m_Events.add_OnFinishedLoadingDocument(loaded.Add);

            // A sink of another event keeps the connection point.
            m_Events.remove_OnNamedView(named.Add);
            // The named-view sink is gone, and the loading sink keeps the connection point, so the
            // count drops from 2 to 1.
            Xunit.Assert.Equal(1, m_Control.SinkCount);
            // Both events go to the one remaining sink. Only its loading delegate is set, so the
            // named-view event is dropped.
            m_Control.Fire(s => { s.OnNamedView(1); s.OnFinishedLoadingDocument("a.easm"); });
            Xunit.Assert.Empty(named);
            Xunit.Assert.Equal(new[] { "a.easm" }, loaded);

            // Never added: the same method on another target, and a handler already removed.
            m_Events.remove_OnFinishedLoadingDocument(new System.Collections.Generic.List<string>().Add);
            m_Events.remove_OnNamedView(named.Add);
            Xunit.Assert.Equal(1, m_Control.SinkCount);

            // After a second add of an equal delegate, one remove takes out only one of the two
            // matching sinks. The other still holds the connection.
            m_Events.add_OnFinishedLoadingDocument(loaded.Add);
            m_Events.remove_OnFinishedLoadingDocument(loaded.Add);
            Xunit.Assert.Equal(1, m_Control.SinkCount);

            // No COM here: the release after the last unadvise throws on this platform.
            Xunit.Assert.Throws<System.PlatformNotSupportedException>(() => m_Events.remove_OnFinishedLoadingDocument(loaded.Add));
            // The remove threw, but it unadvised the last sink before failing, so the count still
            // reaches 0.
            Xunit.Assert.Equal(0, m_Control.SinkCount);
        }

        [Xunit.Fact]
        public void DisposeUnadvisesEverySink() {
            // Equal-looking handlers on the same event still get separate sinks, so three adds
            // make three connections.
            m_Events.add_OnNamedView(v => { });
            m_Events.add_OnNamedView(v => { });
            m_Events.add_OnPrevNextPlayStop(() => { });
            Xunit.Assert.Equal(3, m_Control.SinkCount);

            ((System.IDisposable)(m_Events)).Dispose();
            // All three cookies are gone, and no exception reaches the test, unlike the last
            // remove in the previous test.
            Xunit.Assert.Equal(0, m_Control.SinkCount);
        }
    }
}
