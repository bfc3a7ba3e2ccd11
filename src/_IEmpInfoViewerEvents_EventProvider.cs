/*
 * Connects COM connection-point events from an object that exposes IConnectionPointContainer to
 * .NET delegates, with one add_/remove_ pair for each event of _IEmpInfoViewerEvents. The
 * constructor only records the container through a weak reference. The first add_ call looks up
 * the connection point lazily through Init. Each add_ call advises a new sink helper on that
 * point, stores the cookie it gets back and the one delegate the helper carries, and appends the
 * helper to a shared list. Each remove_ call finds the first helper whose field for that event
 * equals the given delegate and unadvises its cookie; when that was the last helper, it releases
 * the point and drops the list, so the next add_ starts over with Init. All add_ and remove_
 * methods lock on the provider instance, so only one thread at a time changes the point and the
 * list.
 */
namespace EMPINFOVIEWERLib {
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    internal sealed partial class _IEmpInfoViewerEvents_EventProvider : _IEmpInfoViewerEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Weak reference created with trackResurrection false, so this provider does not keep the
        /// COM object alive; Init reads its Target, which is null once the object has been
        /// collected.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// Sink helpers advised on m_ConnectionPoint, kept in subscription order; it is null before
        /// the first add_ and null again after the last helper is removed, which every remove_
        /// method tests before scanning.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Connection point found by Init; null means it has not been looked up yet or has already
        /// been released, and every add_ method tests this to decide whether Init must run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the _IEmpInfoViewerEvents connection point on the container and starts an empty
        /// helper list; it is called only from add_ methods, inside their lock, when
        /// m_ConnectionPoint is null.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // The interface ID is the one declared on _IEmpInfoViewerEvents. A different value would
            // make FindConnectionPoint fail with a COMException instead of returning a point.
            System.Guid eventsInterfaceId = typeof(_IEmpInfoViewerEvents).GUID;
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref eventsInterfaceId, out pConnectionPoint);
            // The point is stored only after FindConnectionPoint returns, so if that call throws,
            // m_ConnectionPoint stays null and the next add_ tries Init again.
            this.m_ConnectionPoint = pConnectionPoint;
            // Runs only after the lookup succeeds, so the list and the point are created together.
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Subscribes one delegate to OnSelectionCleared by giving it its own sink helper and its
        /// own advise cookie; adding the same delegate twice creates two helpers and two
        /// connections, and each needs its own remove call.
        /// </summary>
        public void add_OnSelectionCleared(_IEmpInfoViewerEvents_OnSelectionClearedEventHandler value) {
            lock (this) {
                // Lazy lookup: Init runs here for the first subscription to any event, and again
                // for the first subscription after the last helper was removed.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // One helper per subscription keeps exactly one cookie per delegate, which remove_
                // needs in order to unadvise just that subscription.
                _IEmpInfoViewerEvents_SinkHelper sinkHelper = new _IEmpInfoViewerEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the helper with the COM source and returns the cookie that
                // Unadvise later needs to end exactly this connection.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnSelectionClearedDelegate = value;
                // The helper joins the shared list only after Advise succeeds, so a failing Advise
                // leaves the list unchanged.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Ends the first OnSelectionCleared subscription whose delegate equals value; if nothing
        /// matches, or nothing was ever added, the call does nothing.
        /// </summary>
        public void remove_OnSelectionCleared(_IEmpInfoViewerEvents_OnSelectionClearedEventHandler value) {
            lock (this) {
                // A null list means no helper is advised at all, including after the last one was
                // removed.
                if ((this.m_aEventSinkHelpers != null)) {
                    // Count is read once before the loop; this holds up because the loop breaks
                    // right after RemoveAt and never indexes the shortened list.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            // The ArrayList stores items as object, so each one is cast back to
                            // the helper type on read.
                            _IEmpInfoViewerEvents_SinkHelper sinkHelper = ((_IEmpInfoViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Helpers made for other events have this field unset here, and the
                            // null test skips them; Equals on a delegate compares target and
                            // method, so a newly built delegate for the same method and target
                            // also matches.
                            if (((null != sinkHelper.m_OnSelectionClearedDelegate) 
                                        && sinkHelper.m_OnSelectionClearedDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count is the size before removal: with 3 helpers and a match, 1
                                // < 3, so the point stays open for the 2 that remain; with 1
                                // helper, 1 < 1 is false and the connection is torn down.
                                if ((1 < count)) {
                                    break;
                                }
                                // The last helper is gone: the runtime callable wrapper for the
                                // point is released and both fields are nulled, so the next add_
                                // runs Init and looks the point up again.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds one helper for OnSelectionAdded, and only its m_OnSelectionAddedDelegate field is
        /// assigned here.
        /// </summary>
        public void add_OnSelectionAdded(_IEmpInfoViewerEvents_OnSelectionAddedEventHandler value) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IEmpInfoViewerEvents_SinkHelper sinkHelper = new _IEmpInfoViewerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnSelectionAddedDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Scans from index 0, so when the same delegate was added more than once, the oldest
        /// matching subscription is the one ended.
        /// </summary>
        public void remove_OnSelectionAdded(_IEmpInfoViewerEvents_OnSelectionAddedEventHandler value) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            _IEmpInfoViewerEvents_SinkHelper sinkHelper = ((_IEmpInfoViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != sinkHelper.m_OnSelectionAddedDelegate) 
                                        && sinkHelper.m_OnSelectionAddedDelegate.Equals(value))) {
                                // RemoveAt shifts later helpers down one place; the break that
                                // follows means no index is skipped or read twice.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < count)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Every event shares one connection point: subscribing here after two OnLButtonDown
        /// subscriptions gives three helpers advised on the same point.
        /// </summary>
        public void add_OnSelectionRemoved(_IEmpInfoViewerEvents_OnSelectionRemovedEventHandler value) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IEmpInfoViewerEvents_SinkHelper sinkHelper = new _IEmpInfoViewerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnSelectionRemovedDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// A null value never matches, because Equals(null) on a delegate is false; the call then
        /// walks the whole list and returns without changes.
        /// </summary>
        public void remove_OnSelectionRemoved(_IEmpInfoViewerEvents_OnSelectionRemovedEventHandler value) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            _IEmpInfoViewerEvents_SinkHelper sinkHelper = ((_IEmpInfoViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != sinkHelper.m_OnSelectionRemovedDelegate) 
                                        && sinkHelper.m_OnSelectionRemovedDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise uses the cookie saved by add_OnSelectionRemoved, which
                                // ends only that helper's connection.
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < count)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Inside the lock, the null test, Init and Advise run as one step, so two threads adding
        /// at the same time cannot both see a null point and look it up twice.
        /// </summary>
        public void add_OnSelectionSet(_IEmpInfoViewerEvents_OnSelectionSetEventHandler value) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IEmpInfoViewerEvents_SinkHelper sinkHelper = new _IEmpInfoViewerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnSelectionSetDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// With an OnSelectionSet helper at index 0 and an OnError helper at index 1, removing the
        /// OnSelectionSet delegate matches at index 0 with count 2, so the point stays open for the
        /// OnError helper.
        /// </summary>
        public void remove_OnSelectionSet(_IEmpInfoViewerEvents_OnSelectionSetEventHandler value) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            _IEmpInfoViewerEvents_SinkHelper sinkHelper = ((_IEmpInfoViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != sinkHelper.m_OnSelectionSetDelegate) 
                                        && sinkHelper.m_OnSelectionSetDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < count)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Any exception from Init or Advise leaves this method before the helper is added to the
        /// list, and the lock is released on the way out.
        /// </summary>
        public void add_OnLButtonDown(_IEmpInfoViewerEvents_OnLButtonDownEventHandler value) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IEmpInfoViewerEvents_SinkHelper sinkHelper = new _IEmpInfoViewerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnLButtonDownDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Reads and changes m_aEventSinkHelpers and m_ConnectionPoint only under the same lock as
        /// the add_ methods, so a removal cannot interleave with an Advise.
        /// </summary>
        public void remove_OnLButtonDown(_IEmpInfoViewerEvents_OnLButtonDownEventHandler value) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            _IEmpInfoViewerEvents_SinkHelper sinkHelper = ((_IEmpInfoViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != sinkHelper.m_OnLButtonDownDelegate) 
                                        && sinkHelper.m_OnLButtonDownDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < count)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Each call advises a new connection even when OnLButtonUp already has subscribers, so the
        /// list grows by one helper per call.
        /// </summary>
        public void add_OnLButtonUp(_IEmpInfoViewerEvents_OnLButtonUpEventHandler value) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IEmpInfoViewerEvents_SinkHelper sinkHelper = new _IEmpInfoViewerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnLButtonUpDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Three adds followed by three removes of the same OnLButtonUp delegate end the three
        /// connections oldest first; the third remove sees count 1 and releases the point, provided
        /// no other event has helpers.
        /// </summary>
        public void remove_OnLButtonUp(_IEmpInfoViewerEvents_OnLButtonUpEventHandler value) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            _IEmpInfoViewerEvents_SinkHelper sinkHelper = ((_IEmpInfoViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != sinkHelper.m_OnLButtonUpDelegate) 
                                        && sinkHelper.m_OnLButtonUpDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < count)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// The cookie stays with the helper, not with the delegate, so the list is the only place
        /// it can be found again at removal.
        /// </summary>
        public void add_OnRButtonDown(_IEmpInfoViewerEvents_OnRButtonDownEventHandler value) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IEmpInfoViewerEvents_SinkHelper sinkHelper = new _IEmpInfoViewerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnRButtonDownDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Removing a delegate that was never added, or was already removed, scans every helper and
        /// leaves the list and the point as they were.
        /// </summary>
        public void remove_OnRButtonDown(_IEmpInfoViewerEvents_OnRButtonDownEventHandler value) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            _IEmpInfoViewerEvents_SinkHelper sinkHelper = ((_IEmpInfoViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != sinkHelper.m_OnRButtonDownDelegate) 
                                        && sinkHelper.m_OnRButtonDownDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < count)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// After a full teardown by the last remove_, this call finds m_ConnectionPoint null and
        /// rebuilds both the point and the list through Init.
        /// </summary>
        public void add_OnRButtonUp(_IEmpInfoViewerEvents_OnRButtonUpEventHandler value) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IEmpInfoViewerEvents_SinkHelper sinkHelper = new _IEmpInfoViewerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnRButtonUpDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Only one match is handled per call: the break after the match stops the scan even when
        /// later helpers hold an equal delegate.
        /// </summary>
        public void remove_OnRButtonUp(_IEmpInfoViewerEvents_OnRButtonUpEventHandler value) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            _IEmpInfoViewerEvents_SinkHelper sinkHelper = ((_IEmpInfoViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != sinkHelper.m_OnRButtonUpDelegate) 
                                        && sinkHelper.m_OnRButtonUpDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < count)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// This helper records only the double-click delegate; its other delegate fields are not
        /// assigned here, and the remove_ methods for other events test those fields for null.
        /// </summary>
        public void add_OnLButtonDblClk(_IEmpInfoViewerEvents_OnLButtonDblClkEventHandler value) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IEmpInfoViewerEvents_SinkHelper sinkHelper = new _IEmpInfoViewerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnLButtonDblClkDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// After a match with count 1, the list reference is set to null rather than left empty, so
        /// later removes stop at the null check.
        /// </summary>
        public void remove_OnLButtonDblClk(_IEmpInfoViewerEvents_OnLButtonDblClkEventHandler value) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            _IEmpInfoViewerEvents_SinkHelper sinkHelper = ((_IEmpInfoViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != sinkHelper.m_OnLButtonDblClkDelegate) 
                                        && sinkHelper.m_OnLButtonDblClkDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < count)) {
                                    break;
                                }
                                // ReleaseComObject drops this wrapper's reference to the point;
                                // the container itself is reached only through the weak reference
                                // and is not released here.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// When other events already have helpers, Init is skipped because the point is already
        /// set, and the new helper is simply appended.
        /// </summary>
        public void add_OnRButtonDblClk(_IEmpInfoViewerEvents_OnRButtonDblClkEventHandler value) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IEmpInfoViewerEvents_SinkHelper sinkHelper = new _IEmpInfoViewerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnRButtonDblClkDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        public void remove_OnRButtonDblClk(_IEmpInfoViewerEvents_OnRButtonDblClkEventHandler value) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            _IEmpInfoViewerEvents_SinkHelper sinkHelper = ((_IEmpInfoViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != sinkHelper.m_OnRButtonDblClkDelegate) 
                                        && sinkHelper.m_OnRButtonDblClkDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // With count 2 and a match at index 1, 1 < 2 breaks out after
                                // RemoveAt, leaving one helper and the point still open.
                                if ((1 < count)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// The value passed in is stored as it is, and remove_OnInsertedItems later compares
        /// against this exact stored delegate.
        /// </summary>
        public void add_OnInsertedItems(_IEmpInfoViewerEvents_OnInsertedItemsEventHandler value) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IEmpInfoViewerEvents_SinkHelper sinkHelper = new _IEmpInfoViewerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnInsertedItemsDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Visits indexes 0 to count - 1 at most; if Init created the list but the first Advise
        /// failed, the list is empty, and the 0 &lt; count test skips the do-while, which would
        /// otherwise read index 0.
        /// </summary>
        public void remove_OnInsertedItems(_IEmpInfoViewerEvents_OnInsertedItemsEventHandler value) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            _IEmpInfoViewerEvents_SinkHelper sinkHelper = ((_IEmpInfoViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != sinkHelper.m_OnInsertedItemsDelegate) 
                                        && sinkHelper.m_OnInsertedItemsDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < count)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// The new helper goes to the end of the list, behind any helpers for other events, which
        /// is why remove_ methods scan the list rather than index it by event.
        /// </summary>
        public void add_OnRemovedItems(_IEmpInfoViewerEvents_OnRemovedItemsEventHandler value) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IEmpInfoViewerEvents_SinkHelper sinkHelper = new _IEmpInfoViewerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnRemovedItemsDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Teardown depends on the total number of helpers across all events: removing the last
        /// OnRemovedItems helper keeps the point open while any other event still has a helper.
        /// </summary>
        public void remove_OnRemovedItems(_IEmpInfoViewerEvents_OnRemovedItemsEventHandler value) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            _IEmpInfoViewerEvents_SinkHelper sinkHelper = ((_IEmpInfoViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != sinkHelper.m_OnRemovedItemsDelegate) 
                                        && sinkHelper.m_OnRemovedItemsDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < count)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Because the lock is on this, any other code that locks on the same provider instance
        /// also waits until this Advise finishes.
        /// </summary>
        public void add_OnUnLoad(_IEmpInfoViewerEvents_OnUnLoadEventHandler value) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IEmpInfoViewerEvents_SinkHelper sinkHelper = new _IEmpInfoViewerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnUnLoadDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Returns without any action when the list is null, so a remove_ called before any add_
        /// needs no guard from the caller.
        /// </summary>
        public void remove_OnUnLoad(_IEmpInfoViewerEvents_OnUnLoadEventHandler value) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            _IEmpInfoViewerEvents_SinkHelper sinkHelper = ((_IEmpInfoViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != sinkHelper.m_OnUnLoadDelegate) 
                                        && sinkHelper.m_OnUnLoadDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < count)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// The helper is created before Advise because the connection point needs the sink object
        /// itself to call back into.
        /// </summary>
        public void add_OnError(_IEmpInfoViewerEvents_OnErrorEventHandler value) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IEmpInfoViewerEvents_SinkHelper sinkHelper = new _IEmpInfoViewerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnErrorDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// The OnError helper leaves the list before its cookie is passed to Unadvise.
        /// </summary>
        public void remove_OnError(_IEmpInfoViewerEvents_OnErrorEventHandler value) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            _IEmpInfoViewerEvents_SinkHelper sinkHelper = ((_IEmpInfoViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != sinkHelper.m_OnErrorDelegate) 
                                        && sinkHelper.m_OnErrorDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < count)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// The helper is kept only if Advise succeeds; otherwise no cookie is recorded and the
        /// helper never reaches the list.
        /// </summary>
        public void add_OnPreload(_IEmpInfoViewerEvents_OnPreloadEventHandler value) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IEmpInfoViewerEvents_SinkHelper sinkHelper = new _IEmpInfoViewerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnPreloadDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Only the matching index is removed; helpers before and after it keep their relative
        /// order.
        /// </summary>
        public void remove_OnPreload(_IEmpInfoViewerEvents_OnPreloadEventHandler value) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            _IEmpInfoViewerEvents_SinkHelper sinkHelper = ((_IEmpInfoViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != sinkHelper.m_OnPreloadDelegate) 
                                        && sinkHelper.m_OnPreloadDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < count)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Calls for different events are serialized as well, since they all share the single lock
        /// and the single helper list.
        /// </summary>
        public void add_OnCloseAlert(_IEmpInfoViewerEvents_OnCloseAlertEventHandler value) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IEmpInfoViewerEvents_SinkHelper sinkHelper = new _IEmpInfoViewerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnCloseAlertDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// When this removes the only remaining helper, the next add_ of any event calls
        /// FindConnectionPoint again through Init.
        /// </summary>
        public void remove_OnCloseAlert(_IEmpInfoViewerEvents_OnCloseAlertEventHandler value) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            _IEmpInfoViewerEvents_SinkHelper sinkHelper = ((_IEmpInfoViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != sinkHelper.m_OnCloseAlertDelegate) 
                                        && sinkHelper.m_OnCloseAlertDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < count)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Like every add_ method, this reaches Init through the null test rather than from the
        /// constructor, so the connection point is looked up only once a handler is attached.
        /// </summary>
        public void add_OnCloseViewer(_IEmpInfoViewerEvents_OnCloseViewerEventHandler value) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IEmpInfoViewerEvents_SinkHelper sinkHelper = new _IEmpInfoViewerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnCloseViewerDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Runs under the lock, so another remove_ cannot set m_aEventSinkHelpers to null between
        /// the null check and the loop.
        /// </summary>
        public void remove_OnCloseViewer(_IEmpInfoViewerEvents_OnCloseViewerEventHandler value) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            _IEmpInfoViewerEvents_SinkHelper sinkHelper = ((_IEmpInfoViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != sinkHelper.m_OnCloseViewerDelegate) 
                                        && sinkHelper.m_OnCloseViewerDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < count)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Casts the argument to IConnectionPointContainer immediately, so an object that does not
        /// support that interface fails here with InvalidCastException rather than at the first
        /// add_.
        /// </summary>
        public _IEmpInfoViewerEvents_EventProvider(object ConnectionPointContainer) {
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(ConnectionPointContainer)), false);
        }
        
        /// <summary>
        /// Cleanup runs first; if it throws, SuppressFinalize is never reached and this instance
        /// stays registered for finalization.
        /// </summary>
        public void Dispose() {
            // The finalizer's Cleanup is called directly here. SuppressFinalize then keeps the
            // collector from running it a second time for this instance.
            this.Cleanup();
            System.GC.SuppressFinalize(this);
        }
    }
}
