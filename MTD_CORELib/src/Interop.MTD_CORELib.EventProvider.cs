#pragma warning disable 1591

namespace MTD_CORELib
{
    using System.Runtime.InteropServices;
    using System;
    
    
    /// <summary>
    /// ClassInterfaceType.None keeps the runtime from generating a class interface, so COM sees
    /// only the implemented _IMTDEvents interface; FHidden hides the type from type-library
    /// browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IMTDEvents_SinkHelper : _IMTDEvents
    {
        /// <summary>
        /// Each helper has one field per event, and each add_ method fills exactly one of them. A
        /// helper made for OnError therefore has every field but m_OnErrorDelegate left null.
        /// </summary>
        public _IMTDEvents_OnStartJobEventHandler m_OnStartJobDelegate;
        
        public _IMTDEvents_OnErrorEventHandler m_OnErrorDelegate;
        
        public _IMTDEvents_OnPageRenderedEventHandler m_OnPageRenderedDelegate;
        
        public _IMTDEvents_OnAllPagesRenderedEventHandler m_OnAllPagesRenderedDelegate;
        
        public _IMTDEvents_OnProgressEventHandler m_OnProgressDelegate;
        
        public _IMTDEvents_OnUnloadEventHandler m_OnUnloadDelegate;
        
        public _IMTDEvents_OnCancelJobEventHandler m_OnCancelJobDelegate;
        
        public _IMTDEvents_OnSavingEventEventHandler m_OnSavingEventDelegate;
        
        public _IMTDEvents_OnPageSavingEventHandler m_OnPageSavingDelegate;
        
        public _IMTDEvents_OnAddRemovePrinterEventHandler m_OnAddRemovePrinterDelegate;
        
        public _IMTDEvents_OnSettingChangedEventHandler m_OnSettingChangedDelegate;
        
        public _IMTDEvents_OnSettingChangeFailedEventHandler m_OnSettingChangeFailedDelegate;
        
        /// <summary>
        /// Advise returns this cookie, and Unadvise needs it to detach this particular helper from
        /// the connection point. It stays 0 until the provider stores the value that Advise
        /// returned.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The COM source calls this on every advised helper. Helpers that were advised for other
        /// events hold a null delegate here, so for them the call does nothing.
        /// </summary>
        public void OnStartJob()
        {
            if ((this.m_OnStartJobDelegate != null))
            {
                this.m_OnStartJobDelegate();
                return;
            }
        }
        
        /// <summary>
        /// The error code and message reach the handler unchanged. With three helpers advised, only
        /// the one created by add_OnError invokes anything.
        /// </summary>
        public void OnError(int error_code, string message)
        {
            if ((this.m_OnErrorDelegate != null))
            {
                this.m_OnErrorDelegate(error_code, message);
                return;
            }
        }
        
        /// <summary>
        /// Forwards the page id as received. Page ids are not checked or mapped here.
        /// </summary>
        public void OnPageRendered(int page_id)
        {
            if ((this.m_OnPageRenderedDelegate != null))
            {
                this.m_OnPageRenderedDelegate(page_id);
                return;
            }
        }
        
        /// <summary>
        /// A parameterless notification, forwarded only when this helper was created for
        /// OnAllPagesRendered.
        /// </summary>
        public void OnAllPagesRendered()
        {
            if ((this.m_OnAllPagesRenderedDelegate != null))
            {
                this.m_OnAllPagesRenderedDelegate();
                return;
            }
        }
        
        /// <summary>
        /// Passes the plugin name and the progress value through unchanged. No range is enforced on
        /// value.
        /// </summary>
        public void OnProgress(string plugin_name, int value)
        {
            if ((this.m_OnProgressDelegate != null))
            {
                this.m_OnProgressDelegate(plugin_name, value);
                return;
            }
        }
        
        /// <summary>
        /// Runs on whichever thread COM uses to deliver the call. No lock is taken here, unlike in
        /// the provider's add and remove methods.
        /// </summary>
        public void OnUnload()
        {
            if ((this.m_OnUnloadDelegate != null))
            {
                this.m_OnUnloadDelegate();
                return;
            }
        }
        
        /// <summary>
        /// Same null-guarded forward as the other parameterless events.
        /// </summary>
        public void OnCancelJob()
        {
            if ((this.m_OnCancelJobDelegate != null))
            {
                this.m_OnCancelJobDelegate();
                return;
            }
        }
        
        /// <summary>
        /// The parameter is named with @ because event is a C# keyword. The int passes through
        /// uninterpreted.
        /// </summary>
        public void OnSavingEvent(int @event)
        {
            if ((this.m_OnSavingEventDelegate != null))
            {
                this.m_OnSavingEventDelegate(@event);
                return;
            }
        }
        
        /// <summary>
        /// Forwards page_id exactly as OnPageRendered does, but only through the delegate set by
        /// add_OnPageSaving.
        /// </summary>
        public void OnPageSaving(int page_id)
        {
            if ((this.m_OnPageSavingDelegate != null))
            {
                this.m_OnPageSavingDelegate(page_id);
                return;
            }
        }
        
        /// <summary>
        /// The printer value is handed on as an int with no interpretation.
        /// </summary>
        public void OnAddRemovePrinter(int mtd_printer)
        {
            if ((this.m_OnAddRemovePrinterDelegate != null))
            {
                this.m_OnAddRemovePrinterDelegate(mtd_printer);
                return;
            }
        }
        
        /// <summary>
        /// newVal arrives as object, since its runtime type depends on the COM caller. It is passed
        /// through without a cast.
        /// </summary>
        public void OnSettingChanged(string target, string param, object newVal)
        {
            if ((this.m_OnSettingChangedDelegate != null))
            {
                this.m_OnSettingChangedDelegate(target, param, newVal);
                return;
            }
        }
        
        /// <summary>
        /// Receives only the target and param strings; no value is passed for a failed change.
        /// </summary>
        public void OnSettingChangeFailed(string target, string param)
        {
            if ((this.m_OnSettingChangeFailedDelegate != null))
            {
                this.m_OnSettingChangeFailedDelegate(target, param);
                return;
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly creates helpers. All delegates start null and
        /// the cookie starts at 0. An event that arrives after Advise but before the provider
        /// assigns the delegate meets a null field and is ignored.
        /// </summary>
        internal _IMTDEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnStartJobDelegate = null;
            this.m_OnErrorDelegate = null;
            this.m_OnPageRenderedDelegate = null;
            this.m_OnAllPagesRenderedDelegate = null;
            this.m_OnProgressDelegate = null;
            this.m_OnUnloadDelegate = null;
            this.m_OnCancelJobDelegate = null;
            this.m_OnSavingEventDelegate = null;
            this.m_OnPageSavingDelegate = null;
            this.m_OnAddRemovePrinterDelegate = null;
            this.m_OnSettingChangedDelegate = null;
            this.m_OnSettingChangeFailedDelegate = null;
        }
    }
    
    /// <summary>
    /// Implements the add_/remove_ accessor pairs of _IMTDEvents_Event over one shared connection
    /// point. A single lock on the instance serializes subscription changes and teardown.
    /// </summary>
    internal sealed class _IMTDEvents_EventProvider : _IMTDEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Set once by the constructor and never cleared. Init reads it again each time the
        /// connection point has to be found afresh.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// One helper per successful add. The list and m_ConnectionPoint are created together in
        /// Init and nulled together, so a null list means nothing is advised.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null before the first add and again after the last remove or Finalize. The add_ methods
        /// test it to decide whether Init must run.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Called only from add_ methods, inside the lock, and only while m_ConnectionPoint is
        /// null. If FindConnectionPoint throws, neither field is set, the add fails, and the next
        /// add retries Init.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // IID passed to FindConnectionPoint to select the event interface.
            System.Guid tmpIID = typeof(MTD_CORELib._IMTDEvents).GUID;
            // Find the connection point.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            // Stored only after FindConnectionPoint has returned, so a failed lookup leaves the
            // field null.
            this.m_ConnectionPoint = tmpConnectionPoint;
            // A fresh list is created every time, so helpers left from an earlier connection are
            // never carried over.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each call, even with the same delegate, creates and advises a new helper. Adding one
        /// handler twice gives two helpers with two cookies, and the handler runs twice per event.
        /// </summary>
        public void add_OnStartJob(_IMTDEvents_OnStartJobEventHandler value)
        {
            lock(this)
            {
                // Lazy setup: the COM connection is made only when the first handler is added,
                // after construction or after a full teardown.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // A separate sink per subscription lets each one be unadvised on its own by its
                // cookie, without touching the others.
                MTD_CORELib._IMTDEvents_SinkHelper tmpSinkHelper = new MTD_CORELib._IMTDEvents_SinkHelper();
                int tmpCookie = 0;
                // If Advise throws, the helper is never added to the list, and the provider state
                // stays as it was before the call.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                // The cookie is kept on the helper so that remove_ and Finalize can pass it to
                // Unadvise later.
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnStartJobDelegate = value;
                // The list entry is the only reference the provider keeps to the helper; remove_
                // finds the helper by scanning this list.
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// Scans the list for the first helper whose OnStartJob delegate equals value and detaches
        /// only that one. When no helper matches, nothing changes.
        /// </summary>
        public void remove_OnStartJob(_IMTDEvents_OnStartJobEventHandler value)
        {
            lock(this)
            {
                // A null list means either nothing was ever added or the connection was torn down,
                // so there is nothing to unadvise.
                if ((this.m_aEventSinkHelpers == null))
                {
                    return;
                }
                // The count is read before any removal. The test further down depends on this
                // pre-removal value.
                System.Int32 tmpCount = this.m_aEventSinkHelpers.Count;
                for (System.Int32 i = 0; (i < tmpCount); i = (i + 1))
                {
                    MTD_CORELib._IMTDEvents_SinkHelper tmpSink = ((MTD_CORELib._IMTDEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    // Delegate Equals compares target and method, so a new delegate built from the
                    // same instance method still matches. Helpers for other events fail the null
                    // check and are skipped.
                    if (((tmpSink.m_OnStartJobDelegate != null) 
                                && tmpSink.m_OnStartJobDelegate.Equals(value)))
                    {
                        // The helper leaves the list before Unadvise runs. The loop then breaks,
                        // so changing the list during the scan does no harm.
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                        // Example: with 3 helpers, a match removes one, 3 > 1, and the connection
                        // stays for the other 2. With 1 helper, the list becomes empty, 1 is not >
                        // 1, and the code falls through to release.
                        if ((tmpCount > 1))
                        {
                            break;
                        }
                        // Releases the runtime callable wrapper's hold on the connection point
                        // once no sink is advised. Nulling both fields lets the next add run Init
                        // again.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// The same steps as add_OnStartJob, but the delegate goes into m_OnErrorDelegate; every
        /// other field of the new helper stays null.
        /// </summary>
        public void add_OnError(_IMTDEvents_OnErrorEventHandler value)
        {
            lock(this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                MTD_CORELib._IMTDEvents_SinkHelper tmpSinkHelper = new MTD_CORELib._IMTDEvents_SinkHelper();
                int tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnErrorDelegate = value;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// Only the first matching helper is removed. If the same handler was added twice, one call
        /// leaves one copy still subscribed.
        /// </summary>
        public void remove_OnError(_IMTDEvents_OnErrorEventHandler value)
        {
            lock(this)
            {
                if ((this.m_aEventSinkHelpers == null))
                {
                    return;
                }
                System.Int32 tmpCount = this.m_aEventSinkHelpers.Count;
                for (System.Int32 i = 0; (i < tmpCount); i = (i + 1))
                {
                    MTD_CORELib._IMTDEvents_SinkHelper tmpSink = ((MTD_CORELib._IMTDEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    if (((tmpSink.m_OnErrorDelegate != null) 
                                && tmpSink.m_OnErrorDelegate.Equals(value)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                        if ((tmpCount > 1))
                        {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds an OnPageRendered subscription. Init runs only if no connection point is held at
        /// the time of the call.
        /// </summary>
        public void add_OnPageRendered(_IMTDEvents_OnPageRenderedEventHandler value)
        {
            lock(this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                MTD_CORELib._IMTDEvents_SinkHelper tmpSinkHelper = new MTD_CORELib._IMTDEvents_SinkHelper();
                int tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnPageRenderedDelegate = value;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// Matches only on m_OnPageRenderedDelegate. A handler added under OnPageSaving will not be
        /// found here, even if it is the same method.
        /// </summary>
        public void remove_OnPageRendered(_IMTDEvents_OnPageRenderedEventHandler value)
        {
            lock(this)
            {
                if ((this.m_aEventSinkHelpers == null))
                {
                    return;
                }
                System.Int32 tmpCount = this.m_aEventSinkHelpers.Count;
                for (System.Int32 i = 0; (i < tmpCount); i = (i + 1))
                {
                    MTD_CORELib._IMTDEvents_SinkHelper tmpSink = ((MTD_CORELib._IMTDEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    if (((tmpSink.m_OnPageRenderedDelegate != null) 
                                && tmpSink.m_OnPageRenderedDelegate.Equals(value)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                        if ((tmpCount > 1))
                        {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Creates one more advised helper. The list grows by one per call, with no check for
        /// duplicates.
        /// </summary>
        public void add_OnAllPagesRendered(_IMTDEvents_OnAllPagesRenderedEventHandler value)
        {
            lock(this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                MTD_CORELib._IMTDEvents_SinkHelper tmpSinkHelper = new MTD_CORELib._IMTDEvents_SinkHelper();
                int tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnAllPagesRenderedDelegate = value;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// Removing the last helper of any event kind here releases the shared connection point,
        /// whichever event the remaining subscriptions were for.
        /// </summary>
        public void remove_OnAllPagesRendered(_IMTDEvents_OnAllPagesRenderedEventHandler value)
        {
            lock(this)
            {
                if ((this.m_aEventSinkHelpers == null))
                {
                    return;
                }
                System.Int32 tmpCount = this.m_aEventSinkHelpers.Count;
                for (System.Int32 i = 0; (i < tmpCount); i = (i + 1))
                {
                    MTD_CORELib._IMTDEvents_SinkHelper tmpSink = ((MTD_CORELib._IMTDEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    if (((tmpSink.m_OnAllPagesRenderedDelegate != null) 
                                && tmpSink.m_OnAllPagesRenderedDelegate.Equals(value)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                        if ((tmpCount > 1))
                        {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Works like the other add_ accessors; the progress delegate takes the plugin name and an
        /// int.
        /// </summary>
        public void add_OnProgress(_IMTDEvents_OnProgressEventHandler value)
        {
            lock(this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                MTD_CORELib._IMTDEvents_SinkHelper tmpSinkHelper = new MTD_CORELib._IMTDEvents_SinkHelper();
                int tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnProgressDelegate = value;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// The scan checks every helper in the list until it finds a match. With n helpers, the
        /// worst case is n delegate comparisons.
        /// </summary>
        public void remove_OnProgress(_IMTDEvents_OnProgressEventHandler value)
        {
            lock(this)
            {
                if ((this.m_aEventSinkHelpers == null))
                {
                    return;
                }
                System.Int32 tmpCount = this.m_aEventSinkHelpers.Count;
                for (System.Int32 i = 0; (i < tmpCount); i = (i + 1))
                {
                    MTD_CORELib._IMTDEvents_SinkHelper tmpSink = ((MTD_CORELib._IMTDEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    if (((tmpSink.m_OnProgressDelegate != null) 
                                && tmpSink.m_OnProgressDelegate.Equals(value)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                        if ((tmpCount > 1))
                        {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Subscribes to OnUnload through a fresh helper and cookie.
        /// </summary>
        public void add_OnUnload(_IMTDEvents_OnUnloadEventHandler value)
        {
            lock(this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                MTD_CORELib._IMTDEvents_SinkHelper tmpSinkHelper = new MTD_CORELib._IMTDEvents_SinkHelper();
                int tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnUnloadDelegate = value;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// When the list exists but holds no OnUnload helper, the loop finishes without a match and
        /// the connection is kept.
        /// </summary>
        public void remove_OnUnload(_IMTDEvents_OnUnloadEventHandler value)
        {
            lock(this)
            {
                if ((this.m_aEventSinkHelpers == null))
                {
                    return;
                }
                System.Int32 tmpCount = this.m_aEventSinkHelpers.Count;
                for (System.Int32 i = 0; (i < tmpCount); i = (i + 1))
                {
                    MTD_CORELib._IMTDEvents_SinkHelper tmpSink = ((MTD_CORELib._IMTDEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    if (((tmpSink.m_OnUnloadDelegate != null) 
                                && tmpSink.m_OnUnloadDelegate.Equals(value)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                        if ((tmpCount > 1))
                        {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Same pattern: lazy Init, a new helper, Advise, store the cookie and delegate, then
        /// append to the list.
        /// </summary>
        public void add_OnCancelJob(_IMTDEvents_OnCancelJobEventHandler value)
        {
            lock(this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                MTD_CORELib._IMTDEvents_SinkHelper tmpSinkHelper = new MTD_CORELib._IMTDEvents_SinkHelper();
                int tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnCancelJobDelegate = value;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// Unadvises by the cookie saved at add time, so the other subscriptions stay attached to
        /// the source.
        /// </summary>
        public void remove_OnCancelJob(_IMTDEvents_OnCancelJobEventHandler value)
        {
            lock(this)
            {
                if ((this.m_aEventSinkHelpers == null))
                {
                    return;
                }
                System.Int32 tmpCount = this.m_aEventSinkHelpers.Count;
                for (System.Int32 i = 0; (i < tmpCount); i = (i + 1))
                {
                    MTD_CORELib._IMTDEvents_SinkHelper tmpSink = ((MTD_CORELib._IMTDEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    if (((tmpSink.m_OnCancelJobDelegate != null) 
                                && tmpSink.m_OnCancelJobDelegate.Equals(value)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                        if ((tmpCount > 1))
                        {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// The handler type is _IMTDEvents_OnSavingEventEventHandler, and the delegate is stored in
        /// m_OnSavingEventDelegate.
        /// </summary>
        public void add_OnSavingEvent(_IMTDEvents_OnSavingEventEventHandler value)
        {
            lock(this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                MTD_CORELib._IMTDEvents_SinkHelper tmpSinkHelper = new MTD_CORELib._IMTDEvents_SinkHelper();
                int tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnSavingEventDelegate = value;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// Unlike Finalize, this only tears down the whole connection when the removed helper was
        /// the last entry.
        /// </summary>
        public void remove_OnSavingEvent(_IMTDEvents_OnSavingEventEventHandler value)
        {
            lock(this)
            {
                if ((this.m_aEventSinkHelpers == null))
                {
                    return;
                }
                System.Int32 tmpCount = this.m_aEventSinkHelpers.Count;
                for (System.Int32 i = 0; (i < tmpCount); i = (i + 1))
                {
                    MTD_CORELib._IMTDEvents_SinkHelper tmpSink = ((MTD_CORELib._IMTDEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    if (((tmpSink.m_OnSavingEventDelegate != null) 
                                && tmpSink.m_OnSavingEventDelegate.Equals(value)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                        if ((tmpCount > 1))
                        {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Subscribes to OnPageSaving. Sharing its page-id signature with OnPageRendered does not
        /// make the two interchangeable, because each has its own field.
        /// </summary>
        public void add_OnPageSaving(_IMTDEvents_OnPageSavingEventHandler value)
        {
            lock(this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                MTD_CORELib._IMTDEvents_SinkHelper tmpSinkHelper = new MTD_CORELib._IMTDEvents_SinkHelper();
                int tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnPageSavingDelegate = value;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// Equals on a null value returns false, so a null argument never matches and the call
        /// leaves the state alone.
        /// </summary>
        public void remove_OnPageSaving(_IMTDEvents_OnPageSavingEventHandler value)
        {
            lock(this)
            {
                if ((this.m_aEventSinkHelpers == null))
                {
                    return;
                }
                System.Int32 tmpCount = this.m_aEventSinkHelpers.Count;
                for (System.Int32 i = 0; (i < tmpCount); i = (i + 1))
                {
                    MTD_CORELib._IMTDEvents_SinkHelper tmpSink = ((MTD_CORELib._IMTDEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    if (((tmpSink.m_OnPageSavingDelegate != null) 
                                && tmpSink.m_OnPageSavingDelegate.Equals(value)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                        if ((tmpCount > 1))
                        {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds an OnAddRemovePrinter subscription under the instance lock, so it cannot interleave
        /// with a concurrent remove or Finalize.
        /// </summary>
        public void add_OnAddRemovePrinter(_IMTDEvents_OnAddRemovePrinterEventHandler value)
        {
            lock(this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                MTD_CORELib._IMTDEvents_SinkHelper tmpSinkHelper = new MTD_CORELib._IMTDEvents_SinkHelper();
                int tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnAddRemovePrinterDelegate = value;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first helper holding an equal OnAddRemovePrinter delegate and keeps the
        /// connection while other helpers remain.
        /// </summary>
        public void remove_OnAddRemovePrinter(_IMTDEvents_OnAddRemovePrinterEventHandler value)
        {
            lock(this)
            {
                if ((this.m_aEventSinkHelpers == null))
                {
                    return;
                }
                System.Int32 tmpCount = this.m_aEventSinkHelpers.Count;
                for (System.Int32 i = 0; (i < tmpCount); i = (i + 1))
                {
                    MTD_CORELib._IMTDEvents_SinkHelper tmpSink = ((MTD_CORELib._IMTDEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    if (((tmpSink.m_OnAddRemovePrinterDelegate != null) 
                                && tmpSink.m_OnAddRemovePrinterDelegate.Equals(value)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                        if ((tmpCount > 1))
                        {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// The handler will receive target, param and the new value as object.
        /// </summary>
        public void add_OnSettingChanged(_IMTDEvents_OnSettingChangedEventHandler value)
        {
            lock(this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                MTD_CORELib._IMTDEvents_SinkHelper tmpSinkHelper = new MTD_CORELib._IMTDEvents_SinkHelper();
                int tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnSettingChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// Follows the same scan, unadvise and, on the last entry, release as the other remove_
        /// accessors.
        /// </summary>
        public void remove_OnSettingChanged(_IMTDEvents_OnSettingChangedEventHandler value)
        {
            lock(this)
            {
                if ((this.m_aEventSinkHelpers == null))
                {
                    return;
                }
                System.Int32 tmpCount = this.m_aEventSinkHelpers.Count;
                for (System.Int32 i = 0; (i < tmpCount); i = (i + 1))
                {
                    MTD_CORELib._IMTDEvents_SinkHelper tmpSink = ((MTD_CORELib._IMTDEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    if (((tmpSink.m_OnSettingChangedDelegate != null) 
                                && tmpSink.m_OnSettingChangedDelegate.Equals(value)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                        if ((tmpCount > 1))
                        {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// The last add_ accessor; it differs from the others only in the field it assigns on the
        /// helper.
        /// </summary>
        public void add_OnSettingChangeFailed(_IMTDEvents_OnSettingChangeFailedEventHandler value)
        {
            lock(this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                MTD_CORELib._IMTDEvents_SinkHelper tmpSinkHelper = new MTD_CORELib._IMTDEvents_SinkHelper();
                int tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnSettingChangeFailedDelegate = value;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// Once this removes the last helper, a later remove_ of any kind returns at the null-list
        /// check.
        /// </summary>
        public void remove_OnSettingChangeFailed(_IMTDEvents_OnSettingChangeFailedEventHandler value)
        {
            lock(this)
            {
                if ((this.m_aEventSinkHelpers == null))
                {
                    return;
                }
                System.Int32 tmpCount = this.m_aEventSinkHelpers.Count;
                for (System.Int32 i = 0; (i < tmpCount); i = (i + 1))
                {
                    MTD_CORELib._IMTDEvents_SinkHelper tmpSink = ((MTD_CORELib._IMTDEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    if (((tmpSink.m_OnSettingChangeFailedDelegate != null) 
                                && tmpSink.m_OnSettingChangeFailedDelegate.Equals(value)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                        if ((tmpCount > 1))
                        {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Only stores the container. The cast throws InvalidCastException if container does not
        /// implement IConnectionPointContainer, and no connection point is looked up until the
        /// first add.
        /// </summary>
        public _IMTDEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Ends the connection: unadvises every helper still listed, releases the connection point
        /// and nulls both fields. Does nothing while no connection point is held. A plain method that
        /// Dispose calls, not object.Finalize; the COM runtime disposes the provider on release.
        /// </summary>
        public void Finalize()
        {
            // Takes the same lock as the accessors, so teardown cannot overlap an add or a remove
            // on this provider.
            lock(this)
            {
                // A second call, or a call after the last handler was removed, returns here
                // without doing anything.
                if ((this.m_ConnectionPoint == null))
                {
                    return;
                }
                // Every remaining helper is unadvised by its own cookie. The helpers keep their
                // delegates but receive no further events.
                foreach (MTD_CORELib._IMTDEvents_SinkHelper tmpSink in this.m_aEventSinkHelpers)
                {
                    this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                }
                // Released only after all helpers have been unadvised, so Unadvise is always
                // called while the connection point is still held.
                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
        }
        
        /// <summary>
        /// Runs the same teardown as Finalize. Calling it more than once does no harm, because
        /// later calls return at the null check.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            // Tells the garbage collector not to run a finalizer for this object, since the
            // connection has already been torn down.
            System.GC.SuppressFinalize(this);
        }
    }
}
#pragma warning restore 1591
