namespace ServerLib {
    using System.Runtime.InteropServices;

    /// <summary>
    /// _IToolkitEvents_SinkHelper
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IToolkitEvents_SinkHelper : _IToolkitEvents {
        
        /// <summary>
        /// Holds a cookie value. This class only ever sets it to zero, in the constructor, and
        /// never reads it back.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Each m_On...Delegate field backs one event of _IToolkitEvents. A field is replaced by
        /// plain assignment, so a multicast delegate is needed to reach more than one handler.
        /// </summary>
        public _IToolkitEvents_OnDiagnosticsErrorEventHandler m_OnDiagnosticsErrorDelegate;
        
        public _IToolkitEvents_OnFlashStartEventHandler m_OnFlashStartDelegate;
        
        public _IToolkitEvents_OnFlashSuccessEventHandler m_OnFlashSuccessDelegate;
        
        public _IToolkitEvents_OnInstallStartEventHandler m_OnInstallStartDelegate;
        
        public _IToolkitEvents_OnInstallSuccessEventHandler m_OnInstallSuccessDelegate;
        
        public _IToolkitEvents_OnINIInvalidValueEventHandler m_OnINIInvalidValueDelegate;
        
        public _IToolkitEvents_OnINIInvalidValue_wValEventHandler m_OnINIInvalidValue_wValDelegate;
        
        public _IToolkitEvents_OnINIMissingValueEventHandler m_OnINIMissingValueDelegate;
        
        public _IToolkitEvents_OnINIMissingValue_wValEventHandler m_OnINIMissingValue_wValDelegate;
        
        public _IToolkitEvents_OnINIMissingSectionEventHandler m_OnINIMissingSectionDelegate;
        
        public _IToolkitEvents_OnINITruncatedValueEventHandler m_OnINITruncatedValueDelegate;
        
        public _IToolkitEvents_OnRemoveStartEventHandler m_OnRemoveStartDelegate;
        
        public _IToolkitEvents_OnRemoveSuccessEventHandler m_OnRemoveSuccessDelegate;
        
        public _IToolkitEvents_OnSMBIOSPromptEventHandler m_OnSMBIOSPromptDelegate;
        
        public _IToolkitEvents_OnInvalidOSEventHandler m_OnInvalidOSDelegate;
        
        public _IToolkitEvents_OnInvalidBoardEventHandler m_OnInvalidBoardDelegate;
        
        public _IToolkitEvents_OnInvalidBIOSEventHandler m_OnInvalidBIOSDelegate;
        
        public _IToolkitEvents_OnRemoveFailEventHandler m_OnRemoveFailDelegate;
        
        public _IToolkitEvents_OnBIOSIDMismatchEventHandler m_OnBIOSIDMismatchDelegate;
        
        public _IToolkitEvents_OnPasswordExistsEventHandler m_OnPasswordExistsDelegate;
        
        public _IToolkitEvents_OnInvalidChecksumEventHandler m_OnInvalidChecksumDelegate;
        
        public _IToolkitEvents_OnComponentRemovedEventHandler m_OnComponentRemovedDelegate;
        
        public _IToolkitEvents_OnSMBIOSRemovedEventHandler m_OnSMBIOSRemovedDelegate;
        
        public _IToolkitEvents_OnINIMinorVerEventHandler m_OnINIMinorVerDelegate;
        
        public _IToolkitEvents_OnNewerIQSTVersionEventHandler m_OnNewerIQSTVersionDelegate;
        
        public _IToolkitEvents_OnPayloadErrorEventHandler m_OnPayloadErrorDelegate;
        
        public _IToolkitEvents_OnExtractStartEventHandler m_OnExtractStartDelegate;
        
        public _IToolkitEvents_OnExtractFailEventHandler m_OnExtractFailDelegate;
        
        public _IToolkitEvents_OnExtractSuccessEventHandler m_OnExtractSuccessDelegate;
        
        public _IToolkitEvents_OnBadTokenIniValueEventHandler m_OnBadTokenIniValueDelegate;
        
        public _IToolkitEvents_OnTokenNotLockableEventHandler m_OnTokenNotLockableDelegate;
        
        public _IToolkitEvents_OnTokenNotHideableEventHandler m_OnTokenNotHideableDelegate;
        
        public _IToolkitEvents_OnTokenLockHideSameTimeEventHandler m_OnTokenLockHideSameTimeDelegate;
        
        public _IToolkitEvents_OnUqiNotOnSystemEventHandler m_OnUqiNotOnSystemDelegate;
        
        public _IToolkitEvents_OnCantExtractTokenEventHandler m_OnCantExtractTokenDelegate;
        
        public _IToolkitEvents_OnBIOSModifiedFlagSetFailureEventHandler m_OnBIOSModifiedFlagSetFailureDelegate;
        
        public _IToolkitEvents_OnDuplicateTokenInIniEventHandler m_OnDuplicateTokenInIniDelegate;
        
        public _IToolkitEvents_OnNoCoolingHardwareFoundEventHandler m_OnNoCoolingHardwareFoundDelegate;
        
        public _IToolkitEvents_OnTokenExtractInvalidValueEventHandler m_OnTokenExtractInvalidValueDelegate;
        
        public _IToolkitEvents_OnTokenIniVerTooEarlyEventHandler m_OnTokenIniVerTooEarlyDelegate;
        
        public _IToolkitEvents_OnDuplicateTokenEventHandler m_OnDuplicateTokenDelegate;
        
        public _IToolkitEvents_OnInvalidUQITokenEventHandler m_OnInvalidUQITokenDelegate;
        
        /// <summary>
        /// _IToolkitEvents_SinkHelper
        /// </summary>
        internal _IToolkitEvents_SinkHelper() {
            // Explicit resets to the defaults the runtime would give anyway. A fresh helper starts
            // with no cookie and every event unhandled, so all callbacks are no-ops until a field
            // is assigned.
            this.m_dwCookie = 0;
            this.m_OnDiagnosticsErrorDelegate = null;
            this.m_OnFlashStartDelegate = null;
            this.m_OnFlashSuccessDelegate = null;
            this.m_OnInstallStartDelegate = null;
            this.m_OnInstallSuccessDelegate = null;
            this.m_OnINIInvalidValueDelegate = null;
            this.m_OnINIInvalidValue_wValDelegate = null;
            this.m_OnINIMissingValueDelegate = null;
            this.m_OnINIMissingValue_wValDelegate = null;
            this.m_OnINIMissingSectionDelegate = null;
            this.m_OnINITruncatedValueDelegate = null;
            this.m_OnRemoveStartDelegate = null;
            this.m_OnRemoveSuccessDelegate = null;
            this.m_OnSMBIOSPromptDelegate = null;
            this.m_OnInvalidOSDelegate = null;
            this.m_OnInvalidBoardDelegate = null;
            this.m_OnInvalidBIOSDelegate = null;
            this.m_OnRemoveFailDelegate = null;
            this.m_OnBIOSIDMismatchDelegate = null;
            this.m_OnPasswordExistsDelegate = null;
            this.m_OnInvalidChecksumDelegate = null;
            this.m_OnComponentRemovedDelegate = null;
            this.m_OnSMBIOSRemovedDelegate = null;
            this.m_OnINIMinorVerDelegate = null;
            this.m_OnNewerIQSTVersionDelegate = null;
            this.m_OnPayloadErrorDelegate = null;
            this.m_OnExtractStartDelegate = null;
            this.m_OnExtractFailDelegate = null;
            this.m_OnExtractSuccessDelegate = null;
            this.m_OnBadTokenIniValueDelegate = null;
            this.m_OnTokenNotLockableDelegate = null;
            this.m_OnTokenNotHideableDelegate = null;
            this.m_OnTokenLockHideSameTimeDelegate = null;
            this.m_OnUqiNotOnSystemDelegate = null;
            this.m_OnCantExtractTokenDelegate = null;
            this.m_OnBIOSModifiedFlagSetFailureDelegate = null;
            this.m_OnDuplicateTokenInIniDelegate = null;
            this.m_OnNoCoolingHardwareFoundDelegate = null;
            this.m_OnTokenExtractInvalidValueDelegate = null;
            this.m_OnTokenIniVerTooEarlyDelegate = null;
            this.m_OnDuplicateTokenDelegate = null;
            this.m_OnInvalidUQITokenDelegate = null;
        }

        /// <summary>
        /// OnDiagnosticsError
        /// </summary>
        public void OnDiagnosticsError() {
            // Every callback follows the same rule: invoke the handler if one is set, otherwise
            // drop the event without error. An exception thrown by a handler is not caught here,
            // so it travels back to the COM caller as a failing HRESULT.
            if ((this.m_OnDiagnosticsErrorDelegate != null)) {
                this.m_OnDiagnosticsErrorDelegate();
                return;
            }
        }

        /// <summary>
        /// OnFlashStart
        /// </summary>
        public void OnFlashStart() {
            // Callbacks without arguments only signal that the event happened. With no handler
            // set, nothing is recorded.
            if ((this.m_OnFlashStartDelegate != null)) {
                this.m_OnFlashStartDelegate();
                return;
            }
        }

        /// <summary>
        /// OnFlashSuccess
        /// </summary>
        public void OnFlashSuccess() {
            // Callbacks without arguments only signal that the event happened. With no handler
            // set, nothing is recorded.
            if ((this.m_OnFlashSuccessDelegate != null)) {
                this.m_OnFlashSuccessDelegate();
                return;
            }
        }

        /// <summary>
        /// OnInstallStart
        /// </summary>
        public void OnInstallStart(uint a) {
            // The uint argument goes to the handler unchanged. Its meaning is set by the native
            // side, not checked here.
            if ((this.m_OnInstallStartDelegate != null)) {
                this.m_OnInstallStartDelegate(a);
                return;
            }
        }

        /// <summary>
        /// OnInstallSuccess
        /// </summary>
        public void OnInstallSuccess(uint a) {
            if ((this.m_OnInstallSuccessDelegate != null)) {
                this.m_OnInstallSuccessDelegate(a);
                return;
            }
        }

        /// <summary>
        /// OnINIInvalidValue
        /// </summary>
        public void OnINIInvalidValue(string a, string b, object c) {
            // The object argument arrives as a marshalled VARIANT, so its runtime type depends on
            // what the native caller put in it. Nothing here casts or validates it.
            if ((this.m_OnINIInvalidValueDelegate != null)) {
                this.m_OnINIInvalidValueDelegate(a, b, c);
                return;
            }
        }

        /// <summary>
        /// OnINIInvalidValue_wVal
        /// </summary>
        public void OnINIInvalidValue_wVal(string a, string b, object c, string d) {
            // Same as OnINIInvalidValue but with a fourth string argument. Both callbacks exist,
            // and each is routed only to its own delegate field.
            if ((this.m_OnINIInvalidValue_wValDelegate != null)) {
                this.m_OnINIInvalidValue_wValDelegate(a, b, c, d);
                return;
            }
        }

        /// <summary>
        /// OnINIMissingValue
        /// </summary>
        public void OnINIMissingValue(string a, string b) {
            // Both strings are forwarded positionally. OnINIMissingValue_wVal is a separate
            // callback with a third string and its own field.
            if ((this.m_OnINIMissingValueDelegate != null)) {
                this.m_OnINIMissingValueDelegate(a, b);
                return;
            }
        }

        /// <summary>
        /// OnINIMissingValue_wVal
        /// </summary>
        public void OnINIMissingValue_wVal(string a, string b, string c) {
            if ((this.m_OnINIMissingValue_wValDelegate != null)) {
                this.m_OnINIMissingValue_wValDelegate(a, b, c);
                return;
            }
        }

        /// <summary>
        /// OnINIMissingSection
        /// </summary>
        public void OnINIMissingSection(string a) {
            if ((this.m_OnINIMissingSectionDelegate != null)) {
                this.m_OnINIMissingSectionDelegate(a);
                return;
            }
        }

        /// <summary>
        /// OnINITruncatedValue
        /// </summary>
        public void OnINITruncatedValue(string a, string b, string c, string d) {
            // All four strings are forwarded positionally and unchanged. Any null string from the
            // native side reaches the handler as null.
            if ((this.m_OnINITruncatedValueDelegate != null)) {
                this.m_OnINITruncatedValueDelegate(a, b, c, d);
                return;
            }
        }

        /// <summary>
        /// OnRemoveStart
        /// </summary>
        public void OnRemoveStart(uint a) {
            if ((this.m_OnRemoveStartDelegate != null)) {
                this.m_OnRemoveStartDelegate(a);
                return;
            }
        }

        /// <summary>
        /// OnRemoveSuccess
        /// </summary>
        public void OnRemoveSuccess(uint a) {
            if ((this.m_OnRemoveSuccessDelegate != null)) {
                this.m_OnRemoveSuccessDelegate(a);
                return;
            }
        }

        /// <summary>
        /// OnSMBIOSPrompt
        /// </summary>
        public void OnSMBIOSPrompt(string a, ref string b) {
            // The interface passes b by ref, but the delegate takes it as out. With a handler set,
            // the handler never sees the incoming value and must assign b, which then goes back to
            // the native caller. With no handler, b goes back exactly as it came in.
            if ((this.m_OnSMBIOSPromptDelegate != null)) {
                this.m_OnSMBIOSPromptDelegate(a, out b);
                return;
            }
        }

        /// <summary>
        /// OnInvalidOS
        /// </summary>
        public void OnInvalidOS(uint a) {
            if ((this.m_OnInvalidOSDelegate != null)) {
                this.m_OnInvalidOSDelegate(a);
                return;
            }
        }

        /// <summary>
        /// OnInvalidBoard
        /// </summary>
        public void OnInvalidBoard() {
            // Callbacks without arguments only signal that the event happened. With no handler
            // set, nothing is recorded.
            if ((this.m_OnInvalidBoardDelegate != null)) {
                this.m_OnInvalidBoardDelegate();
                return;
            }
        }

        /// <summary>
        /// OnInvalidBIOS
        /// </summary>
        public void OnInvalidBIOS() {
            // Callbacks without arguments only signal that the event happened. With no handler
            // set, nothing is recorded.
            if ((this.m_OnInvalidBIOSDelegate != null)) {
                this.m_OnInvalidBIOSDelegate();
                return;
            }
        }

        /// <summary>
        /// OnRemoveFail
        /// </summary>
        public void OnRemoveFail(uint a) {
            if ((this.m_OnRemoveFailDelegate != null)) {
                this.m_OnRemoveFailDelegate(a);
                return;
            }
        }

        /// <summary>
        /// OnBIOSIDMismatch
        /// </summary>
        public void OnBIOSIDMismatch(string a, string b) {
            // Both strings are forwarded in the order received. Swapping them would silently swap
            // their meaning for every handler.
            if ((this.m_OnBIOSIDMismatchDelegate != null)) {
                this.m_OnBIOSIDMismatchDelegate(a, b);
                return;
            }
        }

        /// <summary>
        /// OnPasswordExists
        /// </summary>
        public void OnPasswordExists(string a) {
            if ((this.m_OnPasswordExistsDelegate != null)) {
                this.m_OnPasswordExistsDelegate(a);
                return;
            }
        }

        /// <summary>
        /// OnInvalidChecksum
        /// </summary>
        public void OnInvalidChecksum(string a, string b) {
            // Both strings are forwarded positionally, so argument order must match the delegate's
            // parameter order.
            if ((this.m_OnInvalidChecksumDelegate != null)) {
                this.m_OnInvalidChecksumDelegate(a, b);
                return;
            }
        }

        /// <summary>
        /// OnComponentRemoved
        /// </summary>
        public void OnComponentRemoved(uint a) {
            if ((this.m_OnComponentRemovedDelegate != null)) {
                this.m_OnComponentRemovedDelegate(a);
                return;
            }
        }

        /// <summary>
        /// OnSMBIOSRemoved
        /// </summary>
        public void OnSMBIOSRemoved(string a) {
            if ((this.m_OnSMBIOSRemovedDelegate != null)) {
                this.m_OnSMBIOSRemovedDelegate(a);
                return;
            }
        }

        /// <summary>
        /// OnINIMinorVer
        /// </summary>
        public void OnINIMinorVer() {
            // Callbacks without arguments only signal that the event happened. With no handler
            // set, nothing is recorded.
            if ((this.m_OnINIMinorVerDelegate != null)) {
                this.m_OnINIMinorVerDelegate();
                return;
            }
        }

        /// <summary>
        /// OnNewerIQSTVersion
        /// </summary>
        public void OnNewerIQSTVersion(string a, string b) {
            // Both strings are forwarded positionally, so argument order must match the delegate's
            // parameter order.
            if ((this.m_OnNewerIQSTVersionDelegate != null)) {
                this.m_OnNewerIQSTVersionDelegate(a, b);
                return;
            }
        }

        /// <summary>
        /// OnPayloadError
        /// </summary>
        public void OnPayloadError(string a) {
            if ((this.m_OnPayloadErrorDelegate != null)) {
                this.m_OnPayloadErrorDelegate(a);
                return;
            }
        }

        /// <summary>
        /// OnExtractStart
        /// </summary>
        public void OnExtractStart(uint a) {
            // The three extract callbacks each take a uint and route only to their own field.
            // Setting one handler does not cover the others.
            if ((this.m_OnExtractStartDelegate != null)) {
                this.m_OnExtractStartDelegate(a);
                return;
            }
        }

        /// <summary>
        /// OnExtractFail
        /// </summary>
        public void OnExtractFail(uint a) {
            if ((this.m_OnExtractFailDelegate != null)) {
                this.m_OnExtractFailDelegate(a);
                return;
            }
        }

        /// <summary>
        /// OnExtractSuccess
        /// </summary>
        public void OnExtractSuccess(uint a) {
            if ((this.m_OnExtractSuccessDelegate != null)) {
                this.m_OnExtractSuccessDelegate(a);
                return;
            }
        }

        /// <summary>
        /// OnBadTokenIniValue
        /// </summary>
        public void OnBadTokenIniValue(ref ushort a, string b, int c) {
            // Here a stays ref through to the handler, so a value the handler writes into the
            // ushort is returned to the native caller. With no handler, a comes back unchanged.
            if ((this.m_OnBadTokenIniValueDelegate != null)) {
                this.m_OnBadTokenIniValueDelegate(ref a, b, c);
                return;
            }
        }

        /// <summary>
        /// OnTokenNotLockable
        /// </summary>
        public void OnTokenNotLockable(ref ushort a, string b) {
            // As in OnBadTokenIniValue, a is ref end to end, so a handler may rewrite the ushort
            // that the caller gets back.
            if ((this.m_OnTokenNotLockableDelegate != null)) {
                this.m_OnTokenNotLockableDelegate(ref a, b);
                return;
            }
        }

        /// <summary>
        /// OnTokenNotHideable
        /// </summary>
        public void OnTokenNotHideable(ref ushort a, string b) {
            // As in OnBadTokenIniValue, a is ref end to end, so a handler may rewrite the ushort
            // that the caller gets back.
            if ((this.m_OnTokenNotHideableDelegate != null)) {
                this.m_OnTokenNotHideableDelegate(ref a, b);
                return;
            }
        }

        /// <summary>
        /// OnTokenLockHideSameTime
        /// </summary>
        public void OnTokenLockHideSameTime(ref ushort a, string b) {
            // As in OnBadTokenIniValue, a is ref end to end, so a handler may rewrite the ushort
            // that the caller gets back.
            if ((this.m_OnTokenLockHideSameTimeDelegate != null)) {
                this.m_OnTokenLockHideSameTimeDelegate(ref a, b);
                return;
            }
        }

        /// <summary>
        /// OnUqiNotOnSystem
        /// </summary>
        public void OnUqiNotOnSystem(ref ushort a) {
            // The only ref-ushort callback with no string argument. Any change the handler makes
            // to a is still returned to the caller.
            if ((this.m_OnUqiNotOnSystemDelegate != null)) {
                this.m_OnUqiNotOnSystemDelegate(ref a);
                return;
            }
        }

        /// <summary>
        /// OnCantExtractToken
        /// </summary>
        public void OnCantExtractToken(ref ushort a, string b) {
            // As in OnBadTokenIniValue, a is ref end to end, so a handler may rewrite the ushort
            // that the caller gets back.
            if ((this.m_OnCantExtractTokenDelegate != null)) {
                this.m_OnCantExtractTokenDelegate(ref a, b);
                return;
            }
        }

        /// <summary>
        /// OnBIOSModifiedFlagSetFailure
        /// </summary>
        public void OnBIOSModifiedFlagSetFailure() {
            // Callbacks without arguments only signal that the event happened. With no handler
            // set, nothing is recorded.
            if ((this.m_OnBIOSModifiedFlagSetFailureDelegate != null)) {
                this.m_OnBIOSModifiedFlagSetFailureDelegate();
                return;
            }
        }

        /// <summary>
        /// OnDuplicateTokenInIni
        /// </summary>
        public void OnDuplicateTokenInIni(string a) {
            // The single string argument is passed through as is. A null or empty string is not
            // filtered out before the handler sees it.
            if ((this.m_OnDuplicateTokenInIniDelegate != null)) {
                this.m_OnDuplicateTokenInIniDelegate(a);
                return;
            }
        }

        /// <summary>
        /// OnNoCoolingHardwareFound
        /// </summary>
        public void OnNoCoolingHardwareFound() {
            // Callbacks without arguments only signal that the event happened. With no handler
            // set, nothing is recorded.
            if ((this.m_OnNoCoolingHardwareFoundDelegate != null)) {
                this.m_OnNoCoolingHardwareFoundDelegate();
                return;
            }
        }

        /// <summary>
        /// OnTokenExtractInvalidValue
        /// </summary>
        public void OnTokenExtractInvalidValue(string a) {
            if ((this.m_OnTokenExtractInvalidValueDelegate != null)) {
                this.m_OnTokenExtractInvalidValueDelegate(a);
                return;
            }
        }

        /// <summary>
        /// OnTokenIniVerTooEarly
        /// </summary>
        public void OnTokenIniVerTooEarly(string a) {
            if ((this.m_OnTokenIniVerTooEarlyDelegate != null)) {
                this.m_OnTokenIniVerTooEarlyDelegate(a);
                return;
            }
        }

        /// <summary>
        /// OnDuplicateToken
        /// </summary>
        public void OnDuplicateToken(string a) {
            // This is separate from OnDuplicateTokenInIni, and each goes only to its own delegate
            // field.
            if ((this.m_OnDuplicateTokenDelegate != null)) {
                this.m_OnDuplicateTokenDelegate(a);
                return;
            }
        }

        /// <summary>
        /// OnInvalidUQIToken
        /// </summary>
        public void OnInvalidUQIToken(string a) {
            if ((this.m_OnInvalidUQITokenDelegate != null)) {
                this.m_OnInvalidUQITokenDelegate(a);
                return;
            }
        }
    }
}
