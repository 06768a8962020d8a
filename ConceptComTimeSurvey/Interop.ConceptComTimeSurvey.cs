/*
 * Declares managed bindings for a COM time-survey component and connects its ChangeRilRight
 * outgoing event to .NET delegates. A caller subscribes through __cptTimeSurveyQty_Event, and the
 * runtime routes that call to __cptTimeSurveyQty_EventProvider. On the first subscription the
 * provider asks the component's connection-point container for the event source. It then advises
 * one __cptTimeSurveyQty_SinkHelper per handler and keeps the sinks in a list, so each raised
 * event calls every sink's own delegate. Removing the last handler, Dispose or Finalize unadvises
 * the sinks and releases the connection point, so a later subscription starts over through Init.
 */
namespace ConceptComTimeSurvey {
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;
    
    
    /// <summary>
    /// ClassInterfaceType.None stops the runtime from exposing a class interface, so COM sees the
    /// sink only through __cptTimeSurveyQty, the interface the connection point calls.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __cptTimeSurveyQty_SinkHelper : __cptTimeSurveyQty {
        /// <summary>
        /// Set by add_ChangeRilRight only after Advise returns. remove_ChangeRilRight compares it
        /// with Equals to find the sink to drop.
        /// </summary>
        public __cptTimeSurveyQty_ChangeRilRightEventHandler m_ChangeRilRightDelegate;
        /// <summary>
        /// Advise writes this cookie through its out parameter, and Unadvise needs it back. Because
        /// each sink carries its own cookie, one provider can hold many registrations at once.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// The component calls this through dispatch id 1. The null check covers the gap between
        /// Advise and the delegate assignment in add_ChangeRilRight, when a raised event could
        /// reach a sink that has no handler yet.
        /// </summary>
        public void ChangeRilRight() {
            if ((this.m_ChangeRilRightDelegate != null)) {
                this.m_ChangeRilRightDelegate();
            }
        }
        /// <summary>
        /// Internal, so only this assembly builds sinks. The provider creates a fresh one for every
        /// handler it adds.
        /// </summary>
        internal __cptTimeSurveyQty_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_ChangeRilRightDelegate = null;
        }
    }

    sealed partial class __cptTimeSurveyQty_EventProvider: __cptTimeSurveyQty_Event, IDisposable {
        /// <summary>
        /// Set once in the constructor. Init asks it for the event connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds one entry per advised sink, in the order they were added. It is null before the
        /// first add, and again after the last handler is removed or after Finalize.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null also means "not connected": add_ChangeRilRight calls Init whenever this field is
        /// null.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Runs only under the lock while m_ConnectionPoint is null. If FindConnectionPoint fails,
        /// its HRESULT surfaces as an exception and both fields stay unchanged, so the next add
        /// tries again.
        /// </summary>
        private void Init() {
            IConnectionPoint connectionPoint = null;
            Guid eventsGuid = new Guid(new byte[] {
                    216,
                    73,
                    242,
                    100,
                    98,
                    175,
                    122,
                    72,
                    183,
                    144,
                    106,
                    17,
                    197,
                    178,
                    238,
                    88});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Holds the monitor on this provider for the whole add, so adds, removes and teardown
        /// never interleave on the sink list. Every call advises a new sink, even for a delegate
        /// added before, so a handler added twice runs twice per event.
        /// </summary>
        public void add_ChangeRilRight(__cptTimeSurveyQty_ChangeRilRightEventHandler newDelegate) {
            Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __cptTimeSurveyQty_SinkHelper sinkHelper = new __cptTimeSurveyQty_SinkHelper();
                // If Advise throws, the sink never reaches the list and the exception leaves after
                // the finally releases the lock. The connection point stays cached for later adds.
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_ChangeRilRightDelegate = newDelegate;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unadvises and drops only the first sink whose delegate equals the argument, and leaves
        /// later equal ones advised. An unknown delegate, or a call before any add, changes
        /// nothing. For example, with handlers A, B, A added, removing A drops index 0 and leaves
        /// B, A.
        /// </summary>
        public void remove_ChangeRilRight(__cptTimeSurveyQty_ChangeRilRightEventHandler eventDelegate) {
            Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    // count is read before RemoveAt, so count == 1 below means the list has just
                    // become empty.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            __cptTimeSurveyQty_SinkHelper sinkHelper = ((__cptTimeSurveyQty_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_ChangeRilRightDelegate != null) 
                                        && sinkHelper.m_ChangeRilRightDelegate.Equals(eventDelegate))) {
                                // RemoveAt shifts the later entries down, which does no harm only
                                // because the loop breaks right after.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Once the last handler is gone, releasing the connection point
                                // and nulling both fields returns the provider to its starting
                                // state, so the next add runs Init again.
                                if ((count == 1)) {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the object does not support
        /// IConnectionPointContainer. No connection point is looked up here; that waits for the
        /// first handler.
        /// </summary>
        public __cptTimeSurveyQty_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Runs the same teardown as Finalize, under the same lock. A second call finds
        /// m_ConnectionPoint null and does nothing.
        /// </summary>
        public void Dispose() {
            Finalize ();
            GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// Unadvises every listed sink and releases the connection point. The component may
        /// already be gone, so no exception leaves.
        /// </summary>
        public void Finalize() {
            Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint != null)) {
                    // The list is non-null here because Init sets it together with
                    // m_ConnectionPoint, and every path that nulls one field nulls both.
                    for (int index = 0; (index < this.m_aEventSinkHelpers.Count); index = (index + 1)) {
                        this.m_ConnectionPoint.Unadvise(((__cptTimeSurveyQty_SinkHelper)(this.m_aEventSinkHelpers[index])).m_dwCookie);
                    }
                    // Called once for the provider, after every listed cookie has been unadvised.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            catch (Exception) {
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Explicit implementation, so subscribing through the __cptTimeSurveyQty_Event interface
        /// goes through the add and remove methods above and their locking.
        /// </summary>
        event __cptTimeSurveyQty_ChangeRilRightEventHandler __cptTimeSurveyQty_Event.ChangeRilRight {
            add {
                this.add_ChangeRilRight(value);
            }
            remove {
                this.remove_ChangeRilRight(value);
            }
        }
    }

    /// <summary>
    /// The component calls this outgoing interface on each advised sink. It is IDispatch-only, so
    /// calls arrive by dispatch id.
    /// </summary>
    [ComImport, Guid("64F249D8-AF62-487A-B790-6A11C5B2EE58"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __cptTimeSurveyQty {
        /// <summary>
        /// PreserveSig keeps a failing HRESULT from being turned into an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void ChangeRilRight();
    }
    /// <summary>
    /// Matches ChangeRilRight in shape, with no arguments and no result, so the sink can forward
    /// the call unchanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void __cptTimeSurveyQty_ChangeRilRightEventHandler();
    
    /// <summary>
    /// Managed event interface; the runtime reads ComEventInterface to create the provider that
    /// advises __cptTimeSurveyQty sinks for the handlers added here.
    /// </summary>
    [ComEventInterface(typeof(__cptTimeSurveyQty), typeof(__cptTimeSurveyQty_EventProvider)), ComVisible(false)]
    public interface __cptTimeSurveyQty_Event {
        event __cptTimeSurveyQty_ChangeRilRightEventHandler ChangeRilRight;
    }
    
    /// <summary>
    /// Dual interface for the main component, callable by vtable or by dispatch id. Strings cross
    /// as BSTRs throughout, and parameters marked In and Out are copied back to the caller after
    /// the call.
    /// </summary>
    [ComImport, ComConversionLoss, Guid("C4E8EE99-B6C7-4CCE-BDA5-3ADA4E284187"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _cptTimeSurvey {
        /// <summary>
        /// SpecialName marks an indexed property getter: TimeError takes an index and returns a
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(1745027072)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_TimeError([In()] int lIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809350)]
        int NewSession([In()] [MarshalAs(UnmanagedType.BStr)] string sFirm, [In()] [MarshalAs(UnmanagedType.BStr)] string sUser);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809351)]
        int NewSurvey([In()] int lSessionId, [In()] [MarshalAs(UnmanagedType.BStr)] string sCause);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809352)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetParam([In()] int lSurveyId, [In()] [MarshalAs(UnmanagedType.BStr)] string sCode);
        /// <summary>
        /// sUser is in/out, so the component may replace the caller's string. bRefreshOnly is
        /// optional with no stated default, so C# callers that omit it pass false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809353)]
        int SetParam([In()] int lSurveyId, [In()] [MarshalAs(UnmanagedType.BStr)] string sCode, [In()] [MarshalAs(UnmanagedType.BStr)] string sValue, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string sUser, [In()] [Optional()] bool bRefreshOnly);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809354)]
        bool CheckSurvey([In()] int lSurveyId, [In()] int lCheck = 0);
        /// <summary>
        /// lCheck defaults to 0. Omitted dtForcedDateTime and sForcedTerminalName take the
        /// constants declared on them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809355)]
        int WriteSurvey([In()] int lSurveyId, [In()] [DefaultParameterValue(0)] [Optional()] int lCheck, [In()] [DateTimeConstant(599264352000000000)] [Optional()] System.DateTime dtForcedDateTime, [In()] [MarshalAs(UnmanagedType.BStr)] string sForcedTerminalName = "");
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809357)]
        int AutomateSurvey([In()] int lSurveyId, [In()] [DefaultParameterValue(false)] [Optional()] bool bForce, [In()] [Out()] [DefaultParameterValue(false)] [Optional()] ref bool bUser);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809358)]
        int DeautomateSurvey([In()] int lSurveyId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809359)]
        bool FinalizeSurvey([In()] int lSurveyId, [In()] [Out()] ref int lRilTempId, [In()] bool bIstantBalance = false);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809360)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs CheckSeq_Time([In()] int lProdSheetId, [In()] xn_eTimeSurveyProductionSheets iProdSheetType, [In()] [MarshalAs(UnmanagedType.BStr)] string sFirm, [In()] [Optional()] int lNestingID, [In()] [DefaultParameterValue(false)] [Optional()] bool bUseBalanceServer, [In()] [DefaultParameterValue(true)] [Optional()] bool bUpdateLavorazioni, [In()] [DefaultParameterValue(true)] [Optional()] bool bUpdateComponent, [In()] [DefaultParameterValue(true)] [Optional()] bool bUpdatePrezzi, [In()] [DefaultParameterValue(true)] [Optional()] bool bUpdateCosti, [In()] [DefaultParameterValue(false)] [Optional()] bool bIgnoraLavEsterne, [In()] [DefaultParameterValue("")] [Optional()] [MarshalAs(UnmanagedType.BStr)] string sListinoVen, [In()] [Out()] [DefaultParameterValue(false)] [Optional()] ref bool bTerminaForzatamente);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809361)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs CheckSeq_Presence([In()] [MarshalAs(UnmanagedType.BStr)] string sFirm, [In()] [DefaultParameterValue("")] [Optional()] [MarshalAs(UnmanagedType.BStr)] string sEmployee, [In()] [DateTimeConstant(599264352000000000)] [Optional()] System.DateTime dateStart, [In()] [DateTimeConstant(599264352000000000)] [Optional()] System.DateTime dateEnd);
        /// <summary>
        /// objSurveyObject is passed by reference in both directions, so the caller's variable may
        /// refer to a different object afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809362)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs WriteAndCheck_Time([In(), Out()] [MarshalAs(UnmanagedType.Interface)] ref cptTimeSurveyObj objSurveyObject, [In()] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809364)]
        int WriteAndCheck_Operation([In(), Out()] [MarshalAs(UnmanagedType.Interface)] ref cptTimeSurveyObj objSurveyObject, [In()] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809365)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs DeleteAndCheck_Time([In(), Out()] [MarshalAs(UnmanagedType.IDispatch)] ref object objRecords, [In()] int lSurveyId, [In()] [Optional()] bool bUseBalanceServer, [In()] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809368)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs WriteAndCheck_Presence([In(), Out()] [MarshalAs(UnmanagedType.IDispatch)] ref object objRecords, [In()] [MarshalAs(UnmanagedType.BStr)] string sEmployee, [In()] [MarshalAs(UnmanagedType.BStr)] string sCause, [In()] System.DateTime dateSurvey, [In()] [DefaultParameterValue(xn_eWriteAndCheckRollBacks.eRollBackOnError)] [Optional()] xn_eWriteAndCheckRollBacks iRollBack, [In()] [Optional()] int lID, [In()] [Optional()] int lSeconds, [In()] [Optional()] [MarshalAs(UnmanagedType.BStr)] string sJustification, [In()] [DateTimeConstant(599264352000000000)] [Optional()] System.DateTime dateCheckStart, [In()] [DateTimeConstant(599264352000000000)] [Optional()] System.DateTime dateCheckEnd);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809369)]
        int DeleteAndCheck_Presence([In(), Out()] [MarshalAs(UnmanagedType.IDispatch)] ref object objRecords, [In()] [MarshalAs(UnmanagedType.BStr)] string sWhere, [In()] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809370)]
        void UpdateTimeSheet([In()] [MarshalAs(UnmanagedType.BStr)] string sFirm, [In()] [MarshalAs(UnmanagedType.BStr)] string sEmployee, [In()] [DateTimeConstant(599264352000000000)] [Optional()] System.DateTime dtStart, [In()] [DateTimeConstant(599264352000000000)] [Optional()] System.DateTime dtEnd, [In()] bool bRebuildAll = false);
        /// <summary>
        /// Besides the returned string, lNestingID and bNestingExist are in/out and can carry
        /// values back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809371)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string IsProductionSheetSurveyable([In()] int lProductionSheetId, [In()] xn_eTimeSurveyProductionSheets iProductionSheetType, [In()] [MarshalAs(UnmanagedType.BStr)] string sFirm, [In()] [DefaultParameterValue(false)] [Optional()] bool bCheckQuantity, [In()] [Out()] [Optional()] ref int lNestingID, [In()] [Out()] [Optional()] ref bool bNestingExist, [In()] xn_eTimeSurveyModes iProductionSheetMode = xn_eTimeSurveyModes.eSurveyModeProduction);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809372)]
        bool ExportCamSheets([In()] [MarshalAs(UnmanagedType.BStr)] string sFirm, [In()] [MarshalAs(UnmanagedType.BStr)] string sSheetCode = "");
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809386)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTable([In()] [MarshalAs(UnmanagedType.BStr)] string sTable, [In()] [MarshalAs(UnmanagedType.BStr)] string sFirm, [In()] [Out()] [DefaultParameterValue(true)] [Optional()] ref bool bAddSpaces);
    }

    [ComImport, Guid("5A382A8F-22E1-4D23-A6A7-B5CBEBEDDB0B"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _cptTimeSurveyDet {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809355)]
        void ResetSurveyID();
    }

    [ComImport, Guid("B0AEA92A-AB5E-4F07-938D-B0D8ED9F0107"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _cptTimeSurveyDets {
        /// <summary>
        /// The connection is passed by in/out reference, so the caller's variable may be replaced.
        /// lSurveyId is optional, and C# callers that omit it pass 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809349)]
        bool Initialize([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref ZenrorioComDatabase.xnConnection objConnection, [In()] [MarshalAs(UnmanagedType.BStr)] string sFirm, [In()] int lProdSheet, [In()] xn_eTimeSurveyProductionSheets iProdSheetType, [In()] [Optional()] int lSurveyId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809350)]
        void RestoreOriginalQuantities([In()] bool bRestoreChildren = true);
    }

    [ComImport, Guid("CF61B99F-24E8-4F76-8432-60ED1EA709BA"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _cptTimeSurveyErrs : IEnumerable {
        /// <summary>
        /// DispId -4 is the COM enumerator id. The custom marshaler wraps the returned IEnumVARIANT
        /// as an IEnumerator, so foreach works over a cptTimeSurveyErrs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
    }

    [ComImport, Guid("C23E72CA-8EC9-462C-9B71-6CCD1EE92C07"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _cptTimeSurveyObj {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(1745027074)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_RuleKey([In()] int lIndex);
        /// <summary>
        /// Shares its dispatch id with set_Details below, as a COM property's get and put do.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(1745027072)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyDets get_Details();
        /// <summary>
        /// The property value is passed by in/out reference, so the caller's variable may change
        /// after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(1745027072)]
        void set_Details([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref cptTimeSurveyDets p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809359)]
        void ResetSurveyID();
    }

    /// <summary>
    /// Coclass interfaces: each one is its default interface under the same Guid.
    /// </summary>
    [ComImport, Guid("CF61B99F-24E8-4F76-8432-60ED1EA709BA")]
    public interface cptTimeSurveyErrs : _cptTimeSurveyErrs {
    }

    [ComImport, Guid("C23E72CA-8EC9-462C-9B71-6CCD1EE92C07")]
    public interface cptTimeSurveyObj : _cptTimeSurveyObj {
    }

    [ComImport, Guid("B0AEA92A-AB5E-4F07-938D-B0D8ED9F0107")]
    public interface cptTimeSurveyDets : _cptTimeSurveyDets {
    }

    /// <summary>
    /// Only the members that these interfaces name; the component's numbering of the others is
    /// not known here.
    /// </summary>
    public enum xn_eTimeSurveyProductionSheets {
    }

    /// <summary>
    /// Its only member takes the value 0, which is what the optional iRollBack parameters send when
    /// omitted.
    /// </summary>
    public enum xn_eWriteAndCheckRollBacks {
        eRollBackOnError
    }

    /// <summary>
    /// Its only member takes the value 0, the default for iProductionSheetMode in
    /// IsProductionSheetSurveyable.
    /// </summary>
    public enum xn_eTimeSurveyModes {
        eSurveyModeProduction
    }

    /// <summary>
    /// Dual interface with a Guid of its own, separate from the __cptTimeSurveyQty event interface
    /// above. It has one method, called like any other method and not raised as an event.
    /// </summary>
    [ComImport, Guid("46A7CEA9-E250-43DB-8C98-83D7107B9070"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _cptTimeSurveyQty {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809354)]
        void RestoreOriginal();
    }
}
