// Stand-in for the EmpInfoViewer COM control (the COM server) and for the runtime's part of COM
// events, which this machine lacks. It keeps what it is given, raises events on request and hands
// every += and -= to the library's own event provider, as the runtime does for a COM object.
namespace EmpInfoViewerServer
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using EMPAPPBASELib;
    using EMPINFOVIEWERLib;
    using EMPTYPELIBRARYLib;

    public sealed class StandInViewer : EmpInfoViewer, _IEmpInfoViewerEvents_Event, IConnectionPointContainer, IDisposable
    {
        /// <summary>
        /// CONNECT_E_NOCONNECTION: no connection point for the IID, or no connection for the cookie.
        /// </summary>
        public const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly ViewerConnectionPoint connectionPoint = new ViewerConnectionPoint();
        private _IEmpInfoViewerEvents_Event eventProvider;
        private Action lastLoad;
        private EmpContextData contextData;

        public string Xml { get; private set; }

        public string ErrorString { get; private set; }

        public int ErrorHr { get; private set; }

        public EmpExecutionInfo ExecutionInfo { get; private set; }

        /// <summary>
        /// Plays the control's side: calls raise on each sink advised at this moment.
        /// </summary>
        public void Raise(Action<_IEmpInfoViewerEvents> raise)
        {
            foreach (_IEmpInfoViewerEvents sink in new List<_IEmpInfoViewerEvents>(this.connectionPoint.Sinks.Values))
            {
                raise(sink);
            }
        }

        public EmpContextData SetContextData(ref EmpContextData ContextData)
        {
            EmpContextData held = this.contextData;
            this.contextData = ContextData;
            return held;
        }

        public void UnLoad()
        {
            this.Clear();
            this.Raise(sink => sink.OnUnLoad());
        }

        public void LoadExecutionInfo(EmpExecutionInfo ExecutionInfo)
        {
            this.Show(() => this.ExecutionInfo = ExecutionInfo);
        }

        public void LoadInfo(string XML)
        {
            this.Show(() => this.Xml = XML);
        }

        public void LoadInfoEx(string errorString, int defaultHr)
        {
            this.Show(() =>
            {
                this.ErrorString = errorString;
                this.ErrorHr = defaultHr;
            });
        }

        public void LoadLastInfo()
        {
            if (this.lastLoad != null)
            {
                this.Show(this.lastLoad);
            }
        }

        public void Dispose()
        {
            if (this.eventProvider != null)
            {
                ((IDisposable)this.eventProvider).Dispose();
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_IEmpInfoViewerEvents).GUID)
            {
                throw new COMException(null, CONNECT_E_NOCONNECTION);
            }
            ppCP = this.connectionPoint;
        }

        /// <summary>
        /// Throws NotImplementedException here, whereas a COM IConnectionPointContainer returns an
        /// enumerator over its connection points.
        /// </summary>
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        private void Show(Action load)
        {
            this.Clear();
            load();
            this.lastLoad = load;
        }

        private void Clear()
        {
            this.Xml = null;
            this.ErrorString = null;
            this.ErrorHr = 0;
            this.ExecutionInfo = null;
        }

        /// <summary>
        /// Created on first use from the ComEventInterfaceAttribute, with this viewer as its
        /// connection point container, as the runtime does for a COM object.
        /// </summary>
        private _IEmpInfoViewerEvents_Event Events
        {
            get
            {
                if (this.eventProvider == null)
                {
                    ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_IEmpInfoViewerEvents_Event), typeof(ComEventInterfaceAttribute));
                    this.eventProvider = (_IEmpInfoViewerEvents_Event)Activator.CreateInstance(attribute.EventProvider, this);
                }
                return this.eventProvider;
            }
        }

        public event _IEmpInfoViewerEvents_OnSelectionClearedEventHandler OnSelectionCleared
        {
            add { this.Events.OnSelectionCleared += value; }
            remove { this.Events.OnSelectionCleared -= value; }
        }

        public event _IEmpInfoViewerEvents_OnSelectionAddedEventHandler OnSelectionAdded
        {
            add { this.Events.OnSelectionAdded += value; }
            remove { this.Events.OnSelectionAdded -= value; }
        }

        public event _IEmpInfoViewerEvents_OnSelectionRemovedEventHandler OnSelectionRemoved
        {
            add { this.Events.OnSelectionRemoved += value; }
            remove { this.Events.OnSelectionRemoved -= value; }
        }

        public event _IEmpInfoViewerEvents_OnSelectionSetEventHandler OnSelectionSet
        {
            add { this.Events.OnSelectionSet += value; }
            remove { this.Events.OnSelectionSet -= value; }
        }

        public event _IEmpInfoViewerEvents_OnLButtonDownEventHandler OnLButtonDown
        {
            add { this.Events.OnLButtonDown += value; }
            remove { this.Events.OnLButtonDown -= value; }
        }

        public event _IEmpInfoViewerEvents_OnLButtonUpEventHandler OnLButtonUp
        {
            add { this.Events.OnLButtonUp += value; }
            remove { this.Events.OnLButtonUp -= value; }
        }

        public event _IEmpInfoViewerEvents_OnRButtonDownEventHandler OnRButtonDown
        {
            add { this.Events.OnRButtonDown += value; }
            remove { this.Events.OnRButtonDown -= value; }
        }

        public event _IEmpInfoViewerEvents_OnRButtonUpEventHandler OnRButtonUp
        {
            add { this.Events.OnRButtonUp += value; }
            remove { this.Events.OnRButtonUp -= value; }
        }

        public event _IEmpInfoViewerEvents_OnLButtonDblClkEventHandler OnLButtonDblClk
        {
            add { this.Events.OnLButtonDblClk += value; }
            remove { this.Events.OnLButtonDblClk -= value; }
        }

        public event _IEmpInfoViewerEvents_OnRButtonDblClkEventHandler OnRButtonDblClk
        {
            add { this.Events.OnRButtonDblClk += value; }
            remove { this.Events.OnRButtonDblClk -= value; }
        }

        public event _IEmpInfoViewerEvents_OnInsertedItemsEventHandler OnInsertedItems
        {
            add { this.Events.OnInsertedItems += value; }
            remove { this.Events.OnInsertedItems -= value; }
        }

        public event _IEmpInfoViewerEvents_OnRemovedItemsEventHandler OnRemovedItems
        {
            add { this.Events.OnRemovedItems += value; }
            remove { this.Events.OnRemovedItems -= value; }
        }

        public event _IEmpInfoViewerEvents_OnUnLoadEventHandler OnUnLoad
        {
            add { this.Events.OnUnLoad += value; }
            remove { this.Events.OnUnLoad -= value; }
        }

        public event _IEmpInfoViewerEvents_OnErrorEventHandler OnError
        {
            add { this.Events.OnError += value; }
            remove { this.Events.OnError -= value; }
        }

        public event _IEmpInfoViewerEvents_OnPreloadEventHandler OnPreload
        {
            add { this.Events.OnPreload += value; }
            remove { this.Events.OnPreload -= value; }
        }

        public event _IEmpInfoViewerEvents_OnCloseAlertEventHandler OnCloseAlert
        {
            add { this.Events.OnCloseAlert += value; }
            remove { this.Events.OnCloseAlert -= value; }
        }

        public event _IEmpInfoViewerEvents_OnCloseViewerEventHandler OnCloseViewer
        {
            add { this.Events.OnCloseViewer += value; }
            remove { this.Events.OnCloseViewer -= value; }
        }

        /// <summary>
        /// The viewer's one connection point: keeps each advised sink under a new cookie.
        /// </summary>
        private sealed class ViewerConnectionPoint : IConnectionPoint
        {
            private int lastCookie;

            public Dictionary<int, _IEmpInfoViewerEvents> Sinks { get; } = new Dictionary<int, _IEmpInfoViewerEvents>();

            /// <summary>
            /// Casts the sink directly, so a sink without _IEmpInfoViewerEvents gives
            /// InvalidCastException. A COM connection point instead queries the sink for the
            /// interface and fails with CONNECT_E_CANNOTCONNECT.
            /// </summary>
            public void Advise(object pUnkSink, out int pdwCookie)
            {
                pdwCookie = ++this.lastCookie;
                this.Sinks.Add(pdwCookie, (_IEmpInfoViewerEvents)pUnkSink);
            }

            public void Unadvise(int dwCookie)
            {
                if (!this.Sinks.Remove(dwCookie))
                {
                    throw new COMException(null, CONNECT_E_NOCONNECTION);
                }
            }

            /// <summary>
            /// Throws NotImplementedException here; a COM connection point returns the IID of its
            /// outgoing interface.
            /// </summary>
            public void GetConnectionInterface(out Guid pIID)
            {
                throw new NotImplementedException();
            }

            /// <summary>
            /// Throws NotImplementedException here; a COM connection point returns the container
            /// that owns it.
            /// </summary>
            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
            {
                throw new NotImplementedException();
            }

            /// <summary>
            /// Throws NotImplementedException here; a COM connection point returns an enumerator
            /// over its current connections.
            /// </summary>
            public void EnumConnections(out IEnumConnections ppEnum)
            {
                throw new NotImplementedException();
            }
        }
    }
}
