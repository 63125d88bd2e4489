/*
 * Exposes the outgoing _IToolkitEvents interface of a COM connection point as .NET add and remove
 * event methods on _IToolkitEvents_EventProvider. Adding a handler locks the provider and, if
 * needed, looks up the connection point from the container given to the constructor. It then
 * creates a new _IToolkitEvents_SinkHelper, registers it with Advise and keeps it in a shared list
 * with its cookie and the handler. Removing a handler searches that list under the same lock for
 * the first helper holding an equal delegate in the matching field, drops it and calls Unadvise
 * with its cookie. When the removed helper was the last one in the list, the connection point is
 * released and both fields are reset, so the next add starts over through Init.
 */
namespace ServerLib
{

    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed partial class _IToolkitEvents_EventProvider : _IToolkitEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and only read after that. Init asks it for the connection
        /// point each time the provider reconnects after the last handler was removed.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one _IToolkitEvents_SinkHelper per successful add, in the order they were added,
        /// for all events together. Its Count decides when the remove methods release the
        /// connection. It is null before the first add and again after the last helper is removed,
        /// and the remove methods test for that null to return without doing anything.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no connection is active. The add methods test this field, not the list, to
        /// decide whether Init must run. The remove methods release the COM object and reset this
        /// field to null together with the helper list.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Keeps only the IConnectionPointContainer view of the source object. No connection point
        /// is looked up and nothing is advised until the first add method runs.
        /// </summary>
        public _IToolkitEvents_EventProvider(object container)
        {
            // The cast throws InvalidCastException for an object that does not implement
            // IConnectionPointContainer. A null container is stored as it is and only fails later,
            // when Init calls FindConnectionPoint on it.
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        /// <summary>
        /// Runs only from the add methods, while the lock is held and m_ConnectionPoint is null. It
        /// finds the connection point for _IToolkitEvents and starts an empty helper list,
        /// replacing whatever list was there before.
        /// </summary>
        void Init()
        {
            // A local is used for the out argument so the field is written only once the lookup
            // has returned.
            IConnectionPoint tempConnectionPoint = null;
            // Passed to FindConnectionPoint as the ID of the outgoing interface.
            Guid tmpGuid = typeof(_IToolkitEvents).GUID;
            // If FindConnectionPoint throws, the exception leaves through the calling add method's
            // finally block. The lock is released and m_ConnectionPoint stays null, so a later add
            // tries the lookup again.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tempConnectionPoint);
            // Assigned only after the lookup returns, so a failed lookup leaves the field null
            // rather than half set.
            m_ConnectionPoint = tempConnectionPoint;
            // A new list is needed here because the remove methods set it to null when they
            // release the connection point. Without this line, the add that follows a full removal
            // would call Add on null.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Registers a separate sink for the handler on every call. If the same handler is added
        /// twice, it gets two connections with two cookies, and it needs two calls to
        /// remove_OnDiagnosticsError to detach both.
        /// </summary>
        public void add_OnDiagnosticsError(_IToolkitEvents_OnDiagnosticsErrorEventHandler handler)
        {
            // Locks on the provider instance itself. All add and remove methods share this lock,
            // and Init runs inside it, which keeps the connection point field and the helper list
            // consistent with each other.
            Monitor.Enter(this);
            try
            {
                // Lazy connect: the first add ever, and the first add after the last remove, both
                // find this null and run Init.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                // A new helper per add gives each registration its own cookie, which lets a remove
                // method detach one registration without touching the others.
                _IToolkitEvents_SinkHelper tmp = new _IToolkitEvents_SinkHelper();
                int cookie = 0;
                // Advise passes the helper to the source as its sink and returns the cookie that
                // identifies this connection. If Advise throws, the helper is never stored, the
                // list is unchanged and the finally block still releases the lock.
                m_ConnectionPoint.Advise(tmp, out cookie);
                // The cookie is kept on the helper because Unadvise in the remove method needs
                // exactly this value to end the connection.
                tmp.m_dwCookie = cookie;
                // Only this event's delegate field is assigned here. The remove methods for other
                // events compare their own fields, not this one.
                tmp.m_OnDiagnosticsErrorDelegate = handler;
                // Added only after Advise succeeds, so the list holds only helpers that were
                // connected. Example: three successful adds give a list of three helpers with
                // three cookies.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                // Exit in finally pairs with the Enter above, so an exception from Init or Advise
                // does not leave the provider locked.
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Detaches at most one registration: the first helper in the list whose
        /// m_OnDiagnosticsErrorDelegate equals the handler. If no helper matches, the call returns
        /// with the list and the connection unchanged.
        /// </summary>
        public void remove_OnDiagnosticsError(_IToolkitEvents_OnDiagnosticsErrorEventHandler handler)
        {
            // Takes the same provider-wide lock as the add methods, so a remove cannot interleave
            // with an add that is still advising.
            Monitor.Enter(this);
            try
            {
                // A null list means nothing is advised, because no add has run yet or because the
                // last helper was already removed.
                if (this.m_aEventSinkHelpers != null)
                {
                    // Count is read once before the loop and not re-read after RemoveAt, so it
                    // still holds the size before removal. The release test below depends on that.
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = i + 1)
                    {
                        _IToolkitEvents_SinkHelper tmp = (_IToolkitEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Only helpers whose field for this event is non-null and equal to the
                        // handler qualify. Delegate Equals compares target and method, so a new
                        // delegate built from the same method on the same object still matches.
                        if ((! (tmp.m_OnDiagnosticsErrorDelegate == null)) && tmp.m_OnDiagnosticsErrorDelegate.Equals(handler))
                        {
                            // Taken out of the list before Unadvise. If Unadvise throws, the
                            // helper is already gone from the list, and the finally block still
                            // releases the lock.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Ends this helper's connection with the cookie stored when it was
                            // added.
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            // cnt is the count before removal, so this is true exactly when the
                            // removed helper was the only one. Example: with two helpers, removing
                            // one sees cnt = 2 and keeps the connection; removing the other one
                            // later sees cnt = 1 and releases it.
                            if (cnt <= 1)
                            {
                                // Releases the runtime callable wrapper's reference to the
                                // connection point. After this the object must not be used, which
                                // is why the field is cleared next.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                // Clearing both fields returns the provider to its starting state.
                                // The next add sees a null connection point and runs Init, which
                                // builds a new list.
                                m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Stops after the first match. Besides limiting the call to one
                            // registration, this keeps the loop from indexing past the end, since
                            // the list is now one shorter than cnt.
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Releases the lock even when Unadvise or ReleaseComObject throws.
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Attaches an OnFlashStart handler by advising a new sink helper. The handler is kept in
        /// m_OnFlashStartDelegate, and the helper joins the same list that holds the registrations
        /// of the other events.
        /// </summary>
        public void add_OnFlashStart(_IToolkitEvents_OnFlashStartEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IToolkitEvents_SinkHelper tmp = new _IToolkitEvents_SinkHelper();
                int cookie = 0;
                // The cookie returned here belongs to this helper's connection alone, and it is
                // the only value the matching remove method can pass to Unadvise.
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_OnFlashStartDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Finds the first helper whose m_OnFlashStartDelegate is non-null and equal to the
        /// handler, and detaches that one registration.
        /// </summary>
        public void remove_OnFlashStart(_IToolkitEvents_OnFlashStartEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = i + 1)
                    {
                        _IToolkitEvents_SinkHelper tmp = (_IToolkitEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Helpers registered for other events stay in the list untouched unless
                        // their OnFlashStart field happens to hold an equal delegate.
                        if ((! (tmp.m_OnFlashStartDelegate == null)) && tmp.m_OnFlashStartDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            // True only when this was the only helper in the list, counting
                            // helpers of all events, not just OnFlashStart ones. Removing the last
                            // OnFlashStart handler therefore keeps the connection while another
                            // event still has handlers.
                            if (cnt <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Follows the same registration sequence as the other add methods, storing the handler in
        /// m_OnFlashSuccessDelegate: lock, connect if needed, advise a new helper, record its
        /// cookie, keep it in the list.
        /// </summary>
        public void add_OnFlashSuccess(_IToolkitEvents_OnFlashSuccessEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // Init runs only when no connection exists. While a helper of any event is still
                // registered, the existing connection point is reused.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IToolkitEvents_SinkHelper tmp = new _IToolkitEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_OnFlashSuccessDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Removes one OnFlashSuccess registration. If the handler was added more than once,
        /// calling this again with the same handler removes the next one.
        /// </summary>
        public void remove_OnFlashSuccess(_IToolkitEvents_OnFlashSuccessEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    // The bound is the snapshot cnt. It stays valid because the loop exits right
                    // after the single RemoveAt.
                    for (int i = 0; i < cnt; i = i + 1)
                    {
                        _IToolkitEvents_SinkHelper tmp = (_IToolkitEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((! (tmp.m_OnFlashSuccessDelegate == null)) && tmp.m_OnFlashSuccessDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt <= 1)
                            {
                                // Reached only when cnt was 1, meaning the removed helper was the
                                // last registration of any event on this provider.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Attaches an OnInstallStart handler. Because helpers are appended, registrations stay in
        /// add order, and the remove methods scan from the oldest.
        /// </summary>
        public void add_OnInstallStart(_IToolkitEvents_OnInstallStartEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IToolkitEvents_SinkHelper tmp = new _IToolkitEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // Both the cookie and the handler are written before the helper enters the list.
                // Remove methods only see listed helpers, so under the lock they find both values
                // already set.
                tmp.m_OnInstallStartDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Detaches the oldest OnInstallStart registration equal to the handler, since the scan
        /// runs from index 0 upward.
        /// </summary>
        public void remove_OnInstallStart(_IToolkitEvents_OnInstallStartEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = i + 1)
                    {
                        _IToolkitEvents_SinkHelper tmp = (_IToolkitEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((! (tmp.m_OnInstallStartDelegate == null)) && tmp.m_OnInstallStartDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise takes the stored cookie; the helper object itself is not
                            // passed back to the source.
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Attaches an OnInstallSuccess handler through a newly advised helper. Duplicates are
        /// allowed: an equal handler already in the list does not stop a second helper from being
        /// advised.
        /// </summary>
        public void add_OnInstallSuccess(_IToolkitEvents_OnInstallSuccessEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    // Init also recreates m_aEventSinkHelpers, so the Add below has a list to go
                    // to even after a full removal set it to null.
                    Init();
                }
                _IToolkitEvents_SinkHelper tmp = new _IToolkitEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_OnInstallSuccessDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Removes the first OnInstallSuccess registration matching the handler. If no list exists,
        /// it returns without doing anything.
        /// </summary>
        public void remove_OnInstallSuccess(_IToolkitEvents_OnInstallSuccessEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = i + 1)
                    {
                        _IToolkitEvents_SinkHelper tmp = (_IToolkitEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((! (tmp.m_OnInstallSuccessDelegate == null)) && tmp.m_OnInstallSuccessDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            // Example: list [A, B], where A belongs to another event. Removing B
                            // reads cnt = 2, so the connection stays for A. If A is removed first
                            // and B afterwards, the second call reads cnt = 1 and releases the
                            // connection.
                            if (cnt <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Attaches an OnINIInvalidValue handler. It shares the connection point and the helper
        /// list with the other events on this provider.
        /// </summary>
        public void add_OnINIInvalidValue(_IToolkitEvents_OnINIInvalidValueEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IToolkitEvents_SinkHelper tmp = new _IToolkitEvents_SinkHelper();
                int cookie = 0;
                // Advise is called while the provider lock is held, so adds from different threads
                // happen one after another.
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_OnINIInvalidValueDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Detaches one OnINIInvalidValue registration, found by delegate equality.
        /// </summary>
        public void remove_OnINIInvalidValue(_IToolkitEvents_OnINIInvalidValueEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = i + 1)
                    {
                        _IToolkitEvents_SinkHelper tmp = (_IToolkitEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // With delegate equality, a remove call that passes a different delegate
                        // instance for the same method and target still matches the earlier
                        // registration.
                        if ((! (tmp.m_OnINIInvalidValueDelegate == null)) && tmp.m_OnINIInvalidValueDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt <= 1)
                            {
                                // Runs only once the list has become empty, so no listed helper
                                // still depends on this connection point.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Attaches an OnINIInvalidValue_wVal handler. This event has its own delegate type and
        /// helper field, separate from OnINIInvalidValue.
        /// </summary>
        public void add_OnINIInvalidValue_wVal(_IToolkitEvents_OnINIInvalidValue_wValEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IToolkitEvents_SinkHelper tmp = new _IToolkitEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // Stored in m_OnINIInvalidValue_wValDelegate, the field the matching remove method
                // compares against.
                tmp.m_OnINIInvalidValue_wValDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Detaches the first helper whose m_OnINIInvalidValue_wValDelegate equals the handler.
        /// Helpers matched only by the OnINIInvalidValue field are not affected.
        /// </summary>
        public void remove_OnINIInvalidValue_wVal(_IToolkitEvents_OnINIInvalidValue_wValEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = i + 1)
                    {
                        _IToolkitEvents_SinkHelper tmp = (_IToolkitEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((! (tmp.m_OnINIInvalidValue_wValDelegate == null)) && tmp.m_OnINIInvalidValue_wValDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                // Resetting the field to null makes the next add call Init instead
                                // of advising on the released object.
                                m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Attaches an OnINIMissingValue handler using the shared lazy-connect and advise sequence.
        /// </summary>
        public void add_OnINIMissingValue(_IToolkitEvents_OnINIMissingValueEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IToolkitEvents_SinkHelper tmp = new _IToolkitEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // Written into the helper's OnINIMissingValue field. This is the field that
                // remove_OnINIMissingValue checks when it looks for this registration.
                tmp.m_OnINIMissingValueDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Detaches one OnINIMissingValue registration. An unmatched handler leaves the list and
        /// the connection untouched.
        /// </summary>
        public void remove_OnINIMissingValue(_IToolkitEvents_OnINIMissingValueEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = i + 1)
                    {
                        _IToolkitEvents_SinkHelper tmp = (_IToolkitEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((! (tmp.m_OnINIMissingValueDelegate == null)) && tmp.m_OnINIMissingValueDelegate.Equals(handler))
                        {
                            // RemoveAt shifts later helpers down by one position. The loop breaks
                            // right after, so the shifted indices are never read in this call.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Attaches an OnINIMissingValue_wVal handler on a new helper with its own cookie.
        /// </summary>
        public void add_OnINIMissingValue_wVal(_IToolkitEvents_OnINIMissingValue_wValEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IToolkitEvents_SinkHelper tmp = new _IToolkitEvents_SinkHelper();
                int cookie = 0;
                // If the source rejects the sink, Advise throws, and the helper created just above
                // is dropped without ever being listed.
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_OnINIMissingValue_wValDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Detaches the first helper whose m_OnINIMissingValue_wValDelegate equals the handler.
        /// </summary>
        public void remove_OnINIMissingValue_wVal(_IToolkitEvents_OnINIMissingValue_wValEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = i + 1)
                    {
                        _IToolkitEvents_SinkHelper tmp = (_IToolkitEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((! (tmp.m_OnINIMissingValue_wValDelegate == null)) && tmp.m_OnINIMissingValue_wValDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            // Compares the snapshot cnt, not the list's current Count, which at
                            // this point is already cnt - 1.
                            if (cnt <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Attaches an OnINIMissingSection handler.
        /// </summary>
        public void add_OnINIMissingSection(_IToolkitEvents_OnINIMissingSectionEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // Checked on each add while the lock is held, so two threads adding at the same
                // moment cannot both run Init.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IToolkitEvents_SinkHelper tmp = new _IToolkitEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_OnINIMissingSectionDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Detaches one OnINIMissingSection registration, releasing the connection if it was the
        /// last helper of any event.
        /// </summary>
        public void remove_OnINIMissingSection(_IToolkitEvents_OnINIMissingSectionEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = i + 1)
                    {
                        _IToolkitEvents_SinkHelper tmp = (_IToolkitEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((! (tmp.m_OnINIMissingSectionDelegate == null)) && tmp.m_OnINIMissingSectionDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // The null list is what the check at the top of each remove method
                                // relies on to skip work while disconnected.
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Attaches an OnINITruncatedValue handler with its own helper and cookie.
        /// </summary>
        public void add_OnINITruncatedValue(_IToolkitEvents_OnINITruncatedValueEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IToolkitEvents_SinkHelper tmp = new _IToolkitEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_OnINITruncatedValueDelegate = handler;
                // The helper enters the shared list here, after a successful Advise. From then on
                // any remove method can scan it, but only remove_OnINITruncatedValue compares this
                // field.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Detaches the oldest OnINITruncatedValue registration equal to the handler.
        /// </summary>
        public void remove_OnINITruncatedValue(_IToolkitEvents_OnINITruncatedValueEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = i + 1)
                    {
                        _IToolkitEvents_SinkHelper tmp = (_IToolkitEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((! (tmp.m_OnINITruncatedValueDelegate == null)) && tmp.m_OnINITruncatedValueDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Ends the connection for this single helper only; other helpers keep
                            // their own cookies and stay advised.
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Attaches an OnRemoveStart handler; a first add runs Init before advising.
        /// </summary>
        public void add_OnRemoveStart(_IToolkitEvents_OnRemoveStartEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IToolkitEvents_SinkHelper tmp = new _IToolkitEvents_SinkHelper();
                int cookie = 0;
                // The out parameter receives this connection's cookie. The zero it was initialised
                // with is overwritten before it is stored.
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_OnRemoveStartDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Detaches one OnRemoveStart registration found by delegate equality.
        /// </summary>
        public void remove_OnRemoveStart(_IToolkitEvents_OnRemoveStartEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = i + 1)
                    {
                        _IToolkitEvents_SinkHelper tmp = (_IToolkitEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((! (tmp.m_OnRemoveStartDelegate == null)) && tmp.m_OnRemoveStartDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            // Only a list that held a single helper before this call leads to the
                            // release below. Any larger cnt keeps the connection point alive.
                            if (cnt <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Attaches an OnRemoveSuccess handler. The sink helper, not the handler, is what is
        /// registered with the connection point.
        /// </summary>
        public void add_OnRemoveSuccess(_IToolkitEvents_OnRemoveSuccessEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IToolkitEvents_SinkHelper tmp = new _IToolkitEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_OnRemoveSuccessDelegate = handler;
                // The list keeps a reference to each advised helper together with its cookie,
                // which is the only record the remove methods have for calling Unadvise later.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Detaches the first OnRemoveSuccess registration matching the handler. Other
        /// registrations of the same handler remain.
        /// </summary>
        public void remove_OnRemoveSuccess(_IToolkitEvents_OnRemoveSuccessEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = i + 1)
                    {
                        _IToolkitEvents_SinkHelper tmp = (_IToolkitEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((! (tmp.m_OnRemoveSuccessDelegate == null)) && tmp.m_OnRemoveSuccessDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt <= 1)
                            {
                                // Called only after Unadvise has succeeded for the last helper, so
                                // no advised sink remains on the connection when it is released.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Attaches an OnSMBIOSPrompt handler through the shared add sequence.
        /// </summary>
        public void add_OnSMBIOSPrompt(_IToolkitEvents_OnSMBIOSPromptEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    // Runs the lookup on the container passed to the constructor. If the container
                    // is null, the call throws here and the lock is released by finally.
                    Init();
                }
                _IToolkitEvents_SinkHelper tmp = new _IToolkitEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_OnSMBIOSPromptDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Detaches one OnSMBIOSPrompt registration. Nothing happens when the list is null or no
        /// helper matches.
        /// </summary>
        public void remove_OnSMBIOSPrompt(_IToolkitEvents_OnSMBIOSPromptEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = i + 1)
                    {
                        _IToolkitEvents_SinkHelper tmp = (_IToolkitEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // The null test comes first, so Equals is never called on a null field.
                        if ((! (tmp.m_OnSMBIOSPromptDelegate == null)) && tmp.m_OnSMBIOSPromptDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Attaches an OnInvalidOS handler by advising a new helper under the provider lock.
        /// </summary>
        public void add_OnInvalidOS(_IToolkitEvents_OnInvalidOSEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IToolkitEvents_SinkHelper tmp = new _IToolkitEvents_SinkHelper();
                int cookie = 0;
                // Each successful Advise adds one connection. Example: after two adds of any
                // events, two cookies are outstanding and two Unadvise calls are needed to clear
                // them.
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_OnInvalidOSDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Detaches the first helper whose m_OnInvalidOSDelegate equals the handler.
        /// </summary>
        public void remove_OnInvalidOS(_IToolkitEvents_OnInvalidOSEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = i + 1)
                    {
                        _IToolkitEvents_SinkHelper tmp = (_IToolkitEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((! (tmp.m_OnInvalidOSDelegate == null)) && tmp.m_OnInvalidOSDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Set together with the connection point field, so the two fields
                                // are either both reset or both left as they were.
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Attaches an OnInvalidBoard handler.
        /// </summary>
        public void add_OnInvalidBoard(_IToolkitEvents_OnInvalidBoardEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IToolkitEvents_SinkHelper tmp = new _IToolkitEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // Stored after the cookie. Neither value changes again while the helper stays in
                // the list.
                tmp.m_OnInvalidBoardDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Detaches one OnInvalidBoard registration, scanning from the oldest helper.
        /// </summary>
        public void remove_OnInvalidBoard(_IToolkitEvents_OnInvalidBoardEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = i + 1)
                    {
                        _IToolkitEvents_SinkHelper tmp = (_IToolkitEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((! (tmp.m_OnInvalidBoardDelegate == null)) && tmp.m_OnInvalidBoardDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Leaves the loop after the single removal, so at most one Unadvise
                            // runs per call.
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Attaches an OnInvalidBIOS handler with a newly advised helper.
        /// </summary>
        public void add_OnInvalidBIOS(_IToolkitEvents_OnInvalidBIOSEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IToolkitEvents_SinkHelper tmp = new _IToolkitEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_OnInvalidBIOSDelegate = handler;
                // Appended at the end, after the helpers of all earlier adds.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Detaches the first OnInvalidBIOS registration equal to the handler.
        /// </summary>
        public void remove_OnInvalidBIOS(_IToolkitEvents_OnInvalidBIOSEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = i + 1)
                    {
                        _IToolkitEvents_SinkHelper tmp = (_IToolkitEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((! (tmp.m_OnInvalidBIOSDelegate == null)) && tmp.m_OnInvalidBIOSDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            // Example: after adds for OnInvalidBIOS and OnRemoveFail, removing the
                            // OnInvalidBIOS handler reads cnt = 2 and keeps the connection for the
                            // OnRemoveFail helper.
                            if (cnt <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Attaches an OnRemoveFail handler.
        /// </summary>
        public void add_OnRemoveFail(_IToolkitEvents_OnRemoveFailEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IToolkitEvents_SinkHelper tmp = new _IToolkitEvents_SinkHelper();
                int cookie = 0;
                // Advise runs inside the lock, so the helper, its cookie and its place in the list
                // are set up before any other add or remove can run.
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_OnRemoveFailDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Detaches one OnRemoveFail registration; other events' helpers stay connected.
        /// </summary>
        public void remove_OnRemoveFail(_IToolkitEvents_OnRemoveFailEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = i + 1)
                    {
                        _IToolkitEvents_SinkHelper tmp = (_IToolkitEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((! (tmp.m_OnRemoveFailDelegate == null)) && tmp.m_OnRemoveFailDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt <= 1)
                            {
                                // Releases the wrapper's reference to the connection point only
                                // after the list has become empty.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Attaches an OnBIOSIDMismatch handler.
        /// </summary>
        public void add_OnBIOSIDMismatch(_IToolkitEvents_OnBIOSIDMismatchEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    // Reached only while disconnected; otherwise the existing connection point is
                    // used for the new Advise.
                    Init();
                }
                _IToolkitEvents_SinkHelper tmp = new _IToolkitEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_OnBIOSIDMismatchDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Detaches the first helper whose m_OnBIOSIDMismatchDelegate equals the handler.
        /// </summary>
        public void remove_OnBIOSIDMismatch(_IToolkitEvents_OnBIOSIDMismatchEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = i + 1)
                    {
                        _IToolkitEvents_SinkHelper tmp = (_IToolkitEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((! (tmp.m_OnBIOSIDMismatchDelegate == null)) && tmp.m_OnBIOSIDMismatchDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // The cookie stored at add time identifies which of the source's
                            // connections to end.
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Attaches an OnPasswordExists handler using the same lazy connect and per-handler helper
        /// as the other events.
        /// </summary>
        public void add_OnPasswordExists(_IToolkitEvents_OnPasswordExistsEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IToolkitEvents_SinkHelper tmp = new _IToolkitEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // Only this field is assigned on the new helper, so only remove_OnPasswordExists
                // is meant to find it.
                tmp.m_OnPasswordExistsDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Detaches one OnPasswordExists registration.
        /// </summary>
        public void remove_OnPasswordExists(_IToolkitEvents_OnPasswordExistsEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = i + 1)
                    {
                        _IToolkitEvents_SinkHelper tmp = (_IToolkitEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((! (tmp.m_OnPasswordExistsDelegate == null)) && tmp.m_OnPasswordExistsDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Also prevents a second match in the same call, so a handler added
                            // twice needs two remove calls.
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Attaches an OnInvalidChecksum handler.
        /// </summary>
        public void add_OnInvalidChecksum(_IToolkitEvents_OnInvalidChecksumEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IToolkitEvents_SinkHelper tmp = new _IToolkitEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_OnInvalidChecksumDelegate = handler;
                // The list grows by one per successful add; it only shrinks through the remove
                // methods or by being replaced in Init.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Detaches the first OnInvalidChecksum registration equal to the handler.
        /// </summary>
        public void remove_OnInvalidChecksum(_IToolkitEvents_OnInvalidChecksumEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = i + 1)
                    {
                        _IToolkitEvents_SinkHelper tmp = (_IToolkitEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((! (tmp.m_OnInvalidChecksumDelegate == null)) && tmp.m_OnInvalidChecksumDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            // cnt counts every helper in the list, not only OnInvalidChecksum
                            // ones, so the connection stays while any event still has a handler.
                            if (cnt <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Attaches an OnComponentRemoved handler.
        /// </summary>
        public void add_OnComponentRemoved(_IToolkitEvents_OnComponentRemovedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IToolkitEvents_SinkHelper tmp = new _IToolkitEvents_SinkHelper();
                int cookie = 0;
                // Registers the helper as a sink. The returned cookie is saved on the next line
                // for the later Unadvise.
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_OnComponentRemovedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Detaches one OnComponentRemoved registration, matched with delegate Equals.
        /// </summary>
        public void remove_OnComponentRemoved(_IToolkitEvents_OnComponentRemovedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = i + 1)
                    {
                        _IToolkitEvents_SinkHelper tmp = (_IToolkitEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((! (tmp.m_OnComponentRemovedDelegate == null)) && tmp.m_OnComponentRemovedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // After this the provider holds no list and no connection point
                                // until the next add.
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Attaches an OnSMBIOSRemoved handler by advising a new helper.
        /// </summary>
        public void add_OnSMBIOSRemoved(_IToolkitEvents_OnSMBIOSRemovedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IToolkitEvents_SinkHelper tmp = new _IToolkitEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // Recorded in m_OnSMBIOSRemovedDelegate for the matching remove method to compare.
                tmp.m_OnSMBIOSRemovedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Detaches the first OnSMBIOSRemoved registration equal to the handler.
        /// </summary>
        public void remove_OnSMBIOSRemoved(_IToolkitEvents_OnSMBIOSRemovedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = i + 1)
                    {
                        _IToolkitEvents_SinkHelper tmp = (_IToolkitEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((! (tmp.m_OnSMBIOSRemovedDelegate == null)) && tmp.m_OnSMBIOSRemovedDelegate.Equals(handler))
                        {
                            // The list entry is dropped first, then the connection is ended with
                            // the cookie still held in the local helper reference.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Attaches an OnINIMinorVer handler.
        /// </summary>
        public void add_OnINIMinorVer(_IToolkitEvents_OnINIMinorVerEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IToolkitEvents_SinkHelper tmp = new _IToolkitEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_OnINIMinorVerDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                // Paired with the Enter at the top; an exception from Init or Advise still unlocks
                // the provider here.
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Detaches one OnINIMinorVer registration; unmatched or null handlers change nothing.
        /// </summary>
        public void remove_OnINIMinorVer(_IToolkitEvents_OnINIMinorVerEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = i + 1)
                    {
                        _IToolkitEvents_SinkHelper tmp = (_IToolkitEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((! (tmp.m_OnINIMinorVerDelegate == null)) && tmp.m_OnINIMinorVerDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Clearing the list, not only the connection point, is what lets
                                // later remove calls return early while disconnected.
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Attaches an OnNewerIQSTVersion handler.
        /// </summary>
        public void add_OnNewerIQSTVersion(_IToolkitEvents_OnNewerIQSTVersionEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IToolkitEvents_SinkHelper tmp = new _IToolkitEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_OnNewerIQSTVersionDelegate = handler;
                // Listed only after Advise and both assignments have completed.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Detaches the first helper whose m_OnNewerIQSTVersionDelegate equals the handler.
        /// </summary>
        public void remove_OnNewerIQSTVersion(_IToolkitEvents_OnNewerIQSTVersionEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = i + 1)
                    {
                        _IToolkitEvents_SinkHelper tmp = (_IToolkitEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((! (tmp.m_OnNewerIQSTVersionDelegate == null)) && tmp.m_OnNewerIQSTVersionDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            // Example: a single helper in the list gives cnt = 1, so removing it
                            // releases the connection and resets both fields.
                            if (cnt <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Attaches an OnPayloadError handler with a new helper and cookie.
        /// </summary>
        public void add_OnPayloadError(_IToolkitEvents_OnPayloadErrorEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IToolkitEvents_SinkHelper tmp = new _IToolkitEvents_SinkHelper();
                int cookie = 0;
                // Uses the connection point that is current under the lock, either found by Init
                // just above or kept from an earlier add.
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_OnPayloadErrorDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Detaches one OnPayloadError registration.
        /// </summary>
        public void remove_OnPayloadError(_IToolkitEvents_OnPayloadErrorEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = i + 1)
                    {
                        _IToolkitEvents_SinkHelper tmp = (_IToolkitEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((! (tmp.m_OnPayloadErrorDelegate == null)) && tmp.m_OnPayloadErrorDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Exits after one match; the snapshot cnt no longer matches the list
                            // size past this point.
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Attaches an OnExtractStart handler.
        /// </summary>
        public void add_OnExtractStart(_IToolkitEvents_OnExtractStartEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IToolkitEvents_SinkHelper tmp = new _IToolkitEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // Assigned to the helper's OnExtractStart field; the other delegate fields on this
                // helper are not set by this method.
                tmp.m_OnExtractStartDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Detaches the oldest OnExtractStart registration equal to the handler.
        /// </summary>
        public void remove_OnExtractStart(_IToolkitEvents_OnExtractStartEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = i + 1)
                    {
                        _IToolkitEvents_SinkHelper tmp = (_IToolkitEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((! (tmp.m_OnExtractStartDelegate == null)) && tmp.m_OnExtractStartDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Set to null together with the connection point, so the next add
                                // rebuilds both through Init.
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Attaches an OnExtractFail handler.
        /// </summary>
        public void add_OnExtractFail(_IToolkitEvents_OnExtractFailEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IToolkitEvents_SinkHelper tmp = new _IToolkitEvents_SinkHelper();
                int cookie = 0;
                // If Advise throws here, m_ConnectionPoint stays set, so a retry skips Init and
                // advises on the same connection point.
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_OnExtractFailDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Detaches one OnExtractFail registration.
        /// </summary>
        public void remove_OnExtractFail(_IToolkitEvents_OnExtractFailEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = i + 1)
                    {
                        _IToolkitEvents_SinkHelper tmp = (_IToolkitEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((! (tmp.m_OnExtractFailDelegate == null)) && tmp.m_OnExtractFailDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            // Holds only for the helper that was alone in the list; the release
                            // then leaves no connection for other events because none remain.
                            if (cnt <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Attaches an OnExtractSuccess handler.
        /// </summary>
        public void add_OnExtractSuccess(_IToolkitEvents_OnExtractSuccessEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IToolkitEvents_SinkHelper tmp = new _IToolkitEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_OnExtractSuccessDelegate = handler;
                // The helper reference in the list is the only place its cookie is kept, so
                // removing it without Unadvise would lose the connection's cookie.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Detaches the first helper whose m_OnExtractSuccessDelegate equals the handler.
        /// </summary>
        public void remove_OnExtractSuccess(_IToolkitEvents_OnExtractSuccessEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = i + 1)
                    {
                        _IToolkitEvents_SinkHelper tmp = (_IToolkitEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((! (tmp.m_OnExtractSuccessDelegate == null)) && tmp.m_OnExtractSuccessDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Ends only this registration; the cookies of other helpers are not
                            // touched.
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Attaches an OnBadTokenIniValue handler.
        /// </summary>
        public void add_OnBadTokenIniValue(_IToolkitEvents_OnBadTokenIniValueEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    // Runs Init after a full removal too, because the remove methods set
                    // m_ConnectionPoint back to null.
                    Init();
                }
                _IToolkitEvents_SinkHelper tmp = new _IToolkitEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_OnBadTokenIniValueDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Detaches one OnBadTokenIniValue registration.
        /// </summary>
        public void remove_OnBadTokenIniValue(_IToolkitEvents_OnBadTokenIniValueEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = i + 1)
                    {
                        _IToolkitEvents_SinkHelper tmp = (_IToolkitEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Compares with delegate Equals, so a handler passed as a new delegate
                        // instance for the same method and target still matches.
                        if ((! (tmp.m_OnBadTokenIniValueDelegate == null)) && tmp.m_OnBadTokenIniValueDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Attaches an OnTokenNotLockable handler.
        /// </summary>
        public void add_OnTokenNotLockable(_IToolkitEvents_OnTokenNotLockableEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IToolkitEvents_SinkHelper tmp = new _IToolkitEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp, out cookie);
                // Keeps the cookie on the helper so the matching remove can end exactly this
                // connection.
                tmp.m_dwCookie = cookie;
                tmp.m_OnTokenNotLockableDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Detaches the first OnTokenNotLockable registration equal to the handler.
        /// </summary>
        public void remove_OnTokenNotLockable(_IToolkitEvents_OnTokenNotLockableEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = i + 1)
                    {
                        _IToolkitEvents_SinkHelper tmp = (_IToolkitEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((! (tmp.m_OnTokenNotLockableDelegate == null)) && tmp.m_OnTokenNotLockableDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt <= 1)
                            {
                                // The wrapper reference is released once, when the list empties;
                                // earlier removals leave it alone.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Attaches an OnTokenNotHideable handler.
        /// </summary>
        public void add_OnTokenNotHideable(_IToolkitEvents_OnTokenNotHideableEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IToolkitEvents_SinkHelper tmp = new _IToolkitEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_OnTokenNotHideableDelegate = handler;
                // One helper per add means the list can hold several helpers with equal handlers,
                // each with its own cookie.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Detaches one OnTokenNotHideable registration, the oldest match first.
        /// </summary>
        public void remove_OnTokenNotHideable(_IToolkitEvents_OnTokenNotHideableEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = i + 1)
                    {
                        _IToolkitEvents_SinkHelper tmp = (_IToolkitEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((! (tmp.m_OnTokenNotHideableDelegate == null)) && tmp.m_OnTokenNotHideableDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            // cnt was read before RemoveAt, so a value of 1 means the list is now
                            // empty.
                            if (cnt <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Attaches an OnTokenLockHideSameTime handler.
        /// </summary>
        public void add_OnTokenLockHideSameTime(_IToolkitEvents_OnTokenLockHideSameTimeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IToolkitEvents_SinkHelper tmp = new _IToolkitEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // Stored in the helper's OnTokenLockHideSameTime field before the helper is
                // listed.
                tmp.m_OnTokenLockHideSameTimeDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Detaches the first helper whose m_OnTokenLockHideSameTimeDelegate equals the handler.
        /// </summary>
        public void remove_OnTokenLockHideSameTime(_IToolkitEvents_OnTokenLockHideSameTimeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = i + 1)
                    {
                        _IToolkitEvents_SinkHelper tmp = (_IToolkitEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((! (tmp.m_OnTokenLockHideSameTimeDelegate == null)) && tmp.m_OnTokenLockHideSameTimeDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Puts the provider back in the state the constructor left it in,
                                // apart from the container it keeps.
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Attaches an OnUqiNotOnSystem handler.
        /// </summary>
        public void add_OnUqiNotOnSystem(_IToolkitEvents_OnUqiNotOnSystemEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IToolkitEvents_SinkHelper tmp = new _IToolkitEvents_SinkHelper();
                int cookie = 0;
                // Each call advises again, even when an equal handler is already registered.
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_OnUqiNotOnSystemDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Detaches one OnUqiNotOnSystem registration.
        /// </summary>
        public void remove_OnUqiNotOnSystem(_IToolkitEvents_OnUqiNotOnSystemEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = i + 1)
                    {
                        _IToolkitEvents_SinkHelper tmp = (_IToolkitEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((! (tmp.m_OnUqiNotOnSystemDelegate == null)) && tmp.m_OnUqiNotOnSystemDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Ends the scan after one removal, so the remaining helpers keep their
                            // places apart from the shift from RemoveAt.
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Attaches an OnCantExtractToken handler.
        /// </summary>
        public void add_OnCantExtractToken(_IToolkitEvents_OnCantExtractTokenEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IToolkitEvents_SinkHelper tmp = new _IToolkitEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_OnCantExtractTokenDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                // Releases the lock taken at the top whether or not the add succeeded.
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Detaches the first OnCantExtractToken registration equal to the handler.
        /// </summary>
        public void remove_OnCantExtractToken(_IToolkitEvents_OnCantExtractTokenEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = i + 1)
                    {
                        _IToolkitEvents_SinkHelper tmp = (_IToolkitEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((! (tmp.m_OnCantExtractTokenDelegate == null)) && tmp.m_OnCantExtractTokenDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt <= 1)
                            {
                                // Example: adds for OnCantExtractToken and OnInvalidOS, then
                                // removing both in either order; only the second removal reads cnt
                                // = 1 and reaches this release.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Attaches an OnBIOSModifiedFlagSetFailure handler.
        /// </summary>
        public void add_OnBIOSModifiedFlagSetFailure(_IToolkitEvents_OnBIOSModifiedFlagSetFailureEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IToolkitEvents_SinkHelper tmp = new _IToolkitEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // Written to m_OnBIOSModifiedFlagSetFailureDelegate, which is the only field the
                // matching remove compares.
                tmp.m_OnBIOSModifiedFlagSetFailureDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Detaches one OnBIOSModifiedFlagSetFailure registration.
        /// </summary>
        public void remove_OnBIOSModifiedFlagSetFailure(_IToolkitEvents_OnBIOSModifiedFlagSetFailureEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = i + 1)
                    {
                        _IToolkitEvents_SinkHelper tmp = (_IToolkitEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((! (tmp.m_OnBIOSModifiedFlagSetFailureDelegate == null)) && tmp.m_OnBIOSModifiedFlagSetFailureDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Uses the cookie from this helper's Advise. Cookies of other helpers
                            // are not affected.
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Attaches an OnDuplicateTokenInIni handler.
        /// </summary>
        public void add_OnDuplicateTokenInIni(_IToolkitEvents_OnDuplicateTokenInIniEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IToolkitEvents_SinkHelper tmp = new _IToolkitEvents_SinkHelper();
                int cookie = 0;
                // Connects the new helper as a sink on the shared connection point, under the
                // lock.
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_OnDuplicateTokenInIniDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Detaches the first OnDuplicateTokenInIni registration equal to the handler.
        /// </summary>
        public void remove_OnDuplicateTokenInIni(_IToolkitEvents_OnDuplicateTokenInIniEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = i + 1)
                    {
                        _IToolkitEvents_SinkHelper tmp = (_IToolkitEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((! (tmp.m_OnDuplicateTokenInIniDelegate == null)) && tmp.m_OnDuplicateTokenInIniDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Returns after the first match, leaving later duplicates of the same
                            // handler registered.
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Attaches an OnNoCoolingHardwareFound handler.
        /// </summary>
        public void add_OnNoCoolingHardwareFound(_IToolkitEvents_OnNoCoolingHardwareFoundEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IToolkitEvents_SinkHelper tmp = new _IToolkitEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_OnNoCoolingHardwareFoundDelegate = handler;
                // The list keeps the helper so it can later be found by its handler and unadvised.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Detaches one OnNoCoolingHardwareFound registration.
        /// </summary>
        public void remove_OnNoCoolingHardwareFound(_IToolkitEvents_OnNoCoolingHardwareFoundEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = i + 1)
                    {
                        _IToolkitEvents_SinkHelper tmp = (_IToolkitEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((! (tmp.m_OnNoCoolingHardwareFoundDelegate == null)) && tmp.m_OnNoCoolingHardwareFoundDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt <= 1)
                            {
                                // Only the last removal reaches this line; the earlier ones leave
                                // the connection point in use.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Attaches an OnTokenExtractInvalidValue handler.
        /// </summary>
        public void add_OnTokenExtractInvalidValue(_IToolkitEvents_OnTokenExtractInvalidValueEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    // A first add on a fresh provider, or one after all helpers were removed,
                    // connects here.
                    Init();
                }
                _IToolkitEvents_SinkHelper tmp = new _IToolkitEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_OnTokenExtractInvalidValueDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Detaches the first helper whose m_OnTokenExtractInvalidValueDelegate equals the handler.
        /// </summary>
        public void remove_OnTokenExtractInvalidValue(_IToolkitEvents_OnTokenExtractInvalidValueEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = i + 1)
                    {
                        _IToolkitEvents_SinkHelper tmp = (_IToolkitEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((! (tmp.m_OnTokenExtractInvalidValueDelegate == null)) && tmp.m_OnTokenExtractInvalidValueDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Nulling the list makes later removes return early until an add
                                // runs Init again.
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Attaches an OnTokenIniVerTooEarly handler.
        /// </summary>
        public void add_OnTokenIniVerTooEarly(_IToolkitEvents_OnTokenIniVerTooEarlyEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IToolkitEvents_SinkHelper tmp = new _IToolkitEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // Assigned to this event's field only, after the cookie has been recorded.
                tmp.m_OnTokenIniVerTooEarlyDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Detaches one OnTokenIniVerTooEarly registration, scanning from the oldest.
        /// </summary>
        public void remove_OnTokenIniVerTooEarly(_IToolkitEvents_OnTokenIniVerTooEarlyEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = i + 1)
                    {
                        _IToolkitEvents_SinkHelper tmp = (_IToolkitEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((! (tmp.m_OnTokenIniVerTooEarlyDelegate == null)) && tmp.m_OnTokenIniVerTooEarlyDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                // Cleared right after the release so no later call reuses the
                                // released wrapper.
                                m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Attaches an OnDuplicateToken handler.
        /// </summary>
        public void add_OnDuplicateToken(_IToolkitEvents_OnDuplicateTokenEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IToolkitEvents_SinkHelper tmp = new _IToolkitEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_OnDuplicateTokenDelegate = handler;
                // Appended after a successful Advise; the list and the source's connections grow
                // together.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Detaches the first OnDuplicateToken registration equal to the handler.
        /// </summary>
        public void remove_OnDuplicateToken(_IToolkitEvents_OnDuplicateTokenEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = i + 1)
                    {
                        _IToolkitEvents_SinkHelper tmp = (_IToolkitEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((! (tmp.m_OnDuplicateTokenDelegate == null)) && tmp.m_OnDuplicateTokenDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            // Counts helpers of all events, so this is true only when the removed
                            // helper was the last registration of any kind.
                            if (cnt <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Attaches an OnInvalidUQIToken handler using the same lock, lazy Init and Advise steps as
        /// the other add methods.
        /// </summary>
        public void add_OnInvalidUQIToken(_IToolkitEvents_OnInvalidUQITokenEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IToolkitEvents_SinkHelper tmp = new _IToolkitEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // Stored in m_OnInvalidUQITokenDelegate, which remove_OnInvalidUQIToken compares.
                tmp.m_OnInvalidUQITokenDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Detaches one OnInvalidUQIToken registration; a null list or no match leaves everything
        /// as it was.
        /// </summary>
        public void remove_OnInvalidUQIToken(_IToolkitEvents_OnInvalidUQITokenEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = i + 1)
                    {
                        _IToolkitEvents_SinkHelper tmp = (_IToolkitEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((! (tmp.m_OnInvalidUQITokenDelegate == null)) && tmp.m_OnInvalidUQITokenDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt <= 1)
                            {
                                // Releases the connection point after the last helper of any event
                                // has been unadvised.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Runs Finalize on this object directly and then calls GC.SuppressFinalize. Dispose does
        /// not take the lock that the add and remove methods use.
        /// </summary>
        public void Dispose()
        {
            // Called as an ordinary method on this instance, so its work happens on the calling
            // thread at this point.
            Finalize();
            // Tells the garbage collector not to run the finalizer for this object when it is
            // collected, since Finalize has already been called above.
            System.GC.SuppressFinalize(this);
        }
    }
}
