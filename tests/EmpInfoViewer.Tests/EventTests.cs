/*
 * Checks how the library's event provider routes the control's events to .NET handlers: each of
 * the seventeen events reaches its handler with its arguments, and duplicate and unknown handlers
 * add and remove as with delegates. It also checks that a failed or last remove, Dispose and
 * finalization end connections, and that construction needs a connection point container. Shared
 * static arguments and the RaiseEach table let every case fire events the same way. CreateProvider
 * builds a provider straight from ComEventInterfaceAttribute, so a case can hand it its own
 * container.
 */
namespace EmpInfoViewer.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using EMPAPPBASELib;
    using EMPINFOVIEWERLib;
    using EmpInfoViewerServer;
    using Xunit;

    /// <summary>
    /// Subscribes through _IEmpInfoViewerEvents_Event on the stand-in viewer, so every case runs
    /// the library's event provider and sink helper.
    /// </summary>
    public class EventTests
    {
        /// <summary>
        /// One shared instance per argument type. These types do not override Equals, so the
        /// assertions compare by reference and prove that the very object raised reached the
        /// handler.
        /// </summary>
        private static readonly EmpAppItemList List = new StandInSelection();
        private static readonly EmpInfoViewerItem Item = new StandInViewerItem();
        private static readonly EmpExecutionInfo Info = new ExecutionInfo();

        /// <summary>
        /// The order matches the expected list in the first case, and OnCloseViewer must stay last
        /// because another case slices it off with [..^1].
        /// </summary>
        private static readonly Action<_IEmpInfoViewerEvents>[] RaiseEach =
        {
            s => s.OnSelectionCleared(),
            s => s.OnSelectionAdded(List),
            s => s.OnSelectionRemoved(List),
            s => s.OnSelectionSet(List),
            s => s.OnLButtonDown(51, 52, 53, Item),
            s => s.OnLButtonUp(61, 62, 63, Item),
            s => s.OnRButtonDown(71, 72, 73, Item),
            s => s.OnRButtonUp(81, 82, 83, Item),
            s => s.OnLButtonDblClk(91, 92, 93, Item),
            s => s.OnRButtonDblClk(101, 102, 103, Item),
            s => s.OnInsertedItems(List),
            s => s.OnRemovedItems(List),
            s => s.OnUnLoad(),
            s => s.OnError(Info),
            s => s.OnPreload(),
            s => s.OnCloseAlert(),
            s => s.OnCloseViewer(),
        };

        [Fact]
        public void EachEventReachesItsHandlerWithItsArguments()
        {
            StandInViewer viewer = new StandInViewer();
            _IEmpInfoViewerEvents_Event events = viewer;
            List<object[]> received = new List<object[]>();
            events.OnSelectionCleared += () => received.Add(new object[] { "SelectionCleared" });
            events.OnSelectionAdded += a => received.Add(new object[] { "SelectionAdded", a });
            events.OnSelectionRemoved += a => received.Add(new object[] { "SelectionRemoved", a });
            events.OnSelectionSet += a => received.Add(new object[] { "SelectionSet", a });
            // Each mouse event gets its own three numbers (51 to 53 here, 61 to 63 for the next),
            // so a swapped flag, x or y, or an event routed to the wrong handler, shows up in the
            // comparison.
            events.OnLButtonDown += (f, x, y, i) => received.Add(new object[] { "LButtonDown", f, x, y, i });
            events.OnLButtonUp += (f, x, y, i) => received.Add(new object[] { "LButtonUp", f, x, y, i });
            events.OnRButtonDown += (f, x, y, i) => received.Add(new object[] { "RButtonDown", f, x, y, i });
            events.OnRButtonUp += (f, x, y, i) => received.Add(new object[] { "RButtonUp", f, x, y, i });
            events.OnLButtonDblClk += (f, x, y, i) => received.Add(new object[] { "LButtonDblClk", f, x, y, i });
            events.OnRButtonDblClk += (f, x, y, i) => received.Add(new object[] { "RButtonDblClk", f, x, y, i });
            events.OnInsertedItems += a => received.Add(new object[] { "InsertedItems", a });
            events.OnRemovedItems += a => received.Add(new object[] { "RemovedItems", a });
            events.OnUnLoad += () => received.Add(new object[] { "UnLoad" });
            events.OnError += a => received.Add(new object[] { "Error", a });
            events.OnPreload += () => received.Add(new object[] { "Preload" });
            events.OnCloseAlert += () => received.Add(new object[] { "CloseAlert" });
            events.OnCloseViewer += () => received.Add(new object[] { "CloseViewer" });

            foreach (Action<_IEmpInfoViewerEvents> raise in RaiseEach)
            {
                viewer.Raise(raise);
            }

            // Assert.Equal compares the outer and inner arrays element by element, so order, names
            // and arguments must all match.
            Assert.Equal(new[]
            {
                new object[] { "SelectionCleared" },
                new object[] { "SelectionAdded", List },
                new object[] { "SelectionRemoved", List },
                new object[] { "SelectionSet", List },
                new object[] { "LButtonDown", 51, 52, 53, Item },
                new object[] { "LButtonUp", 61, 62, 63, Item },
                new object[] { "RButtonDown", 71, 72, 73, Item },
                new object[] { "RButtonUp", 81, 82, 83, Item },
                new object[] { "LButtonDblClk", 91, 92, 93, Item },
                new object[] { "RButtonDblClk", 101, 102, 103, Item },
                new object[] { "InsertedItems", List },
                new object[] { "RemovedItems", List },
                new object[] { "UnLoad" },
                new object[] { "Error", Info },
                new object[] { "Preload" },
                new object[] { "CloseAlert" },
                new object[] { "CloseViewer" },
            }, received);
        }

        [Fact]
        public void TheSameHandlerAddedTwiceFiresTwiceAndNeedsTwoRemoves()
        {
            StandInViewer viewer = new StandInViewer();
            _IEmpInfoViewerEvents_Event events = viewer;
            int calls = 0;
            _IEmpInfoViewerEvents_OnUnLoadEventHandler handler = () => calls++;
            // The OnPreload handler keeps a connection open, so removing both OnUnLoad handlers
            // below is never the last remove and does not reach the release that throws without
            // COM.
            events.OnPreload += () => { };
            events.OnUnLoad += handler;
            events.OnUnLoad += handler;

            viewer.Raise(s => s.OnUnLoad());
            events.OnUnLoad -= handler;
            viewer.Raise(s => s.OnUnLoad());
            events.OnUnLoad -= handler;
            viewer.Raise(s => s.OnUnLoad());

            // Trace: two handlers give 2 calls on the first raise; after one remove, the second
            // raise adds 1; after the second remove, the third raise adds 0, for 3 in all.
            Assert.Equal(3, calls);
        }

        [Fact]
        public void RemovingAHandlerSilencesOnlyThatHandler()
        {
            StandInViewer viewer = new StandInViewer();
            _IEmpInfoViewerEvents_Event events = viewer;
            List<string> fired = new List<string>();
            _IEmpInfoViewerEvents_OnUnLoadEventHandler first = () => fired.Add("first");
            _IEmpInfoViewerEvents_OnUnLoadEventHandler second = () => fired.Add("second");
            // Removing before anything was added must not throw and must leave later adds working.
            events.OnUnLoad -= first;
            events.OnUnLoad += first;
            events.OnUnLoad += second;
            events.OnPreload += () => fired.Add("preload");

            // A fresh lambda is a different delegate from first, so this remove silences nothing.
            events.OnUnLoad -= () => fired.Add("never added");
            events.OnUnLoad -= first;
            viewer.Raise(s => s.OnUnLoad());
            // The OnPreload handler keeps the connection point, so this remove releases nothing.
            events.OnUnLoad -= second;
            viewer.Raise(s => s.OnUnLoad());
            viewer.Raise(s => s.OnPreload());

            // After first is removed, OnUnLoad reaches only second. After second is removed,
            // OnUnLoad reaches nothing, and OnPreload still prints.
            Assert.Equal(new[] { "second", "preload" }, fired);
        }

        [Fact]
        public void RemovingTheLastHandlerEndsItsConnectionBeforeTheReleaseThatNeedsCom()
        {
            StandInViewer viewer = new StandInViewer();
            _IEmpInfoViewerEvents_Event events = viewer;
            int calls = 0;
            _IEmpInfoViewerEvents_OnUnLoadEventHandler handler = () => calls++;
            events.OnUnLoad += handler;

            // Marshal.ReleaseComObject needs COM, which this machine lacks.
            Assert.Throws<PlatformNotSupportedException>(() => events.OnUnLoad -= handler);
            // Even though the remove threw, no call arrives, showing that Unadvise ran before
            // ReleaseComObject failed.
            viewer.Raise(s => s.OnUnLoad());

            Assert.Equal(0, calls);
        }

        [Fact]
        public void TheProviderNeedsAContainerWithTheConnectionPoint()
        {
            FailingOnceContainer container = new FailingOnceContainer();
            _IEmpInfoViewerEvents_Event provider = CreateProvider(container);
            int calls = 0;

            // The container's first lookup fails, and the COMException comes out of the +=. The
            // next += looks the point up again and connects.
            Assert.Throws<COMException>(() => provider.OnUnLoad += () => calls++);
            provider.OnUnLoad += () => calls++;
            container.Viewer.Raise(s => s.OnUnLoad());

            // Exactly 1 shows that the failed add left no handler connected; otherwise the raise
            // would count 2.
            Assert.Equal(1, calls);
            // A plain object is not an IConnectionPointContainer, so the provider's constructor
            // fails with InvalidCastException, which Activator wraps in TargetInvocationException.
            TargetInvocationException e = Assert.Throws<TargetInvocationException>(() => CreateProvider(new object()));
            Assert.IsType<InvalidCastException>(e.InnerException);
        }

        [Fact]
        public void TheSinkDropsEventsWithoutHandlerAndLetsHandlerExceptionsOut()
        {
            StandInViewer viewer = new StandInViewer();
            _IEmpInfoViewerEvents_Event events = viewer;
            int calls = 0;
            events.OnUnLoad += () => calls++;
            events.OnCloseViewer += () => throw new InvalidOperationException();

            // Fires every event except OnCloseViewer. Only OnUnLoad has a handler, so sixteen
            // raises give 1 call, and events without a handler pass without error.
            foreach (Action<_IEmpInfoViewerEvents> raise in RaiseEach[..^1])
            {
                viewer.Raise(raise);
            }

            Assert.Equal(1, calls);
            // The handler's exception travels back through the sink helper and out of Raise
            // unchanged.
            Assert.Throws<InvalidOperationException>(() => viewer.Raise(s => s.OnCloseViewer()));
        }

        [Fact]
        public void DisposeOrCollectionEndsEveryConnection()
        {
            StandInViewer viewer = new StandInViewer();
            _IEmpInfoViewerEvents_Event events = viewer;
            int calls = 0;
            events.OnUnLoad += () => calls++;
            events.OnUnLoad += () => calls++;
            events.OnPreload += () => calls++;

            // Two OnUnLoad handlers and one OnPreload handler are connected; Dispose ends all of
            // them, so neither raise below counts.
            viewer.Dispose();
            viewer.Raise(s => s.OnUnLoad());
            viewer.Raise(s => s.OnPreload());

            Assert.Equal(0, calls);

            StandInViewer container = new StandInViewer();
            // The provider created inside becomes unreachable on return. Collecting and waiting
            // for finalizers runs its Cleanup, so the raise finds no sink, and calls stays 0.
            AddThroughUnreachableProvider(container, () => calls++);
            GC.Collect();
            GC.WaitForPendingFinalizers();
            container.Raise(s => s.OnUnLoad());

            Assert.Equal(0, calls);
        }

        /// <summary>
        /// Adds a handler through a provider that nothing holds once this returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void AddThroughUnreachableProvider(object container, _IEmpInfoViewerEvents_OnUnLoadEventHandler handler)
        {
            CreateProvider(container).OnUnLoad += handler;
        }

        /// <summary>
        /// Creates the event provider that the attribute names, as the runtime and the stand-in do.
        /// </summary>
        private static _IEmpInfoViewerEvents_Event CreateProvider(object container)
        {
            ComEventInterfaceAttribute attribute = typeof(_IEmpInfoViewerEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>();
            return (_IEmpInfoViewerEvents_Event)Activator.CreateInstance(attribute.EventProvider, container);
        }

        /// <summary>
        /// Empty on purpose: OnError only needs an object the assertion can compare by reference.
        /// </summary>
        private sealed class ExecutionInfo : EmpExecutionInfo
        {
        }

        /// <summary>
        /// Fails the first lookup, then hands out the stand-in viewer's connection point.
        /// </summary>
        private sealed class FailingOnceContainer : IConnectionPointContainer
        {
            /// <summary>
            /// Set by the first lookup, so only that one call fails and every later call succeeds.
            /// </summary>
            private bool failed;

            public StandInViewer Viewer { get; } = new StandInViewer();

            public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
            {
                if (!this.failed)
                {
                    this.failed = true;
                    throw new COMException(null, StandInViewer.CONNECT_E_NOCONNECTION);
                }
                // Hands out the viewer's own connection point, so raising through Viewer reaches a
                // sink this container connected.
                this.Viewer.FindConnectionPoint(ref riid, out ppCP);
            }

            public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
            {
                throw new NotImplementedException();
            }
        }
    }
}
