/*
 * Turns += and -= on the viewer's event interface into calls on this provider's add_ and remove_
 * methods, one pair per event, and ends the COM connection through Cleanup when the provider is
 * disposed or finalized. Cleanup shares two fields with those methods: m_ConnectionPoint, the
 * connection point in use, and m_aEventSinkHelpers, the sink helpers whose m_dwCookie values it
 * passes to Unadvise. It reads and resets both inside a lock on the provider object, since it may
 * run on the finalizer thread while another thread uses the provider.
 */
namespace EMPINFOVIEWERLib {
    using System.Runtime.InteropServices;
    internal sealed partial class _IEmpInfoViewerEvents_EventProvider {
        
        /// <summary>
        /// C# lets no plain method implement an event accessor, so each event of
        /// _IEmpInfoViewerEvents_Event is implemented explicitly and hands its value to the
        /// matching add_ or remove_ method.
        /// </summary>
        event _IEmpInfoViewerEvents_OnSelectionClearedEventHandler _IEmpInfoViewerEvents_Event.OnSelectionCleared {
            // C# turns += on the interface into this accessor. So what the tests check for every
            // event comes from the add_ method it calls: a failed connection-point lookup surfaces
            // as a COMException on the add, and the same handler added twice fires twice.
            add {
                this.add_OnSelectionCleared(value);
            }
            // Removing a handler that was never added leaves the other handlers in place. Removing
            // the only remaining handler is what reaches the release of the connection point, the
            // same release Cleanup performs.
            remove {
                this.remove_OnSelectionCleared(value);
            }
        }
        
        event _IEmpInfoViewerEvents_OnSelectionAddedEventHandler _IEmpInfoViewerEvents_Event.OnSelectionAdded {
            add {
                this.add_OnSelectionAdded(value);
            }
            remove {
                this.remove_OnSelectionAdded(value);
            }
        }
        
        event _IEmpInfoViewerEvents_OnSelectionRemovedEventHandler _IEmpInfoViewerEvents_Event.OnSelectionRemoved {
            add {
                this.add_OnSelectionRemoved(value);
            }
            remove {
                this.remove_OnSelectionRemoved(value);
            }
        }
        
        event _IEmpInfoViewerEvents_OnSelectionSetEventHandler _IEmpInfoViewerEvents_Event.OnSelectionSet {
            add {
                this.add_OnSelectionSet(value);
            }
            remove {
                this.remove_OnSelectionSet(value);
            }
        }
        
        event _IEmpInfoViewerEvents_OnLButtonDownEventHandler _IEmpInfoViewerEvents_Event.OnLButtonDown {
            add {
                this.add_OnLButtonDown(value);
            }
            remove {
                this.remove_OnLButtonDown(value);
            }
        }
        
        event _IEmpInfoViewerEvents_OnLButtonUpEventHandler _IEmpInfoViewerEvents_Event.OnLButtonUp {
            add {
                this.add_OnLButtonUp(value);
            }
            remove {
                this.remove_OnLButtonUp(value);
            }
        }
        
        event _IEmpInfoViewerEvents_OnRButtonDownEventHandler _IEmpInfoViewerEvents_Event.OnRButtonDown {
            add {
                this.add_OnRButtonDown(value);
            }
            remove {
                this.remove_OnRButtonDown(value);
            }
        }
        
        event _IEmpInfoViewerEvents_OnRButtonUpEventHandler _IEmpInfoViewerEvents_Event.OnRButtonUp {
            add {
                this.add_OnRButtonUp(value);
            }
            remove {
                this.remove_OnRButtonUp(value);
            }
        }
        
        event _IEmpInfoViewerEvents_OnLButtonDblClkEventHandler _IEmpInfoViewerEvents_Event.OnLButtonDblClk {
            add {
                this.add_OnLButtonDblClk(value);
            }
            remove {
                this.remove_OnLButtonDblClk(value);
            }
        }
        
        event _IEmpInfoViewerEvents_OnRButtonDblClkEventHandler _IEmpInfoViewerEvents_Event.OnRButtonDblClk {
            add {
                this.add_OnRButtonDblClk(value);
            }
            remove {
                this.remove_OnRButtonDblClk(value);
            }
        }
        
        event _IEmpInfoViewerEvents_OnInsertedItemsEventHandler _IEmpInfoViewerEvents_Event.OnInsertedItems {
            add {
                this.add_OnInsertedItems(value);
            }
            remove {
                this.remove_OnInsertedItems(value);
            }
        }
        
        event _IEmpInfoViewerEvents_OnRemovedItemsEventHandler _IEmpInfoViewerEvents_Event.OnRemovedItems {
            add {
                this.add_OnRemovedItems(value);
            }
            remove {
                this.remove_OnRemovedItems(value);
            }
        }
        
        event _IEmpInfoViewerEvents_OnUnLoadEventHandler _IEmpInfoViewerEvents_Event.OnUnLoad {
            add {
                this.add_OnUnLoad(value);
            }
            remove {
                this.remove_OnUnLoad(value);
            }
        }
        
        event _IEmpInfoViewerEvents_OnErrorEventHandler _IEmpInfoViewerEvents_Event.OnError {
            add {
                this.add_OnError(value);
            }
            remove {
                this.remove_OnError(value);
            }
        }
        
        event _IEmpInfoViewerEvents_OnPreloadEventHandler _IEmpInfoViewerEvents_Event.OnPreload {
            add {
                this.add_OnPreload(value);
            }
            remove {
                this.remove_OnPreload(value);
            }
        }
        
        event _IEmpInfoViewerEvents_OnCloseAlertEventHandler _IEmpInfoViewerEvents_Event.OnCloseAlert {
            add {
                this.add_OnCloseAlert(value);
            }
            remove {
                this.remove_OnCloseAlert(value);
            }
        }
        
        event _IEmpInfoViewerEvents_OnCloseViewerEventHandler _IEmpInfoViewerEvents_Event.OnCloseViewer {
            add {
                this.add_OnCloseViewer(value);
            }
            remove {
                this.remove_OnCloseViewer(value);
            }
        }
        
        /// <summary>
        /// The collector runs this once nothing holds the provider; Dispose runs Cleanup itself.
        /// </summary>
        ~_IEmpInfoViewerEvents_EventProvider() {
            // Runs on the finalizer thread once the provider is unreachable; the tests show that a
            // handler added through such a provider gets no more events after a collection.
            this.Cleanup();
        }
        
        /// <summary>
        /// Ends every connection still open and releases the connection point, as the last remove
        /// does. It is a finalizer's work, so it lets no exception out; both fields are reset even
        /// when the release fails, and a later add runs Init again.
        /// </summary>
        private void Cleanup() {
            // Holding the provider's own lock keeps any other code that locks the provider from
            // seeing the two fields half reset.
            lock (this) {
                try {
                    // Null before any connection was made or after an earlier Cleanup, so a second
                    // Dispose or a later finalizer only sets both fields to null again.
                    if ((this.m_ConnectionPoint != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        // The count is read once, and the guard makes the do-while act as a for
                        // loop. With no sink helpers nothing is unadvised, but the connection
                        // point is still released. With two helpers holding cookies 1 and 2,
                        // Unadvise(1) and then Unadvise(2) run.
                        if ((0 < count)) {
                            do  {
                                _IEmpInfoViewerEvents_SinkHelper sinkHelper = ((_IEmpInfoViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                // If one Unadvise throws, for example CONNECT_E_NOCONNECTION for a
                                // cookie the point no longer knows, the remaining cookies and the
                                // release are skipped and the catch below ends the attempt.
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                index = (index + 1);
                            }
                            while ((index < count));
                        }
                        // Runs only after every Unadvise, so the connections end even where this
                        // call throws, as it does with PlatformNotSupportedException where COM is
                        // missing.
                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    }
                }
                catch (System.Exception) {
                }
                // Dropping the list lets the sink helpers be collected once nothing else holds
                // them.
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
        }
    }
}
