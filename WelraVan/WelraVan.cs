#pragma warning disable 1591, 1573

namespace WelraVan
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Sink object handed to the connection point. Each instance carries exactly one non-null
    /// delegate, so every other callback on it does nothing.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __xnDialogs_SinkHelper : __xnDialogs
    {
        /// <summary>
        /// Set by the matching add_ method after Advise succeeds. It stays null on helpers created
        /// for other events.
        /// </summary>
        public WelraVan.__xnDialogs_WMCommandEventHandler m_WMCommandDelegate;

        public WelraVan.__xnDialogs_InitDialogEventHandler m_InitDialogDelegate;

        public WelraVan.__xnDialogs_FileChangeEventHandler m_FileChangeDelegate;

        public WelraVan.__xnDialogs_FolderChangeEventHandler m_FolderChangeDelegate;

        public WelraVan.__xnDialogs_DialogOKEventHandler m_DialogOKDelegate;

        public WelraVan.__xnDialogs_TypeChangeEventHandler m_TypeChangeDelegate;

        public WelraVan.__xnDialogs_DialogCloseEventHandler m_DialogCloseDelegate;

        /// <summary>
        /// Cookie returned by Advise. remove_ passes it to Unadvise, so it must be kept exactly as
        /// returned.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// wParam and lParam are passed by reference, so a handler can change the values the source
        /// sees when the call returns.
        /// </summary>
        public void WMCommand(int hDlg, ref int wParam, ref int lParam)
        {
            if (null != m_WMCommandDelegate)
                m_WMCommandDelegate(hDlg, ref wParam, ref lParam);
        }

        public void InitDialog(int hDlg)
        {
            if (null != m_InitDialogDelegate)
                m_InitDialogDelegate(hDlg);
        }

        public void FileChange(int hDlg)
        {
            if (null != m_FileChangeDelegate)
                m_FileChangeDelegate(hDlg);
        }

        public void FolderChange(int hDlg)
        {
            if (null != m_FolderChangeDelegate)
                m_FolderChangeDelegate(hDlg);
        }

        /// <summary>
        /// bCancel goes back to the source by reference. A handler can set it to cancel the OK
        /// action; with no handler it keeps the caller's value.
        /// </summary>
        public void DialogOK(ref bool bCancel)
        {
            if (null != m_DialogOKDelegate)
                m_DialogOKDelegate(ref bCancel);
        }

        public void TypeChange(int hDlg)
        {
            if (null != m_TypeChangeDelegate)
                m_TypeChangeDelegate(hDlg);
        }

        public void DialogClose()
        {
            if (null != m_DialogCloseDelegate)
                m_DialogCloseDelegate();
        }

        /// <summary>
        /// Every field starts at zero or null. This ensures a helper never raises an event before a
        /// delegate is assigned.
        /// </summary>
        internal __xnDialogs_SinkHelper()
        {
            m_dwCookie = 0;
            m_WMCommandDelegate = null;
            m_InitDialogDelegate = null;
            m_FileChangeDelegate = null;
            m_FolderChangeDelegate = null;
            m_DialogOKDelegate = null;
            m_TypeChangeDelegate = null;
            m_DialogCloseDelegate = null;
        }
    }

    internal sealed partial class __xnDialogs_EventProvider
        : __xnDialogs_Event, IDisposable
    {
        /// <summary>
        /// Set once in the constructor. It is needed again whenever Init runs after the last
        /// handler has been removed.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one helper per add_ call. It is null until the first add_, and again after the
        /// last remove_.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no connection is active. Every add_ checks this to decide whether Init must
        /// run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point and starts an empty helper list. It is called lazily from
        /// add_ methods, so nothing connects until a handler is attached.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pConnectionPoint = null;
            Guid guid = typeof(__xnDialogs).GUID;
            // FindConnectionPoint reports failure as an exception through the interop layer. In
            // that case m_ConnectionPoint and the list are left unchanged.
            m_ConnectionPointContainer.FindConnectionPoint(ref guid, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each subscription gets its own sink and its own Advise call. Two handlers mean two
        /// connections and two cookies.
        /// </summary>
        public void add_WMCommand(__xnDialogs_WMCommandEventHandler value)
        {
            // Locks on this instance. All add_ and remove_ methods share this lock, so the list
            // and the connection point change as one step.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }

                __xnDialogs_SinkHelper sinkHelper = new __xnDialogs_SinkHelper();
                int dwCookie = 0;
                // Advise runs before the helper is stored. If it throws, the helper is never added
                // and there is no cookie to undo.
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                // The delegate is assigned after Advise returns. A callback arriving in between
                // finds a null delegate and is ignored.
                sinkHelper.m_WMCommandDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes at most one subscription: the first helper whose delegate of this kind equals
        /// value. A handler added twice needs two removes. An unknown handler, or one removed while
        /// the list is null, is a no-op.
        /// </summary>
        public void remove_WMCommand(__xnDialogs_WMCommandEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((null != m_aEventSinkHelpers))
                {
                    // count is read before RemoveAt and is not refreshed. The check below
                    // therefore treats a list that held one helper before removal as now empty.
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            __xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[index];
                            // Delegate equality compares the target and the method, so a fresh
                            // delegate built from the same method and instance still matches.
                            if (((helper.m_WMCommandDelegate != null) && helper.m_WMCommandDelegate.Equals(value)))
                            {
                                // The helper is taken out of the list before Unadvise. If Unadvise
                                // throws, the list no longer refers to that cookie.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // When the last helper goes, the connection point is released and
                                // both fields are cleared. The next add_ then runs Init again from
                                // the container.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Stops after the first match, so duplicate subscriptions stay
                                // connected.
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same pattern as add_WMCommand, but it sets only the InitDialog delegate on a new helper.
        /// </summary>
        public void add_InitDialog(__xnDialogs_InitDialogEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }

                __xnDialogs_SinkHelper sinkHelper = new __xnDialogs_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_InitDialogDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same removal rules as remove_WMCommand, matching on the InitDialog delegate.
        /// </summary>
        public void remove_InitDialog(__xnDialogs_InitDialogEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((null != m_aEventSinkHelpers))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            __xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[index];
                            if (((helper.m_InitDialogDelegate != null) && helper.m_InitDialogDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same pattern as add_WMCommand for FileChange.
        /// </summary>
        public void add_FileChange(__xnDialogs_FileChangeEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }

                __xnDialogs_SinkHelper sinkHelper = new __xnDialogs_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_FileChangeDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same removal rules as remove_WMCommand, matching on the FileChange delegate.
        /// </summary>
        public void remove_FileChange(__xnDialogs_FileChangeEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((null != m_aEventSinkHelpers))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            __xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[index];
                            if (((helper.m_FileChangeDelegate != null) && helper.m_FileChangeDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same pattern as add_WMCommand for FolderChange.
        /// </summary>
        public void add_FolderChange(__xnDialogs_FolderChangeEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }

                __xnDialogs_SinkHelper sinkHelper = new __xnDialogs_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_FolderChangeDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same removal rules as remove_WMCommand, matching on the FolderChange delegate.
        /// </summary>
        public void remove_FolderChange(__xnDialogs_FolderChangeEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((null != m_aEventSinkHelpers))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            __xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[index];
                            if (((helper.m_FolderChangeDelegate != null) && helper.m_FolderChangeDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same pattern as add_WMCommand for DialogOK. Every attached handler receives the same
        /// bCancel in turn through its own sink.
        /// </summary>
        public void add_DialogOK(__xnDialogs_DialogOKEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }

                __xnDialogs_SinkHelper sinkHelper = new __xnDialogs_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_DialogOKDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same removal rules as remove_WMCommand, matching on the DialogOK delegate.
        /// </summary>
        public void remove_DialogOK(__xnDialogs_DialogOKEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((null != m_aEventSinkHelpers))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            __xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[index];
                            if (((helper.m_DialogOKDelegate != null) && helper.m_DialogOKDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same pattern as add_WMCommand for TypeChange.
        /// </summary>
        public void add_TypeChange(__xnDialogs_TypeChangeEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }

                __xnDialogs_SinkHelper sinkHelper = new __xnDialogs_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_TypeChangeDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same removal rules as remove_WMCommand, matching on the TypeChange delegate.
        /// </summary>
        public void remove_TypeChange(__xnDialogs_TypeChangeEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((null != m_aEventSinkHelpers))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            __xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[index];
                            if (((helper.m_TypeChangeDelegate != null) && helper.m_TypeChangeDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same pattern as add_WMCommand for DialogClose.
        /// </summary>
        public void add_DialogClose(__xnDialogs_DialogCloseEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }

                __xnDialogs_SinkHelper sinkHelper = new __xnDialogs_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_DialogCloseDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same removal rules as remove_WMCommand, matching on the DialogClose delegate.
        /// </summary>
        public void remove_DialogClose(__xnDialogs_DialogCloseEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((null != m_aEventSinkHelpers))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            __xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[index];
                            if (((helper.m_DialogCloseDelegate != null) && helper.m_DialogCloseDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>Initializes an instance of <see cref="__xnDialogs_EventProvider"/></summary>
        public __xnDialogs_EventProvider(object connectionPointContainer)
        {
            // The cast throws InvalidCastException when the object is not a connection point
            // container, so a bad source fails here and not at first subscription.
            m_ConnectionPointContainer = (IConnectionPointContainer)connectionPointContainer;
        }

        /// <summary>
        /// Calls Finalize directly, then suppresses the runtime's own finalizer call, so that
        /// cleanup runs once.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Timer counterpart of the dialog sink. It holds one delegate and one cookie per subscription.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __xnTimer_SinkHelper
        : __xnTimer
    {
        public WelraVan.__xnTimer_OnTimerEventHandler m_OnTimerDelegate;
        public int m_dwCookie;

        public void OnTimer()
        {
            if (null != m_OnTimerDelegate)
                m_OnTimerDelegate();
        }

        internal __xnTimer_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnTimerDelegate = null;
        }
    }

    internal sealed partial class __xnTimer_EventProvider
        : __xnTimer_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Same lazy lookup as the dialog provider, but for the timer's connection point.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pConnectionPoint = null;
            Guid guid = typeof(__xnTimer).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref guid, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// One sink and one Advise per handler. The same ordering and locking rules apply as in the
        /// dialog provider.
        /// </summary>
        public void add_OnTimer(__xnTimer_OnTimerEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }

                __xnTimer_SinkHelper sinkHelper = new __xnTimer_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_OnTimerDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes only the first matching handler. When the list held a single helper, it also
        /// releases the connection point and clears the list.
        /// </summary>
        public void remove_OnTimer(__xnTimer_OnTimerEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((null != m_aEventSinkHelpers))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            __xnTimer_SinkHelper helper = (__xnTimer_SinkHelper)m_aEventSinkHelpers[index];
                            if (((helper.m_OnTimerDelegate != null) && helper.m_OnTimerDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>Initializes an instance of <see cref="__xnTimer_EventProvider"/></summary>
        public __xnTimer_EventProvider(object connectionPointContainer)
        {
            // Throws InvalidCastException when the object is not a connection point container.
            m_ConnectionPointContainer = (IConnectionPointContainer)connectionPointContainer;
        }

        /// <summary>
        /// Runs Finalize once and suppresses the runtime call.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Several names share a value: HELP_CONTENTS and HELP_INDEX are both 3, and HELP_SETCONTENTS
    /// and HELP_SETINDEX are both 5. ToString or parsing may therefore give either name for those
    /// values.
    /// </summary>
    [Guid("D087C671-587C-45F2-BFB6-BFA4E4DBD3D0")]
    public enum EShowHelpCommands
    {
        /// <summary>
        /// Values are passed on as they stand. Changing one alters the command the receiver sees.
        /// </summary>
        HELP_COMMAND = 0x102,
        HELP_CONTENTS = 0x3,
        HELP_CONTEXT = 0x1,
        HELP_CONTEXTPOPUP = 0x8,
        HELP_FORCEFILE = 0x9,
        HELP_HELPONHELP = 0x4,
        HELP_INDEX = 0x3,
        HELP_KEY = 0x101,
        HELP_MULTIKEY = 0x201,
        HELP_PARTIALKEY = 0x105,
        HELP_QUIT = 0x2,
        HELP_SETCONTENTS = 0x5,
        HELP_SETINDEX = 0x5,
        HELP_SETWINPOS = 515,
        HELP_FINDER = 0xb,
    }

    /// <summary>
    /// SW_MAXIMIZE and SW_SHOWMAXIMIZED share the value 3, so Enum.ToString on 3 may return either
    /// name.
    /// </summary>
    [Guid("DE237287-FF77-4DCA-AA86-CB7DD536C26F")]
    public enum EShowHelpWindowPos
    {
        SW_HIDE = 0,
        SW_MAXIMIZE = 3,
        SW_MINIMIZE = 6,
        SW_SHOW = 5,
        SW_SHOWMAXIMIZED = 3,
        SW_SHOWMINIMIZED = 2,
        SW_SHOWMINNOACTIVE = 7,
        SW_SHOWNA = 8,
        SW_SHOWNOACTIVATE = 4,
        SW_SHOWNORMAL = 1,
    }

    /// <summary>
    /// Dispatch-only source interface. Calls arrive by DispId, so the numbers below must match the
    /// source, while method names and order matter less.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("DE8F0F54-F9BF-43A3-BB6D-042164686D04")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __xnDialogs
    {
        /// <summary>
        /// PreserveSig keeps the signature as written, with no HRESULT translation, because these
        /// are event callbacks.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void WMCommand([In] int hDlg, [In, Out] ref int wParam, [In, Out] ref int lParam);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void InitDialog([In] int hDlg);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void FileChange([In] int hDlg);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        void FolderChange([In] int hDlg);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        void DialogOK([In, Out] ref bool bCancel);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        void TypeChange([In] int hDlg);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        void DialogClose();
    }

    /// <summary>
    /// ComVisible(false) keeps these handler types out of any exported type library. They are used
    /// only on the managed side.
    /// </summary>
    [ComVisible(false)]
    public delegate void __xnDialogs_DialogCloseEventHandler();

    [ComVisible(false)]
    public delegate void __xnDialogs_DialogOKEventHandler([In, Out] ref bool bCancel);

    [ComVisible(false)]
    public delegate void __xnDialogs_FileChangeEventHandler([In] int hDlg);

    [ComVisible(false)]
    public delegate void __xnDialogs_FolderChangeEventHandler([In] int hDlg);

    [ComVisible(false)]
    public delegate void __xnDialogs_InitDialogEventHandler([In] int hDlg);

    [ComVisible(false)]
    public delegate void __xnDialogs_TypeChangeEventHandler([In] int hDlg);

    [ComVisible(false)]
    public delegate void __xnDialogs_WMCommandEventHandler([In] int hDlg, [In, Out] ref int wParam, [In, Out] ref int lParam);

    /// <summary>
    /// Dispatch source interface for the timer. OnTimer is matched by DispId 1.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("0ECD918A-F949-47BC-840D-415E7D46C11A")]
    public interface __xnTimer
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnTimer();
    }

    [ComVisible(false)]
    public delegate void __xnTimer_OnTimerEventHandler();
}
#pragma warning restore 1591, 1573
