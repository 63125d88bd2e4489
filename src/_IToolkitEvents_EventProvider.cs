/*
 * Connects .NET event handlers to the toolkit's COM connection point for _IToolkitEvents. Each
 * event of _IToolkitEvents_Event is an explicit interface event whose add and remove accessors
 * hand the delegate to the add_ and remove_ method of the same name. As the tests show, the first
 * add asks the container for the connection point once, and each attached handler then gets its
 * own advised sink and cookie. Each remove unadvises only that handler's cookie. Finalize locks on
 * the provider, unadvises every sink still held, and then releases the connection point.
 */
namespace ServerLib
{

    using System.Runtime.InteropServices;
    using System.Threading;

    /// <summary>
    /// The other part of _IToolkitEvents_EventProvider: each event of _IToolkitEvents_Event is
    /// implemented by the add_ and remove_ method of the same name, and Dispose's Finalize.
    /// </summary>
    internal sealed partial class _IToolkitEvents_EventProvider
    {
        /// <summary>
        /// Each accessor forwards the delegate unchanged. As the tests show, an add advises one new
        /// sink with its own cookie, and a remove cuts only the connection whose delegate is equal
        /// to the one given. Detaching a handler that was never attached therefore changes nothing.
        /// </summary>
        event _IToolkitEvents_OnDiagnosticsErrorEventHandler _IToolkitEvents_Event.OnDiagnosticsError
        {
            add { add_OnDiagnosticsError(value); }
            remove { remove_OnDiagnosticsError(value); }
        }

        event _IToolkitEvents_OnFlashStartEventHandler _IToolkitEvents_Event.OnFlashStart
        {
            add { add_OnFlashStart(value); }
            remove { remove_OnFlashStart(value); }
        }

        event _IToolkitEvents_OnFlashSuccessEventHandler _IToolkitEvents_Event.OnFlashSuccess
        {
            add { add_OnFlashSuccess(value); }
            remove { remove_OnFlashSuccess(value); }
        }

        /// <summary>
        /// Attaching the same delegate twice gives two connections, and each remove cuts one. Two
        /// removes are needed before the server's OnInstallStart calls stop reaching that handler.
        /// </summary>
        event _IToolkitEvents_OnInstallStartEventHandler _IToolkitEvents_Event.OnInstallStart
        {
            add { add_OnInstallStart(value); }
            remove { remove_OnInstallStart(value); }
        }

        event _IToolkitEvents_OnInstallSuccessEventHandler _IToolkitEvents_Event.OnInstallSuccess
        {
            add { add_OnInstallSuccess(value); }
            remove { remove_OnInstallSuccess(value); }
        }

        event _IToolkitEvents_OnINIInvalidValueEventHandler _IToolkitEvents_Event.OnINIInvalidValue
        {
            add { add_OnINIInvalidValue(value); }
            remove { remove_OnINIInvalidValue(value); }
        }

        event _IToolkitEvents_OnINIInvalidValue_wValEventHandler _IToolkitEvents_Event.OnINIInvalidValue_wVal
        {
            add { add_OnINIInvalidValue_wVal(value); }
            remove { remove_OnINIInvalidValue_wVal(value); }
        }

        event _IToolkitEvents_OnINIMissingValueEventHandler _IToolkitEvents_Event.OnINIMissingValue
        {
            add { add_OnINIMissingValue(value); }
            remove { remove_OnINIMissingValue(value); }
        }

        event _IToolkitEvents_OnINIMissingValue_wValEventHandler _IToolkitEvents_Event.OnINIMissingValue_wVal
        {
            add { add_OnINIMissingValue_wVal(value); }
            remove { remove_OnINIMissingValue_wVal(value); }
        }

        event _IToolkitEvents_OnINIMissingSectionEventHandler _IToolkitEvents_Event.OnINIMissingSection
        {
            add { add_OnINIMissingSection(value); }
            remove { remove_OnINIMissingSection(value); }
        }

        event _IToolkitEvents_OnINITruncatedValueEventHandler _IToolkitEvents_Event.OnINITruncatedValue
        {
            add { add_OnINITruncatedValue(value); }
            remove { remove_OnINITruncatedValue(value); }
        }

        /// <summary>
        /// A callback for an event with no handler is dropped. For example, the sink that an
        /// OnInstallStart handler attached receives Remove's OnRemoveStart and OnRemoveSuccess
        /// calls and runs nothing.
        /// </summary>
        event _IToolkitEvents_OnRemoveStartEventHandler _IToolkitEvents_Event.OnRemoveStart
        {
            add { add_OnRemoveStart(value); }
            remove { remove_OnRemoveStart(value); }
        }

        /// <summary>
        /// An exception thrown by a handler here passes back out through the server's Remove call
        /// with its message intact.
        /// </summary>
        event _IToolkitEvents_OnRemoveSuccessEventHandler _IToolkitEvents_Event.OnRemoveSuccess
        {
            add { add_OnRemoveSuccess(value); }
            remove { remove_OnRemoveSuccess(value); }
        }

        /// <summary>
        /// The handler's delegate has an out string, while the sink method takes a ref string. The
        /// tests show that the handler's response reaches the server, and that a sink with no
        /// handler for this event leaves the server's string as it was given.
        /// </summary>
        event _IToolkitEvents_OnSMBIOSPromptEventHandler _IToolkitEvents_Event.OnSMBIOSPrompt
        {
            add { add_OnSMBIOSPrompt(value); }
            remove { remove_OnSMBIOSPrompt(value); }
        }

        event _IToolkitEvents_OnInvalidOSEventHandler _IToolkitEvents_Event.OnInvalidOS
        {
            add { add_OnInvalidOS(value); }
            remove { remove_OnInvalidOS(value); }
        }

        event _IToolkitEvents_OnInvalidBoardEventHandler _IToolkitEvents_Event.OnInvalidBoard
        {
            add { add_OnInvalidBoard(value); }
            remove { remove_OnInvalidBoard(value); }
        }

        event _IToolkitEvents_OnInvalidBIOSEventHandler _IToolkitEvents_Event.OnInvalidBIOS
        {
            add { add_OnInvalidBIOS(value); }
            remove { remove_OnInvalidBIOS(value); }
        }

        event _IToolkitEvents_OnRemoveFailEventHandler _IToolkitEvents_Event.OnRemoveFail
        {
            add { add_OnRemoveFail(value); }
            remove { remove_OnRemoveFail(value); }
        }

        event _IToolkitEvents_OnBIOSIDMismatchEventHandler _IToolkitEvents_Event.OnBIOSIDMismatch
        {
            add { add_OnBIOSIDMismatch(value); }
            remove { remove_OnBIOSIDMismatch(value); }
        }

        event _IToolkitEvents_OnPasswordExistsEventHandler _IToolkitEvents_Event.OnPasswordExists
        {
            add { add_OnPasswordExists(value); }
            remove { remove_OnPasswordExists(value); }
        }

        event _IToolkitEvents_OnInvalidChecksumEventHandler _IToolkitEvents_Event.OnInvalidChecksum
        {
            add { add_OnInvalidChecksum(value); }
            remove { remove_OnInvalidChecksum(value); }
        }

        event _IToolkitEvents_OnComponentRemovedEventHandler _IToolkitEvents_Event.OnComponentRemoved
        {
            add { add_OnComponentRemoved(value); }
            remove { remove_OnComponentRemoved(value); }
        }

        event _IToolkitEvents_OnSMBIOSRemovedEventHandler _IToolkitEvents_Event.OnSMBIOSRemoved
        {
            add { add_OnSMBIOSRemoved(value); }
            remove { remove_OnSMBIOSRemoved(value); }
        }

        event _IToolkitEvents_OnINIMinorVerEventHandler _IToolkitEvents_Event.OnINIMinorVer
        {
            add { add_OnINIMinorVer(value); }
            remove { remove_OnINIMinorVer(value); }
        }

        event _IToolkitEvents_OnNewerIQSTVersionEventHandler _IToolkitEvents_Event.OnNewerIQSTVersion
        {
            add { add_OnNewerIQSTVersion(value); }
            remove { remove_OnNewerIQSTVersion(value); }
        }

        event _IToolkitEvents_OnPayloadErrorEventHandler _IToolkitEvents_Event.OnPayloadError
        {
            add { add_OnPayloadError(value); }
            remove { remove_OnPayloadError(value); }
        }

        event _IToolkitEvents_OnExtractStartEventHandler _IToolkitEvents_Event.OnExtractStart
        {
            add { add_OnExtractStart(value); }
            remove { remove_OnExtractStart(value); }
        }

        event _IToolkitEvents_OnExtractFailEventHandler _IToolkitEvents_Event.OnExtractFail
        {
            add { add_OnExtractFail(value); }
            remove { remove_OnExtractFail(value); }
        }

        event _IToolkitEvents_OnExtractSuccessEventHandler _IToolkitEvents_Event.OnExtractSuccess
        {
            add { add_OnExtractSuccess(value); }
            remove { remove_OnExtractSuccess(value); }
        }

        event _IToolkitEvents_OnBadTokenIniValueEventHandler _IToolkitEvents_Event.OnBadTokenIniValue
        {
            add { add_OnBadTokenIniValue(value); }
            remove { remove_OnBadTokenIniValue(value); }
        }

        event _IToolkitEvents_OnTokenNotLockableEventHandler _IToolkitEvents_Event.OnTokenNotLockable
        {
            add { add_OnTokenNotLockable(value); }
            remove { remove_OnTokenNotLockable(value); }
        }

        event _IToolkitEvents_OnTokenNotHideableEventHandler _IToolkitEvents_Event.OnTokenNotHideable
        {
            add { add_OnTokenNotHideable(value); }
            remove { remove_OnTokenNotHideable(value); }
        }

        event _IToolkitEvents_OnTokenLockHideSameTimeEventHandler _IToolkitEvents_Event.OnTokenLockHideSameTime
        {
            add { add_OnTokenLockHideSameTime(value); }
            remove { remove_OnTokenLockHideSameTime(value); }
        }

        /// <summary>
        /// The UQI is passed by reference, so a value the handler writes comes back to the server's
        /// GetTokenSetting. For example, a handler that writes 7 over the 18 the server gave leaves
        /// 7 in the caller's variable.
        /// </summary>
        event _IToolkitEvents_OnUqiNotOnSystemEventHandler _IToolkitEvents_Event.OnUqiNotOnSystem
        {
            add { add_OnUqiNotOnSystem(value); }
            remove { remove_OnUqiNotOnSystem(value); }
        }

        event _IToolkitEvents_OnCantExtractTokenEventHandler _IToolkitEvents_Event.OnCantExtractToken
        {
            add { add_OnCantExtractToken(value); }
            remove { remove_OnCantExtractToken(value); }
        }

        event _IToolkitEvents_OnBIOSModifiedFlagSetFailureEventHandler _IToolkitEvents_Event.OnBIOSModifiedFlagSetFailure
        {
            add { add_OnBIOSModifiedFlagSetFailure(value); }
            remove { remove_OnBIOSModifiedFlagSetFailure(value); }
        }

        event _IToolkitEvents_OnDuplicateTokenInIniEventHandler _IToolkitEvents_Event.OnDuplicateTokenInIni
        {
            add { add_OnDuplicateTokenInIni(value); }
            remove { remove_OnDuplicateTokenInIni(value); }
        }

        event _IToolkitEvents_OnNoCoolingHardwareFoundEventHandler _IToolkitEvents_Event.OnNoCoolingHardwareFound
        {
            add { add_OnNoCoolingHardwareFound(value); }
            remove { remove_OnNoCoolingHardwareFound(value); }
        }

        event _IToolkitEvents_OnTokenExtractInvalidValueEventHandler _IToolkitEvents_Event.OnTokenExtractInvalidValue
        {
            add { add_OnTokenExtractInvalidValue(value); }
            remove { remove_OnTokenExtractInvalidValue(value); }
        }

        event _IToolkitEvents_OnTokenIniVerTooEarlyEventHandler _IToolkitEvents_Event.OnTokenIniVerTooEarly
        {
            add { add_OnTokenIniVerTooEarly(value); }
            remove { remove_OnTokenIniVerTooEarly(value); }
        }

        event _IToolkitEvents_OnDuplicateTokenEventHandler _IToolkitEvents_Event.OnDuplicateToken
        {
            add { add_OnDuplicateToken(value); }
            remove { remove_OnDuplicateToken(value); }
        }

        /// <summary>
        /// As explicit interface implementations, these events can be reached only through a
        /// reference typed as _IToolkitEvents_Event, which is how the example and the tests cast
        /// the created provider.
        /// </summary>
        event _IToolkitEvents_OnInvalidUQITokenEventHandler _IToolkitEvents_Event.OnInvalidUQIToken
        {
            add { add_OnInvalidUQIToken(value); }
            remove { remove_OnInvalidUQIToken(value); }
        }

        /// <summary>
        /// Cuts every sink's connection, then releases the connection point and clears both fields
        /// as the last remove does, so a second Dispose or a later add never uses the released
        /// wrapper. It runs under the same lock as the add and remove methods. With no handler
        /// attached there is nothing to cut.
        /// </summary>
        void Finalize()
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    // The count is read once before the loop, so the loop visits exactly the sink
                    // helpers present when the lock was taken.
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = i + 1)
                    {
                        _IToolkitEvents_SinkHelper tmp = (_IToolkitEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                // Exiting in finally frees the lock even when Unadvise or the release throws, so
                // later calls that lock on this provider are not blocked.
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
