/*
 * Declares the managed side of a COM viewer component so that .NET code can create it, call it and
 * receive its events. Creating one of the coclass interfaces with new goes through its CoClass
 * attribute to the matching ComImport class, and the runtime then creates the COM object by that
 * class's GUID. Every extern member is an InternalCall with no managed body, and the runtime
 * forwards it to the COM object by vtable slot on the dual interfaces or by DispId. Calls back
 * from the component arrive on the dispatch-only _IEmpInfoViewerEvents, and
 * _IEmpInfoViewerEvents_Event with its delegates turns them into .NET events. The COM side fixes
 * slot order, DispIds and GUIDs, so none of them can be changed on the managed side alone.
 */
namespace EMPINFOVIEWERLib
{
    
    
    /// <summary>
    /// FCanCreate means this coclass can be created directly with new. ComImport plus
    /// ClassInterfaceType.None means the runtime creates the COM object by this GUID and exposes
    /// no generated class interface of its own.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("3BE4F4C8-0A6E-4753-8845-AE7D30BCB343")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class EmpIVSelectionClass : EMPAPPBASELib.IEmpAppItemList, EmpIVSelection
    {
        
        /// <summary>
        /// Only a getter is declared, so Size is read-only from .NET and assigning it does not
        /// compile. The property and its getter carry the same DispId, so a late-bound read and an
        /// early-bound read name one dispatch member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        public virtual extern int Size
        {
            // extern together with InternalCall means the read runs no managed code. The runtime
            // passes it straight to the COM object and returns the int it reports.
            [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// AppItem is passed as a COM interface pointer (MarshalAs Interface). The COM object
        /// decides what happens to a null or duplicate item, not this declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EMPAPPBASELib.EmpAppItem AppItem);
        
        /// <summary>
        /// Remove takes the item the same way Add does. The result for an item that is not in the
        /// list comes from the COM side, and a failing HRESULT reaches the caller as a managed
        /// exception because no member here is marked PreserveSig.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Remove([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EMPAPPBASELib.EmpAppItem AppItem);
        
        /// <summary>
        /// Clear takes no arguments and returns nothing. As with the other members, any failure
        /// reported by the component surfaces as an exception rather than a return code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        
        /// <summary>
        /// Item returns an EmpAppItem interface for an int Index, and nothing here checks the index
        /// range. The DispIds in this class rise by one from Size through RemoveList, in
        /// declaration order. EmpIVSelection names Item as its DefaultMember, which languages with
        /// default members such as VB use for indexing, while C# callers still call Item(index).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern EMPAPPBASELib.EmpAppItem Item([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// ObjectKey is an in parameter passed by reference, so the caller must supply a variable;
        /// a property or a literal will not compile. StartIndex is a plain int, and the COM object
        /// decides how it and the key select the returned item.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern EMPAPPBASELib.EmpAppItem ItemFromKey([System.Runtime.InteropServices.InAttribute()] int StartIndex, [System.Runtime.InteropServices.InAttribute()] ref EMPTYPELIBRARYLib.EmpObjectKey ObjectKey);
        
        /// <summary>
        /// IndexOf returns the item's position as an int. The value returned for an item that is
        /// not in the list is set by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int IndexOf([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EMPAPPBASELib.EmpAppItem AppItem);
        
        /// <summary>
        /// CloneList returns a list through the EmpAppItemList interface rather than as
        /// EmpIVSelection. Whether the returned list shares item objects with this one is up to the
        /// component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern EMPAPPBASELib.EmpAppItemList CloneList();
        
        /// <summary>
        /// SetList, AddList and RemoveList each take a whole EmpAppItemList interface pointer, so
        /// one cross-boundary call can cover many items instead of a loop of Add or Remove calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetList([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EMPAPPBASELib.EmpAppItemList AppItemList);

        /// <summary>
        /// AddList passes the list the same way as SetList, as a single COM interface pointer. Its
        /// DispId follows SetList's by one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddList([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EMPAPPBASELib.EmpAppItemList AppItemList);
        
        /// <summary>
        /// RemoveList ends the run of consecutive DispIds for this class. A new member would need
        /// an id that the component itself defines.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoveList([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EMPAPPBASELib.EmpAppItemList AppItemList);
    }
    
    /// <summary>
    /// EmpInfoViewerClass is creatable like the other two classes. Unlike them, it also names a
    /// source interface. The ComSourceInterfaces string lists full interface type names, each
    /// ending in a null character, with a second null closing the list, so here it names
    /// _IEmpInfoViewerEvents alone. Because the class implements _IEmpInfoViewerEvents_Event, the
    /// extern events below are the ones handlers subscribe to.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("17D93E3D-B9CE-4793-A089-E1C5C478852B")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("EMPINFOVIEWERLib._IEmpInfoViewerEvents\0\0")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class EmpInfoViewerClass : IEmpInfoViewer, EmpInfoViewer, _IEmpInfoViewerEvents_Event
    {
        
        /// <summary>
        /// SetContextData takes the context struct by reference and returns a value of the same
        /// struct type. The COM object decides which value comes back. These DispIds repeat the
        /// ones on IEmpInfoViewer member for member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern EMPTYPELIBRARYLib.EmpContextData SetContextData([System.Runtime.InteropServices.InAttribute()] ref EMPTYPELIBRARYLib.EmpContextData ContextData);
        
        /// <summary>
        /// UnLoad takes nothing and returns nothing. Any failure the component reports becomes an
        /// exception here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UnLoad();
        
        /// <summary>
        /// The DispId starts a new run that continues through LoadLastInfo and is separate from the
        /// run used by SetContextData and UnLoad. ExecutionInfo travels as an interface pointer,
        /// the same type that OnError later hands to its handler.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadExecutionInfo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EMPAPPBASELib.EmpExecutionInfo ExecutionInfo);
        
        /// <summary>
        /// The XML string is marshaled as a BSTR, so a null string arrives at the component as a
        /// null BSTR rather than an empty one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809345)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadInfo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string XML);
        
        /// <summary>
        /// defaultHr is marked UnmanagedType.Error, so the int travels as an HRESULT. A negative
        /// failure code passes with its bits unchanged. errorString is marshaled as a BSTR, like
        /// the argument of LoadInfo.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadInfoEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string errorString, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)] int defaultHr);
        
        /// <summary>
        /// LoadLastInfo takes no arguments, so what it reloads depends only on state held inside
        /// the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadLastInfo();
        
        /// <summary>
        /// These events are extern with no managed add or remove bodies. Subscribing goes through
        /// the _IEmpInfoViewerEvents_Event contract, whose provider type connects to the
        /// component's source interface.
        /// </summary>
        public virtual extern event _IEmpInfoViewerEvents_OnSelectionClearedEventHandler OnSelectionCleared;
        
        /// <summary>
        /// OnSelectionAdded, OnSelectionRemoved and OnSelectionSet each hand their handler an
        /// EmpAppItemList. OnSelectionCleared passes nothing.
        /// </summary>
        public virtual extern event _IEmpInfoViewerEvents_OnSelectionAddedEventHandler OnSelectionAdded;
        
        public virtual extern event _IEmpInfoViewerEvents_OnSelectionRemovedEventHandler OnSelectionRemoved;
        
        public virtual extern event _IEmpInfoViewerEvents_OnSelectionSetEventHandler OnSelectionSet;
        
        /// <summary>
        /// The mouse events from here through OnRButtonDblClk pass Flag, x and y as plain ints,
        /// followed by the item as an EmpInfoViewerItem interface.
        /// </summary>
        public virtual extern event _IEmpInfoViewerEvents_OnLButtonDownEventHandler OnLButtonDown;
        
        public virtual extern event _IEmpInfoViewerEvents_OnLButtonUpEventHandler OnLButtonUp;
        
        public virtual extern event _IEmpInfoViewerEvents_OnRButtonDownEventHandler OnRButtonDown;
        
        public virtual extern event _IEmpInfoViewerEvents_OnRButtonUpEventHandler OnRButtonUp;
        
        /// <summary>
        /// The double-click events use the same parameter shape as the button events. Only the
        /// item's parameter name differs.
        /// </summary>
        public virtual extern event _IEmpInfoViewerEvents_OnLButtonDblClkEventHandler OnLButtonDblClk;
        
        public virtual extern event _IEmpInfoViewerEvents_OnRButtonDblClkEventHandler OnRButtonDblClk;
        
        /// <summary>
        /// OnInsertedItems and OnRemovedItems deliver their items as one EmpAppItemList per call
        /// rather than one event per item.
        /// </summary>
        public virtual extern event _IEmpInfoViewerEvents_OnInsertedItemsEventHandler OnInsertedItems;
        
        public virtual extern event _IEmpInfoViewerEvents_OnRemovedItemsEventHandler OnRemovedItems;
        
        /// <summary>
        /// OnUnLoad, like OnPreload, OnCloseAlert and OnCloseViewer, passes no arguments, so a
        /// handler learns only that the event fired.
        /// </summary>
        public virtual extern event _IEmpInfoViewerEvents_OnUnLoadEventHandler OnUnLoad;
        
        /// <summary>
        /// OnError passes an EmpExecutionInfo, the same interface type that LoadExecutionInfo
        /// accepts.
        /// </summary>
        public virtual extern event _IEmpInfoViewerEvents_OnErrorEventHandler OnError;
        
        public virtual extern event _IEmpInfoViewerEvents_OnPreloadEventHandler OnPreload;
        
        public virtual extern event _IEmpInfoViewerEvents_OnCloseAlertEventHandler OnCloseAlert;
        
        /// <summary>
        /// OnCloseViewer is the last of the seventeen events, matching DispId 17 on the source
        /// interface.
        /// </summary>
        public virtual extern event _IEmpInfoViewerEvents_OnCloseViewerEventHandler OnCloseViewer;
    }
    
    /// <summary>
    /// EmpInfoViewerItemClass is creatable but names no source interface, so the item raises no
    /// events of its own. Its only members are the Key accessors.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("B49AA368-DC65-4C72-9E79-3B6F0B6C3963")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class EmpInfoViewerItemClass : IEmpInfoViewerItem, EmpInfoViewerItem
    {
        
        /// <summary>
        /// get_Key and set_Key share one DispId, so they are the get and put halves of a single
        /// dispatch property. Because they are declared as methods, C# callers write get_Key() and
        /// set_Key(ref key) rather than using a Key property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern EMPTYPELIBRARYLib.EmpObjectKey get_Key();
        
        /// <summary>
        /// The new key goes in by reference, so the caller must hold it in a local variable or
        /// field before calling.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_Key([System.Runtime.InteropServices.InAttribute()] ref EMPTYPELIBRARYLib.EmpObjectKey ObjectKey);
    }
    
    /// <summary>
    /// CoClass maps this interface to EmpIVSelectionClass, so `new EmpIVSelection()` compiles and
    /// creates that class.
    /// </summary>
    [System.Runtime.InteropServices.CoClassAttribute(typeof(EmpIVSelectionClass))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("26992B64-E53C-4C03-9854-607EF5E4AD03")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Reflection.DefaultMemberAttribute("Item")]
    public interface EmpIVSelection : EMPAPPBASELib.IEmpAppItemList
    {
    }
    
    /// <summary>
    /// EmpInfoViewer has the same GUID as IEmpInfoViewer, so a QueryInterface for either asks the
    /// COM object for the same interface. FHidden keeps it out of type browsers. Its CoClass
    /// attribute makes new EmpInfoViewer() create EmpInfoViewerClass.
    /// </summary>
    [System.Runtime.InteropServices.CoClassAttribute(typeof(EmpInfoViewerClass))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("1A388B17-36A9-4C51-A7CC-3353014C4E27")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface EmpInfoViewer : IEmpInfoViewer
    {
    }
    
    /// <summary>
    /// EmpInfoViewerItem likewise shares its GUID with IEmpInfoViewerItem and maps new
    /// EmpInfoViewerItem() to EmpInfoViewerItemClass.
    /// </summary>
    [System.Runtime.InteropServices.CoClassAttribute(typeof(EmpInfoViewerItemClass))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("8501CDEC-3D89-4DB4-B665-E7F93AEAFC3C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface EmpInfoViewerItem : IEmpInfoViewerItem
    {
    }
    
    /// <summary>
    /// Members are reached through the vtable inherited from IEmpViewer, so declaration order
    /// must stay as it is.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("1A388B17-36A9-4C51-A7CC-3353014C4E27")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IEmpInfoViewer : EMPGUIBASELib.IEmpViewer
    {
        /// <summary>
        /// The context struct must be a variable because it is passed by ref. The returned struct
        /// is a separate value that the caller must store if it is needed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        EMPTYPELIBRARYLib.EmpContextData SetContextData([System.Runtime.InteropServices.InAttribute()] ref EMPTYPELIBRARYLib.EmpContextData ContextData);
        
        /// <summary>
        /// UnLoad takes the slot right after SetContextData. Swapping these two declarations would
        /// send each call to the other method's slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnLoad();
        
        /// <summary>
        /// LoadExecutionInfo and the three Load members after it occupy the following slots in this
        /// order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LoadExecutionInfo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EMPAPPBASELib.EmpExecutionInfo ExecutionInfo);
        
        /// <summary>
        /// The XML argument crosses as a BSTR, the same as in the class declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809345)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LoadInfo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string XML);
        
        /// <summary>
        /// defaultHr is marshaled as an HRESULT. errorString is marshaled as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LoadInfoEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string errorString, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)] int defaultHr);
        
        /// <summary>
        /// LoadLastInfo is the last slot declared on this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LoadLastInfo();
    }
    
    /// <summary>
    /// IEmpInfoViewerItem extends IEmpViewerItemEx, so its two members follow the inherited slots.
    /// As with IEmpInfoViewer, swapping get_Key and set_Key would change which slot each call uses.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("8501CDEC-3D89-4DB4-B665-E7F93AEAFC3C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IEmpInfoViewerItem : EMPGUIBASELib.IEmpViewerItemEx
    {
        /// <summary>
        /// get_Key returns the key struct by value, so changing the returned copy does not change
        /// the item until it is passed back through set_Key.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        EMPTYPELIBRARYLib.EmpObjectKey get_Key();
        
        /// <summary>
        /// This is the put half of the same DispId as get_Key, taking the struct by reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_Key([System.Runtime.InteropServices.InAttribute()] ref EMPTYPELIBRARYLib.EmpObjectKey ObjectKey);
    }
    
    /// <summary>
    /// The component calls this interface only through IDispatch::Invoke by DispId. Here the
    /// DispIds 1 to 17 decide which method runs, and declaration order does not.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("4FA0D863-D0DA-4833-A2F3-68BA144E49FD")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IEmpInfoViewerEvents
    {
        
        /// <summary>
        /// DispId 1 carries no list, unlike DispIds 2 to 4, which each pass an EmpAppItemList.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnSelectionCleared();
        
        /// <summary>
        /// The added items arrive as one interface pointer to a list.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnSelectionAdded([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EMPAPPBASELib.EmpAppItemList AddedItemList);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnSelectionRemoved([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EMPAPPBASELib.EmpAppItemList RemovedItemList);
        
        /// <summary>
        /// OnSelectionSet passes SetItemList, the list given for the selection set.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnSelectionSet([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EMPAPPBASELib.EmpAppItemList SetItemList);
        
        /// <summary>
        /// DispIds 5 to 10 share a signature: three ints named Flag, x and y, then an
        /// EmpInfoViewerItem. Only the item's parameter name varies.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnLButtonDown([System.Runtime.InteropServices.InAttribute()] int Flag, [System.Runtime.InteropServices.InAttribute()] int x, [System.Runtime.InteropServices.InAttribute()] int y, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EmpInfoViewerItem ClickedItem);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnLButtonUp([System.Runtime.InteropServices.InAttribute()] int Flag, [System.Runtime.InteropServices.InAttribute()] int x, [System.Runtime.InteropServices.InAttribute()] int y, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EmpInfoViewerItem ClickedItem);
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnRButtonDown([System.Runtime.InteropServices.InAttribute()] int Flag, [System.Runtime.InteropServices.InAttribute()] int x, [System.Runtime.InteropServices.InAttribute()] int y, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EmpInfoViewerItem ClickedItem);
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnRButtonUp([System.Runtime.InteropServices.InAttribute()] int Flag, [System.Runtime.InteropServices.InAttribute()] int x, [System.Runtime.InteropServices.InAttribute()] int y, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EmpInfoViewerItem ClickedItem);
        
        /// <summary>
        /// The double-click methods name the item DblClickedItem instead of ClickedItem. The type
        /// is the same.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnLButtonDblClk([System.Runtime.InteropServices.InAttribute()] int Flag, [System.Runtime.InteropServices.InAttribute()] int x, [System.Runtime.InteropServices.InAttribute()] int y, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EmpInfoViewerItem DblClickedItem);
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnRButtonDblClk([System.Runtime.InteropServices.InAttribute()] int Flag, [System.Runtime.InteropServices.InAttribute()] int x, [System.Runtime.InteropServices.InAttribute()] int y, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EmpInfoViewerItem DblClickedItem);
        
        /// <summary>
        /// Item insertion and removal, DispIds 11 and 12, each pass an EmpAppItemList.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnInsertedItems([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EMPAPPBASELib.EmpAppItemList InsertedItemList);
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnRemovedItems([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EMPAPPBASELib.EmpAppItemList RemovedItemList);
        
        /// <summary>
        /// DispIds 13, 15, 16 and 17 take no parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnUnLoad();
        
        /// <summary>
        /// OnError passes an EmpExecutionInfo interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnError([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EMPAPPBASELib.EmpExecutionInfo ExecutionInfo);
        
        /// <summary>
        /// OnPreload has DispId 15 and no arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnPreload();
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnCloseAlert();
        
        /// <summary>
        /// The highest DispId on this interface is 17.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnCloseViewer();
    }
    
    /// <summary>
    /// ComEventInterface names the source interface and a provider type. When a handler is added to
    /// one of these events, the runtime uses the provider to connect to the COM object's connection
    /// point for _IEmpInfoViewerEvents and to deliver incoming calls to the subscribed delegates.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_IEmpInfoViewerEvents), typeof(_IEmpInfoViewerEvents_EventProvider))]
    public interface _IEmpInfoViewerEvents_Event
    {
        /// <summary>
        /// Each event here has the same name as a method of _IEmpInfoViewerEvents and a delegate
        /// with that method's parameters.
        /// </summary>
        event _IEmpInfoViewerEvents_OnSelectionClearedEventHandler OnSelectionCleared;
        event _IEmpInfoViewerEvents_OnSelectionAddedEventHandler OnSelectionAdded;
        event _IEmpInfoViewerEvents_OnSelectionRemovedEventHandler OnSelectionRemoved;
        event _IEmpInfoViewerEvents_OnSelectionSetEventHandler OnSelectionSet;
        event _IEmpInfoViewerEvents_OnLButtonDownEventHandler OnLButtonDown;
        event _IEmpInfoViewerEvents_OnLButtonUpEventHandler OnLButtonUp;
        event _IEmpInfoViewerEvents_OnRButtonDownEventHandler OnRButtonDown;
        event _IEmpInfoViewerEvents_OnRButtonUpEventHandler OnRButtonUp;
        event _IEmpInfoViewerEvents_OnLButtonDblClkEventHandler OnLButtonDblClk;
        event _IEmpInfoViewerEvents_OnRButtonDblClkEventHandler OnRButtonDblClk;
        event _IEmpInfoViewerEvents_OnInsertedItemsEventHandler OnInsertedItems;
        event _IEmpInfoViewerEvents_OnRemovedItemsEventHandler OnRemovedItems;
        event _IEmpInfoViewerEvents_OnUnLoadEventHandler OnUnLoad;
        /// <summary>
        /// OnError is the only event here whose handler receives an EmpExecutionInfo.
        /// </summary>
        event _IEmpInfoViewerEvents_OnErrorEventHandler OnError;
        event _IEmpInfoViewerEvents_OnPreloadEventHandler OnPreload;
        event _IEmpInfoViewerEvents_OnCloseAlertEventHandler OnCloseAlert;
        event _IEmpInfoViewerEvents_OnCloseViewerEventHandler OnCloseViewer;
    }
    
    /// <summary>
    /// The delegates are marked ComVisible(false), so they are hidden from COM and serve only
    /// managed handlers. Each one returns void and repeats the parameters and marshaling attributes
    /// of one source method.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IEmpInfoViewerEvents_OnCloseAlertEventHandler();

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IEmpInfoViewerEvents_OnCloseViewerEventHandler();
    
    /// <summary>
    /// ExecutionInfo keeps its MarshalAs Interface attribute, matching DispId 14 on the source
    /// interface.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IEmpInfoViewerEvents_OnErrorEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EMPAPPBASELib.EmpExecutionInfo ExecutionInfo);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IEmpInfoViewerEvents_OnInsertedItemsEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EMPAPPBASELib.EmpAppItemList InsertedItemList);

    /// <summary>
    /// The double-click delegates take Flag, x, y and DblClickedItem in the same order as the
    /// source methods.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IEmpInfoViewerEvents_OnLButtonDblClkEventHandler([System.Runtime.InteropServices.InAttribute()] int Flag, [System.Runtime.InteropServices.InAttribute()] int x, [System.Runtime.InteropServices.InAttribute()] int y, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EmpInfoViewerItem DblClickedItem);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IEmpInfoViewerEvents_OnLButtonDownEventHandler([System.Runtime.InteropServices.InAttribute()] int Flag, [System.Runtime.InteropServices.InAttribute()] int x, [System.Runtime.InteropServices.InAttribute()] int y, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EmpInfoViewerItem ClickedItem);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IEmpInfoViewerEvents_OnLButtonUpEventHandler([System.Runtime.InteropServices.InAttribute()] int Flag, [System.Runtime.InteropServices.InAttribute()] int x, [System.Runtime.InteropServices.InAttribute()] int y, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EmpInfoViewerItem ClickedItem);

    /// <summary>
    /// OnPreload, OnSelectionCleared, OnCloseAlert, OnCloseViewer and OnUnLoad handlers take no
    /// parameters.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IEmpInfoViewerEvents_OnPreloadEventHandler();

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IEmpInfoViewerEvents_OnRButtonDblClkEventHandler([System.Runtime.InteropServices.InAttribute()] int Flag, [System.Runtime.InteropServices.InAttribute()] int x, [System.Runtime.InteropServices.InAttribute()] int y, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EmpInfoViewerItem DblClickedItem);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IEmpInfoViewerEvents_OnRButtonDownEventHandler([System.Runtime.InteropServices.InAttribute()] int Flag, [System.Runtime.InteropServices.InAttribute()] int x, [System.Runtime.InteropServices.InAttribute()] int y, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EmpInfoViewerItem ClickedItem);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IEmpInfoViewerEvents_OnRButtonUpEventHandler([System.Runtime.InteropServices.InAttribute()] int Flag, [System.Runtime.InteropServices.InAttribute()] int x, [System.Runtime.InteropServices.InAttribute()] int y, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EmpInfoViewerItem ClickedItem);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IEmpInfoViewerEvents_OnRemovedItemsEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EMPAPPBASELib.EmpAppItemList RemovedItemList);
    
    /// <summary>
    /// The selection delegates each receive one EmpAppItemList, as their source methods do.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IEmpInfoViewerEvents_OnSelectionAddedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EMPAPPBASELib.EmpAppItemList AddedItemList);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IEmpInfoViewerEvents_OnSelectionClearedEventHandler();

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IEmpInfoViewerEvents_OnSelectionRemovedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EMPAPPBASELib.EmpAppItemList RemovedItemList);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IEmpInfoViewerEvents_OnSelectionSetEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EMPAPPBASELib.EmpAppItemList SetItemList);
    
    /// <summary>
    /// This delegate closes the set of seventeen, one for each event on
    /// _IEmpInfoViewerEvents_Event.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IEmpInfoViewerEvents_OnUnLoadEventHandler();
}
