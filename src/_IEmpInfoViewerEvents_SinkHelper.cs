/*
 * Receives the viewer's events through the _IEmpInfoViewerEvents interface and hands each one to a
 * matching public delegate field. Each interface method reads only its own field and, when a
 * handler is stored there, calls it with the arguments unchanged, so an event with no handler is
 * dropped without error. The constructor can be called only from inside the same assembly, and it
 * starts every delegate field as null and the cookie at 0. The class shares no state between
 * events and needs no order of calls.
 */
namespace EMPINFOVIEWERLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, so COM sees the helper
    /// only through the interfaces it implements. FHidden marks the type as hidden in the type
    /// library.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IEmpInfoViewerEvents_SinkHelper : _IEmpInfoViewerEvents
    {
        /// <summary>
        /// There is one delegate field per event. A field holds whatever single or multicast
        /// delegate is assigned to it, and it stays null until then.
        /// </summary>
        public _IEmpInfoViewerEvents_OnSelectionClearedEventHandler m_OnSelectionClearedDelegate;
        public _IEmpInfoViewerEvents_OnSelectionAddedEventHandler m_OnSelectionAddedDelegate;
        public _IEmpInfoViewerEvents_OnSelectionRemovedEventHandler m_OnSelectionRemovedDelegate;
        public _IEmpInfoViewerEvents_OnSelectionSetEventHandler m_OnSelectionSetDelegate;
        public _IEmpInfoViewerEvents_OnLButtonDownEventHandler m_OnLButtonDownDelegate;
        public _IEmpInfoViewerEvents_OnLButtonUpEventHandler m_OnLButtonUpDelegate;
        public _IEmpInfoViewerEvents_OnRButtonDownEventHandler m_OnRButtonDownDelegate;
        public _IEmpInfoViewerEvents_OnRButtonUpEventHandler m_OnRButtonUpDelegate;
        public _IEmpInfoViewerEvents_OnLButtonDblClkEventHandler m_OnLButtonDblClkDelegate;
        public _IEmpInfoViewerEvents_OnRButtonDblClkEventHandler m_OnRButtonDblClkDelegate;
        public _IEmpInfoViewerEvents_OnInsertedItemsEventHandler m_OnInsertedItemsDelegate;
        public _IEmpInfoViewerEvents_OnRemovedItemsEventHandler m_OnRemovedItemsDelegate;
        public _IEmpInfoViewerEvents_OnUnLoadEventHandler m_OnUnLoadDelegate;
        public _IEmpInfoViewerEvents_OnErrorEventHandler m_OnErrorDelegate;
        public _IEmpInfoViewerEvents_OnPreloadEventHandler m_OnPreloadDelegate;
        public _IEmpInfoViewerEvents_OnCloseAlertEventHandler m_OnCloseAlertDelegate;
        public _IEmpInfoViewerEvents_OnCloseViewerEventHandler m_OnCloseViewerDelegate;
        /// <summary>
        /// Holds an int that the constructor sets to 0; no method of this class reads or changes it
        /// afterwards.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Calling a null delegate would throw NullReferenceException, so the check turns an event
        /// with no handler into a no-op. Every method below follows the same pattern.
        /// </summary>
        public void OnSelectionCleared()
        {
            if (this.m_OnSelectionClearedDelegate != null)
            {
                this.m_OnSelectionClearedDelegate();
            }
        }

        /// <summary>
        /// The item list object from the event is passed through as is. This method neither
        /// inspects nor copies it, and that holds for each list-carrying event here.
        /// </summary>
        public void OnSelectionAdded(EMPAPPBASELib.EmpAppItemList AddedItemList)
        {
            if (this.m_OnSelectionAddedDelegate != null)
            {
                this.m_OnSelectionAddedDelegate(AddedItemList);
            }
        }

        public void OnSelectionRemoved(EMPAPPBASELib.EmpAppItemList RemovedItemList)
        {
            if (this.m_OnSelectionRemovedDelegate != null)
            {
                this.m_OnSelectionRemovedDelegate(RemovedItemList);
            }
        }

        public void OnSelectionSet(EMPAPPBASELib.EmpAppItemList SetItemList)
        {
            if (this.m_OnSelectionSetDelegate != null)
            {
                this.m_OnSelectionSetDelegate(SetItemList);
            }
        }

        /// <summary>
        /// Flag, x and y reach the handler exactly as the viewer sent them, with no conversion or
        /// range check. ClickedItem is forwarded even when it is null.
        /// </summary>
        public void OnLButtonDown(int Flag, int x, int y, EmpInfoViewerItem ClickedItem)
        {
            if (this.m_OnLButtonDownDelegate != null)
            {
                this.m_OnLButtonDownDelegate(Flag, x, y, ClickedItem);
            }
        }

        public void OnLButtonUp(int Flag, int x, int y, EmpInfoViewerItem ClickedItem)
        {
            if (this.m_OnLButtonUpDelegate != null)
            {
                this.m_OnLButtonUpDelegate(Flag, x, y, ClickedItem);
            }
        }

        public void OnRButtonDown(int Flag, int x, int y, EmpInfoViewerItem ClickedItem)
        {
            if (this.m_OnRButtonDownDelegate != null)
            {
                this.m_OnRButtonDownDelegate(Flag, x, y, ClickedItem);
            }
        }

        public void OnRButtonUp(int Flag, int x, int y, EmpInfoViewerItem ClickedItem)
        {
            if (this.m_OnRButtonUpDelegate != null)
            {
                this.m_OnRButtonUpDelegate(Flag, x, y, ClickedItem);
            }
        }

        /// <summary>
        /// The double-click events carry the same four arguments as the single clicks, so one
        /// handler shape can serve both if the delegate types allow it.
        /// </summary>
        public void OnLButtonDblClk(int Flag, int x, int y, EmpInfoViewerItem DblClickedItem)
        {
            if (this.m_OnLButtonDblClkDelegate != null)
            {
                this.m_OnLButtonDblClkDelegate(Flag, x, y, DblClickedItem);
            }
        }

        public void OnRButtonDblClk(int Flag, int x, int y, EmpInfoViewerItem DblClickedItem)
        {
            if (this.m_OnRButtonDblClkDelegate != null)
            {
                this.m_OnRButtonDblClkDelegate(Flag, x, y, DblClickedItem);
            }
        }

        /// <summary>
        /// Insertions and removals of items each have their own field. A handler set for one of
        /// these does not fire for the selection events, even though they share the item list type.
        /// </summary>
        public void OnInsertedItems(EMPAPPBASELib.EmpAppItemList InsertedItemList)
        {
            if (this.m_OnInsertedItemsDelegate != null)
            {
                this.m_OnInsertedItemsDelegate(InsertedItemList);
            }
        }

        public void OnRemovedItems(EMPAPPBASELib.EmpAppItemList RemovedItemList)
        {
            if (this.m_OnRemovedItemsDelegate != null)
            {
                this.m_OnRemovedItemsDelegate(RemovedItemList);
            }
        }

        public void OnUnLoad()
        {
            if (this.m_OnUnLoadDelegate != null)
            {
                this.m_OnUnLoadDelegate();
            }
        }

        /// <summary>
        /// An exception thrown by the handler is not caught in this method and propagates to the
        /// caller.
        /// </summary>
        public void OnError(EMPAPPBASELib.EmpExecutionInfo ExecutionInfo)
        {
            if (this.m_OnErrorDelegate != null)
            {
                this.m_OnErrorDelegate(ExecutionInfo);
            }
        }

        /// <summary>
        /// Preload, unload and both close events carry no data. Their handlers learn only that the
        /// event happened.
        /// </summary>
        public void OnPreload()
        {
            if (this.m_OnPreloadDelegate != null)
            {
                this.m_OnPreloadDelegate();
            }
        }

        public void OnCloseAlert()
        {
            if (this.m_OnCloseAlertDelegate != null)
            {
                this.m_OnCloseAlertDelegate();
            }
        }

        /// <summary>
        /// This is the last of the events; a handler left unset here means closing the viewer runs
        /// no managed code through this helper.
        /// </summary>
        public void OnCloseViewer()
        {
            if (this.m_OnCloseViewerDelegate != null)
            {
                this.m_OnCloseViewerDelegate();
            }
        }

        /// <summary>
        /// Assigning null to each field makes the empty starting state explicit. It is the same
        /// state the checks in every event method rely on to skip calling a handler.
        /// </summary>
        internal _IEmpInfoViewerEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnSelectionClearedDelegate = null;
            this.m_OnSelectionAddedDelegate = null;
            this.m_OnSelectionRemovedDelegate = null;
            this.m_OnSelectionSetDelegate = null;
            this.m_OnLButtonDownDelegate = null;
            this.m_OnLButtonUpDelegate = null;
            this.m_OnRButtonDownDelegate = null;
            this.m_OnRButtonUpDelegate = null;
            this.m_OnLButtonDblClkDelegate = null;
            this.m_OnRButtonDblClkDelegate = null;
            this.m_OnInsertedItemsDelegate = null;
            this.m_OnRemovedItemsDelegate = null;
            this.m_OnUnLoadDelegate = null;
            this.m_OnErrorDelegate = null;
            this.m_OnPreloadDelegate = null;
            this.m_OnCloseAlertDelegate = null;
            this.m_OnCloseViewerDelegate = null;
        }
    }
}
