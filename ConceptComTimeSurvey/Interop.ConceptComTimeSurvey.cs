using ExenetComDatabase;
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

namespace ConceptComTimeSurvey
{
    /// <summary>
    /// The COM object calls ChangeRilRight on this sink when access rights change. It is hidden
    /// from the type library and exposes no class interface of its own.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __cptTimeSurveyQty_SinkHelper : __cptTimeSurveyQty
    {
        /// <summary>
        /// Called from COM. A helper whose delegate is null ignores the call instead of throwing.
        /// </summary>
        public void ChangeRilRight()
        {
            if (this.m_ChangeRilRightDelegate != null)
            {
                this.m_ChangeRilRightDelegate();
            }
        }
        /// <summary>
        /// The cookie is 0 and the delegate null until add_ChangeRilRight advises the helper and
        /// fills both in.
        /// </summary>
        internal __cptTimeSurveyQty_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ChangeRilRightDelegate = null;
        }

        public __cptTimeSurveyQty_ChangeRilRightEventHandler m_ChangeRilRightDelegate;

        public int m_dwCookie;
    }
    internal sealed partial class __cptTimeSurveyQty_EventProvider : __cptTimeSurveyQty_Event, IDisposable
    {
        /// <summary>
        /// Init finds the connection point for the event interface on the COM object and creates
        /// the empty helper list. Callers must hold the lock and call it only while
        /// m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // This IID selects which connection point the container returns. Changing it
            // subscribes the sinks to a different outgoing interface.
            System.Guid guid = typeof(__cptTimeSurveyQty).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out pConnectionPoint);
            this.m_ConnectionPoint = pConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each added handler gets its own sink helper and its own Advise cookie, so adding the
        /// same delegate twice registers two independent COM subscriptions. The connection point is
        /// looked up on the first add, and again after the last handler was removed.
        /// </summary>
        public void add_ChangeRilRight(__cptTimeSurveyQty_ChangeRilRightEventHandler eventHandler)
        {
            // The provider locks on itself so that adds and removes cannot interleave on the
            // shared helper list and connection point.
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __cptTimeSurveyQty_SinkHelper helper = new __cptTimeSurveyQty_SinkHelper();
                int cookie = 0;
                // The cookie is stored on the helper, because Unadvise later needs the exact
                // cookie that Advise returned for that sink.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The delegate is attached after Advise succeeds, so a failing Advise throws
                // before anything is added to the helper list.
                helper.m_ChangeRilRightDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes only the first helper whose delegate equals the given handler. If no helper
        /// matches, or nothing was ever added, nothing happens.
        /// </summary>
        public void remove_ChangeRilRight(__cptTimeSurveyQty_ChangeRilRightEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __cptTimeSurveyQty_SinkHelper helper = (__cptTimeSurveyQty_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((helper.m_ChangeRilRightDelegate != null) && helper.m_ChangeRilRightDelegate.Equals(eventHandler))
                        {
                            // The helper is dropped from the list before Unadvise, so it is
                            // already gone from the list if Unadvise throws.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count was read before RemoveAt, so a value of 1 means the list is
                            // now empty. The connection point is then released and both fields are
                            // set to null, and the next add runs Init again.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The RCW must implement IConnectionPointContainer, or this cast throws
        /// InvalidCastException. No connection point is requested until the first handler is added.
        /// </summary>
        public __cptTimeSurveyQty_EventProvider(object RCWObj)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)RCWObj;
        }

        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Dispose invokes Object.Finalize through reflection, then suppresses finalization so the
        /// same object is not finalized a second time.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
    [Guid("64354886-A8CC-4599-8043-3AC589D81AD8")]
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __cptTimeSurveyQty
    {
        /// <summary>
        /// PreserveSig keeps the runtime from turning a failing HRESULT into an exception for this
        /// notification.
        /// </summary>
        [PreserveSig]
        [DispId(1)]
        void ChangeRilRight();
    }

    /// <summary>
    /// This delegate is not visible to COM. It is the managed handler type that each sink helper
    /// wraps.
    /// </summary>
    [ComVisible(false)]
    public delegate void __cptTimeSurveyQty_ChangeRilRightEventHandler();

    /// <summary>
    /// Oggetto principale che gestisce i servizi.
    /// </summary>
    [Guid("C15E64F4-119B-46B9-804B-2F49AB82CD8F"), ComConversionLoss, InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    [ComImport]
    public interface _cptTimeSurvey
    {
        /// <summary>
        /// Indexed read-only property: it returns the error text at position lIndex.
        /// </summary>
        [DispId(1745027072)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_TimeError([In] int lIndex);

        /// <summary>
        /// Returns a session id, which NewSurvey takes as lSessionId.
        /// </summary>
        [DispId(0x60030005)]
        int NewSession([In, MarshalAs(UnmanagedType.BStr)] string sFirm, [In, MarshalAs(UnmanagedType.BStr)] string sUser);

        /// <summary>
        /// Returns a survey id, which the other survey methods take as lSurveyId.
        /// </summary>
        [DispId(0x60030006)]
        int NewSurvey([In] int lSessionId, [In, MarshalAs(UnmanagedType.BStr)] string sCause);

        [DispId(0x60030007)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetParam([In] int lSurveyId, [In, MarshalAs(UnmanagedType.BStr)] string sCode);

        /// <summary>
        /// sUser is passed by reference, so the component can change the caller's string.
        /// bRefreshOnly is optional and defaults to false when it is left out.
        /// </summary>
        [DispId(0x60030008)]
        int SetParam([In] int lSurveyId, [In, MarshalAs(UnmanagedType.BStr)] string sCode, [In, MarshalAs(UnmanagedType.BStr)] string sValue, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sUser, [Optional, In] bool bRefreshOnly);

        [DispId(0x60030009)]
        bool CheckSurvey([In] int lSurveyId, [In] int lCheck = 0);

        /// <summary>
        /// Scrive una rilevazione su DB Esenet.
        /// </summary>
        /// <param name="lSurveyId">ID Rilevazione</param>
        /// <param name="lCheck">Tipo di check da effetturare su dati prima della scrittura</param>
        /// <param name="dtForcedDateTime">Data\ora forzata della rilevazione</param>
        /// <param name="sForcedTerminalName">Nome del terminale, per permettere di scrivere una rilevazione come se fosse da terminale</param>
        /// <returns>0 = OK. Se ci sono stati errori, -1 e viene notificato tramite AddItem a objErrs, altrimenti viene ritornato l'id della rilevazione inserita</returns>
        [DispId(0x6003000a)]
        int WriteSurvey([In] int lSurveyId, [In, Optional, DefaultParameterValue(0)] int lCheck, [In, Optional, DateTimeConstant(599264352000000000L)] DateTime dtForcedDateTime, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string sForcedTerminalName);

        /// <summary>
        /// bUser is passed in and out. The component can overwrite the caller's value.
        /// </summary>
        [DispId(0x6003000c)]
        int AutomateSurvey([In] int lSurveyId, [In, Optional, DefaultParameterValue(false)] bool bForce, [In, Optional, DefaultParameterValue(false), Out] ref bool bUser);

        [DispId(0x6003000d)]
        int DeautomateSurvey([In] int lSurveyId);

        /// <summary>
        /// lRilTempId is passed by reference and may come back changed from the call.
        /// </summary>
        [DispId(0x6003000e)]
        bool FinalizeSurvey([In] int lSurveyId, [In, Out] ref int lRilTempId, [In] bool bIstantBalance = false);
        /// <summary>
        /// Effettua il controllo della sequenza parametrizzabile.
        /// </summary>
        /// <param name="lProdSheetId">Id del foglio di produzione da controllare</param>
        /// <param name="iProdSheetType">Tipo del foglio di produzione da controllare</param>
        /// <param name="sFirm">Codice della ditta</param>
        /// <param name="lNestingID">Id del nesting di produzione</param>
        /// <param name="bUseBalanceServer">Se l'aggiornamento dei bilanci è disponibile tramite il servizio, effettuarlo anziché con oggetti xn</param>
        /// <param name="bUpdateLavorazioni">Se eseguire l'aggiornamento della sottocategoria lavorazioni</param>
        /// <param name="bUpdateCosti">Se eseguire l'aggiornamento del costo a consuntivo</param>
        /// <param name="bIgnoraLavEsterne">Se non devono essere contate le lavorazioni esterne per il campo tempisp_n_temedia_sum</param>
        /// <param name="sListinoVen">Codice del listino da considerare per gli aggiornamenti</param>
        [DispId(0x6003000f)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs CheckSeq_Time([In] int lProdSheetId, [In] xn_eTimeSurveyProductionSheets iProdSheetType, [In, MarshalAs(UnmanagedType.BStr)] string sFirm, [In, Optional] int lNestingID, [In] bool bUseBalanceServer = false, [In] bool bUpdateLavorazioni = true, [In] bool bUpdateComponent = true, [In] bool bUpdatePrezzi = true, [In] bool bUpdateCosti = true, [In] bool bIgnoraLavEsterne = false, [In, MarshalAs(UnmanagedType.BStr)] string sListinoVen = "");
        /// <summary>
        /// The employee and date range are optional and fall back to the defaults declared here.
        /// </summary>
        [DispId(0x60030010)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs CheckSeq_Presence([In, MarshalAs(UnmanagedType.BStr)] string sFirm, [Optional, In, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string sEmployee, [Optional, In, DateTimeConstant(599264352000000000L)] DateTime dateStart, [Optional, In, DateTimeConstant(599264352000000000L)] DateTime dateEnd);
        /// <summary>
        /// objSurveyObject is passed by reference, so the component may replace the caller's
        /// object. By default the call rolls back on error.
        /// </summary>
        [DispId(0x60030011)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs WriteAndCheck_Time([In, MarshalAs(UnmanagedType.Interface), Out] ref cptTimeSurveyObj objSurveyObject, [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);

        /// <summary>
        /// This method returns an int, whereas the time variant returns an error collection. The
        /// object is still passed by reference.
        /// </summary>
        [DispId(0x60030013)]
        int WriteAndCheck_Operation([In, MarshalAs(UnmanagedType.Interface), Out] ref cptTimeSurveyObj objSurveyObject, [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);

        /// <summary>
        /// objRecords is marshalled as IDispatch in both directions. bUseBalanceServer defaults to
        /// false when it is omitted.
        /// </summary>
        [DispId(0x60030014)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs DeleteAndCheck_Time([In, MarshalAs(UnmanagedType.IDispatch), Out] ref object objRecords, [In] int lSurveyId, [Optional, In] bool bUseBalanceServer, [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);
        /// <summary>
        /// Only the employee, the cause and the survey date are required. The id, seconds and
        /// justification take their default values when omitted.
        /// </summary>
        [DispId(0x60030017)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs WriteAndCheck_Presence([In, MarshalAs(UnmanagedType.IDispatch), Out] ref object objRecords, [In, MarshalAs(UnmanagedType.BStr)] string sEmployee, [In, MarshalAs(UnmanagedType.BStr)] string sCause, [In] DateTime dateSurvey, [In, Optional, DefaultParameterValue(xn_eWriteAndCheckRollBacks.eRollBackOnError)] xn_eWriteAndCheckRollBacks iRollBack, [In, Optional] int lID, [In, Optional] int lSeconds, [In, Optional, MarshalAs(UnmanagedType.BStr)] string sJustification, [Optional, In, DateTimeConstant(599264352000000000L)] DateTime dateCheckStart, [Optional, In, DateTimeConstant(599264352000000000L)] DateTime dateCheckEnd);
        /// <summary>
        /// sWhere is passed through as a string.
        /// </summary>
        [DispId(0x60030018)]
        int DeleteAndCheck_Presence([In, MarshalAs(UnmanagedType.IDispatch), Out] ref object objRecords, [In, MarshalAs(UnmanagedType.BStr)] string sWhere, [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);

        /// <summary>
        /// bRebuildAll defaults to false. The date range is optional.
        /// </summary>
        [DispId(0x60030019)]
        void UpdateTimeSheet([In, MarshalAs(UnmanagedType.BStr)] string sFirm, [In, MarshalAs(UnmanagedType.BStr)] string sEmployee, [Optional, In, DateTimeConstant(599264352000000000L)] DateTime dtStart, [Optional, In, DateTimeConstant(599264352000000000L)] DateTime dtEnd, [In] bool bRebuildAll = false);
        /// <summary>
        ///    Effettua um controllo di informazioni di un foglio di produzione per verificare se è valido per rilevazione con cartellinatura.
        /// </summary>
        ///
        /// <param name="lProductionSheetId">
        /// In. Id del foglio di produzione.
        /// </param>
        ///
        /// <param name="iProductionSheetType">
        /// In. Tipo del foglio di produzione.
        /// </param>
        ///
        /// <param name="sFirm">
        /// In. Codice della ditta.
        /// </param>
        ///
        /// <param name="bCheckQuantity">
        /// In. Flag di check per validità delle quantità, default: false.
        /// </param>
        ///
        /// <param name="lNestingID">
        /// In / Out. Id del nesting di validazione, default:0.
        /// </param>
        ///
        /// <param name="bNestingExist">
        /// In / Out. Ritorna true se il nesting è valido, altrimenti false, default: false.
        /// </param>
        ///
        /// <param name="iProductionSheetMode">
        /// In. Modo di utilizzazione del foglio di produzione, default: per produzione.
        /// </param>
        ///
        /// <returns name="sRetVal">
        /// Out. Stringa di messaggio in caso di errori occorsi durante il processo di validazione.
        /// </returns>
        [DispId(0x6003001a)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string IsProductionSheetSurveyable([In] int lProductionSheetId, [In] xn_eTimeSurveyProductionSheets iProductionSheetType, [In, MarshalAs(UnmanagedType.BStr)] string sFirm, [Optional, In, DefaultParameterValue(false)] bool bCheckQuantity, [Optional, In, DefaultParameterValue(0), Out] ref int lNestingID, [Optional, In, DefaultParameterValue(false), Out] ref bool bNestingExist, [In] xn_eTimeSurveyModes iProductionSheetMode = xn_eTimeSurveyModes.eSurveyModeProduction);
        /// <summary>
        /// sSheetCode defaults to an empty string.
        /// </summary>
        [DispId(0x6003001b)]
        bool ExportCamSheets([In, MarshalAs(UnmanagedType.BStr)] string sFirm, [In, MarshalAs(UnmanagedType.BStr)] string sSheetCode = "");

        /// <summary>
        /// bAddSpaces is passed in and out and defaults to true.
        /// </summary>
        [DispId(0x60030029)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTable([In, MarshalAs(UnmanagedType.BStr)] string sTable, [In, MarshalAs(UnmanagedType.BStr)] string sFirm, [Optional, In, DefaultParameterValue(true), Out] ref bool bAddSpaces);
    }
    /// <summary>
    /// Oggetto per la gestione dei valori tempo\lavorazione.
    /// </summary>
    [Guid("58F6CEBF-08F5-428B-A2B4-BF07570C3C74"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    [ComImport]
    public interface _cptTimeSurveyDet
    {
        /// <summary>
        /// Takes no arguments. It only resets the survey id held by the object.
        /// </summary>
        [DispId(0x6003000b)]
        void ResetSurveyID();
    }

    /// <summary>
    /// Oggetto per la gestione del dettaglio delle quantità.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible), InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("51CBE0FA-8E14-4EE5-A78D-6E95759C4577")]
    [ComImport]
    public interface _cptTimeSurveyDets
    {
        /// <summary>
        /// objConnection is passed by reference, so the component may replace the caller's
        /// connection object.
        /// </summary>
        [DispId(0x60030005)]
        bool Initialize([In, Out, MarshalAs(UnmanagedType.Interface)] ref xnConnection objConnection, [In, MarshalAs(UnmanagedType.BStr)] string sFirm, [In] int lProdSheet, [In] xn_eTimeSurveyProductionSheets iProdSheetType, [Optional, In] int lSurveyId);
        /// <summary>
        /// Children are restored too unless false is passed.
        /// </summary>
        [DispId(0x60030006)]
        void RestoreOriginalQuantities([In] bool bRestoreChildren = true);
    }
    /// <summary>
    /// Errori di servizio.
    /// </summary>
    [Guid("C35AFDF5-DBC0-4451-B570-F1244C8FE308"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    [ComImport]
    public interface _cptTimeSurveyErrs : System.Collections.IEnumerable
    {
        /// <summary>
        /// DISPID_NEWENUM. The custom marshaler wraps the COM IEnumVARIANT so that foreach works on
        /// the error collection.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        new System.Collections.IEnumerator GetEnumerator();
    }

    [Guid("1E7914F6-CE7F-4F62-8BB3-EE8BCF9716FA"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    [ComImport]
    public interface _cptTimeSurveyObj
    {
        /// <summary>
        /// Indexed read-only property: it returns the rule key at position lIndex.
        /// </summary>
        [DispId(1745027074)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_RuleKey([In] int lIndex);

        /// <summary>
        /// The getter and the setter share one DispId because they are the two accessors of the
        /// same Details property.
        /// </summary>
        [DispId(1745027072)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyDets get_Details();

        /// <summary>
        /// The new details object is passed by reference and may come back replaced.
        /// </summary>
        [DispId(1745027072)]
        void set_Details([In, Out, MarshalAs(UnmanagedType.Interface)] ref cptTimeSurveyDets objDetails);
        [DispId(0x6003000e)]
        void ResetSurveyID();
    }

    /// <summary>
    /// Classe per scaricare quantità originali.
    /// </summary>
    [Guid("F8F991BA-D67A-441F-8415-D23472CC0C01"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComImport]
    public interface _cptTimeSurveyQty
    {
        /// <summary>
        /// Takes no arguments. It only restores the original quantities.
        /// </summary>
        [DispId(0x6003000a)]
        void RestoreOriginal();
    }
}
