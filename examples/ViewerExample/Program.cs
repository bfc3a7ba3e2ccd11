// Creates the viewer, subscribes to its events, hands it info to show and plays the control's
// side of a selection, a click and an error. Usage: ViewerExample <xml>
namespace ViewerExample
{
    using System;
    using EMPAPPBASELib;
    using EMPINFOVIEWERLib;
    using EmpInfoViewerServer;

    public static class Program
    {
        public static void Main(string[] args)
        {
            // Only the first argument is read; with none, an empty info element is loaded so the
            // run still has something to show.
            string xml = args.Length > 0 ? args[0] : "<info/>";

            // On Windows: EmpInfoViewer viewer = new EmpInfoViewer(); here the stand-in.
            StandInViewer control = new StandInViewer();
            EmpInfoViewer viewer = control;
            _IEmpInfoViewerEvents_Event events = (_IEmpInfoViewerEvents_Event)viewer;
            StandInSelection selection = new StandInSelection();
            selection.Add(new StandInViewerItem());
            selection.Add(new StandInViewerItem());

            // Kept in a variable so the -= further down passes this same delegate; a second lambda
            // with the same body would not match and would remove nothing. For the second item,
            // IndexOf gives 1.
            _IEmpInfoViewerEvents_OnLButtonDownEventHandler onLButtonDown = (flag, x, y, item) =>
                Console.WriteLine("  OnLButtonDown: flag {0}, x {1}, y {2}, item {3} of the selection", flag, x, y, selection.IndexOf((EmpAppItem)item));

            Console.WriteLine("Subscribing to OnPreload, OnSelectionAdded, OnLButtonDown, OnError and OnUnLoad");
            events.OnPreload += () => Console.WriteLine("  OnPreload");
            events.OnSelectionAdded += list =>
            {
                Console.WriteLine("  OnSelectionAdded: {0} items", list.Size);
                for (int index = 0; index < list.Size; index++)
                {
                    // Both items added above are StandInViewerItem, so each prints as a viewer
                    // item.
                    Console.WriteLine("    item {0}: {1}", index, list.Item(index) is EmpInfoViewerItem ? "viewer item" : "other");
                }
            };
            events.OnLButtonDown += onLButtonDown;
            events.OnError += info => Console.WriteLine("  OnError: {0}", info);
            events.OnUnLoad += () => Console.WriteLine("  OnUnLoad");

            Console.WriteLine("Control raises OnPreload");
            control.Raise(sink => sink.OnPreload());
            Console.WriteLine("LoadInfo({0})", xml);
            viewer.LoadInfo(xml);
            // LoadInfo first clears whatever was shown and then stores the string, so Xml reads
            // back exactly the argument.
            Console.WriteLine("  viewer holds: {0}", control.Xml);

            Console.WriteLine("Control raises OnSelectionAdded with two items");
            control.Raise(sink => sink.OnSelectionAdded(selection));
            Console.WriteLine("Control raises OnLButtonDown on the second item");
            control.Raise(sink => sink.OnLButtonDown(1, 40, 25, (EmpInfoViewerItem)selection.Item(1)));
            Console.WriteLine("Control raises OnError");
            control.Raise(sink => sink.OnError(new ExecutionInfo()));

            Console.WriteLine("Removing the OnLButtonDown handler; the others remain");
            // OnPreload, OnSelectionAdded, OnError and OnUnLoad still have handlers, so this is
            // not the last remove and does not release the connection point.
            events.OnLButtonDown -= onLButtonDown;
            Console.WriteLine("Control raises OnLButtonDown on the first item (no handler prints)");
            control.Raise(sink => sink.OnLButtonDown(1, 10, 5, (EmpInfoViewerItem)selection.Item(0)));

            Console.WriteLine("UnLoad()");
            // UnLoad clears every stored value and raises OnUnLoad, so its handler prints here and
            // Xml then reads null.
            viewer.UnLoad();
            Console.WriteLine("  viewer holds: {0}", control.Xml ?? "nothing");

            Console.WriteLine("Disposing the viewer");
            // Disposes the event provider, whose Cleanup unadvises every sink; the release it then
            // attempts fails on this managed connection point and is swallowed there.
            control.Dispose();
            Console.WriteLine("Control raises OnUnLoad after Dispose (no handler prints)");
            control.Raise(sink => sink.OnUnLoad());
        }

        private sealed class ExecutionInfo : EmpExecutionInfo
        {
            public override string ToString()
            {
                return "execution info";
            }
        }
    }
}
