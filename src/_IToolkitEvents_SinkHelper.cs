/*
 * Receives event callbacks through the _IToolkitEvents interface and passes each one on to a
 * delegate kept in a matching public field. Every callback method has the same shape. If its field
 * holds a delegate, the arguments go to it unchanged, and any ref or out values flow back to the
 * caller. If the field is null, the callback does nothing. The constructor clears every field, so
 * code holding the helper must assign the delegates it wants before events arrive. The class
 * attributes hide it in type libraries and give it no class interface of its own, so COM sees only
 * _IToolkitEvents.
 */
namespace ServerLib {
    using System.Runtime.InteropServices;

    /// <summary>
    /// _IToolkitEvents_SinkHelper
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IToolkitEvents_SinkHelper : _IToolkitEvents {
        
        /// <summary>
        /// This class sets this public int to 0 at construction and does not otherwise touch it.
        /// Any other value it holds is whatever code holding the helper stores there.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Each m_On...Delegate field backs exactly one callback below and is read on every call,
        /// so assigning or replacing a field takes effect on the next event. A field may hold a
        /// combined delegate, and invoking it then runs every handler in the list in order. A null
        /// field silences that event.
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
        
        /// <summary>
        /// This is the one delegate invoked with an out argument. OnSMBIOSPrompt passes its ref
        /// string through as out, so whatever the handler assigns replaces the caller's value.
        /// </summary>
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
        
        /// <summary>
        /// This is the first of the fields whose delegates receive a ref ushort. Together with the
        /// fields for OnTokenNotLockable, OnTokenNotHideable, OnTokenLockHideSameTime,
        /// OnUqiNotOnSystem and OnCantExtractToken, these six callbacks can hand a changed number
        /// back to the caller.
        /// </summary>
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
            // Every field is set explicitly, leaving a helper on which all callbacks are no-ops
            // until delegates are assigned. The constructor is internal, so only code in the same
            // assembly can create one.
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
            // A null check guards each callback. With no handler, the method returns having done
            // nothing, and the caller gets no signal that the event went unhandled.
            if ((this.m_OnDiagnosticsErrorDelegate != null)) {
                // The handler runs synchronously on the calling thread. An exception it throws is
                // not caught here and propagates out of the method, which COM interop turns into a
                // failure HRESULT for a native caller.
                this.m_OnDiagnosticsErrorDelegate();
                return;
            }
        }

        /// <summary>
        /// OnFlashStart
        /// </summary>
        public void OnFlashStart() {
            if ((this.m_OnFlashStartDelegate != null)) {
                this.m_OnFlashStartDelegate();
                return;
            }
        }

        /// <summary>
        /// OnFlashSuccess
        /// </summary>
        public void OnFlashSuccess() {
            if ((this.m_OnFlashSuccessDelegate != null)) {
                this.m_OnFlashSuccessDelegate();
                return;
            }
        }

        /// <summary>
        /// OnInstallStart
        /// </summary>
        public void OnInstallStart(uint itkComponentMask) {
            if ((this.m_OnInstallStartDelegate != null)) {
                // The uint itkComponentMask is handed on bit for bit. This helper neither tests
                // nor changes any bit, so interpreting the mask is left entirely to the handler.
                // The install, remove, component-removed and extract callbacks forward the same
                // kind of mask.
                this.m_OnInstallStartDelegate(itkComponentMask);
                return;
            }
        }

        /// <summary>
        /// OnInstallSuccess
        /// </summary>
        public void OnInstallSuccess(uint itkComponentMask) {
            if ((this.m_OnInstallSuccessDelegate != null)) {
                this.m_OnInstallSuccessDelegate(itkComponentMask);
                return;
            }
        }

        /// <summary>
        /// OnINIInvalidValue
        /// </summary>
        public void OnINIInvalidValue(string bstrSection, string bstrKeyword, object varSpecifiedValue) {
            if ((this.m_OnINIInvalidValueDelegate != null)) {
                // varSpecifiedValue arrives typed as object, so the handler has to inspect its
                // runtime type before using it. The section and keyword strings are forwarded
                // without any checks.
                this.m_OnINIInvalidValueDelegate(bstrSection, bstrKeyword, varSpecifiedValue);
                return;
            }
        }

        /// <summary>
        /// OnINIInvalidValue_wVal
        /// </summary>
        public void OnINIInvalidValue_wVal(string bstrSection, string bstrKeyword, object varSpecifiedValue, string bstrValidValues) {
            if ((this.m_OnINIInvalidValue_wValDelegate != null)) {
                // This callback carries the same three values as OnINIInvalidValue plus
                // bstrValidValues. The two callbacks use separate fields, so a handler set on one
                // does not receive events of the other.
                this.m_OnINIInvalidValue_wValDelegate(bstrSection, bstrKeyword, varSpecifiedValue, bstrValidValues);
                return;
            }
        }

        /// <summary>
        /// OnINIMissingValue
        /// </summary>
        public void OnINIMissingValue(string bstrSection, string bstrKeyword) {
            if ((this.m_OnINIMissingValueDelegate != null)) {
                // Only the section and keyword are forwarded. Unlike the _wVal form, no list of
                // valid values reaches the handler.
                this.m_OnINIMissingValueDelegate(bstrSection, bstrKeyword);
                return;
            }
        }

        /// <summary>
        /// OnINIMissingValue_wVal
        /// </summary>
        public void OnINIMissingValue_wVal(string bstrSection, string bstrKeyword, string bstrValidValues) {
            if ((this.m_OnINIMissingValue_wValDelegate != null)) {
                // Likewise, the _wVal form of OnINIMissingValue adds only bstrValidValues and
                // reads its own field.
                this.m_OnINIMissingValue_wValDelegate(bstrSection, bstrKeyword, bstrValidValues);
                return;
            }
        }

        /// <summary>
        /// OnINIMissingSection
        /// </summary>
        public void OnINIMissingSection(string bstrSection) {
            if ((this.m_OnINIMissingSectionDelegate != null)) {
                // The section name is the sole argument forwarded for this event.
                this.m_OnINIMissingSectionDelegate(bstrSection);
                return;
            }
        }

        /// <summary>
        /// OnINITruncatedValue
        /// </summary>
        public void OnINITruncatedValue(string bstrSection, string bstrKeyword, string bstrBeforeTruncation, string bstrAfterTruncation) {
            if ((this.m_OnINITruncatedValueDelegate != null)) {
                // Both the text before and the text after truncation are forwarded, so a handler
                // can compare them. For example, a before string of 10 characters against an after
                // string of 8 shows that 2 were cut.
                this.m_OnINITruncatedValueDelegate(bstrSection, bstrKeyword, bstrBeforeTruncation, bstrAfterTruncation);
                return;
            }
        }

        /// <summary>
        /// OnRemoveStart
        /// </summary>
        public void OnRemoveStart(uint itkComponentMask) {
            if ((this.m_OnRemoveStartDelegate != null)) {
                this.m_OnRemoveStartDelegate(itkComponentMask);
                return;
            }
        }

        /// <summary>
        /// OnRemoveSuccess
        /// </summary>
        public void OnRemoveSuccess(uint itkComponentMask) {
            if ((this.m_OnRemoveSuccessDelegate != null)) {
                this.m_OnRemoveSuccessDelegate(itkComponentMask);
                return;
            }
        }

        /// <summary>
        /// OnSMBIOSPrompt
        /// </summary>
        public void OnSMBIOSPrompt(string bstrPrompt, ref string pbstrResponse) {
            // The interface passes pbstrResponse by ref, but the delegate takes it as out. With a
            // handler set, the handler never sees the incoming value and must assign pbstrResponse,
            // which then goes back to the native caller. With no handler, pbstrResponse goes back
            // exactly as it came in.
            if ((this.m_OnSMBIOSPromptDelegate != null)) {
                // If the field holds a combined delegate, every handler in it runs and each must
                // assign pbstrResponse. The value left by the last handler is the one returned.
                this.m_OnSMBIOSPromptDelegate(bstrPrompt, out pbstrResponse);
                return;
            }
        }

        /// <summary>
        /// OnInvalidOS
        /// </summary>
        public void OnInvalidOS(uint t_OSMask) {
            if ((this.m_OnInvalidOSDelegate != null)) {
                // t_OSMask is forwarded as a raw uint, like the component masks, with no decoding
                // here.
                this.m_OnInvalidOSDelegate(t_OSMask);
                return;
            }
        }

        /// <summary>
        /// OnInvalidBoard
        /// </summary>
        public void OnInvalidBoard() {
            if ((this.m_OnInvalidBoardDelegate != null)) {
                this.m_OnInvalidBoardDelegate();
                return;
            }
        }

        /// <summary>
        /// OnInvalidBIOS
        /// </summary>
        public void OnInvalidBIOS() {
            if ((this.m_OnInvalidBIOSDelegate != null)) {
                this.m_OnInvalidBIOSDelegate();
                return;
            }
        }

        /// <summary>
        /// OnRemoveFail
        /// </summary>
        public void OnRemoveFail(uint itkComponentMask) {
            if ((this.m_OnRemoveFailDelegate != null)) {
                // OnRemoveFail gets the same kind of uint mask as OnRemoveStart and
                // OnRemoveSuccess, so a handler can compare it with the mask it saw at the start.
                this.m_OnRemoveFailDelegate(itkComponentMask);
                return;
            }
        }

        /// <summary>
        /// OnBIOSIDMismatch
        /// </summary>
        public void OnBIOSIDMismatch(string bstrINIID, string bstrSystemID) {
            if ((this.m_OnBIOSIDMismatchDelegate != null)) {
                // Argument order is kept: bstrINIID first, bstrSystemID second. A handler declared
                // with the two swapped would compare them the wrong way round.
                this.m_OnBIOSIDMismatchDelegate(bstrINIID, bstrSystemID);
                return;
            }
        }

        /// <summary>
        /// OnPasswordExists
        /// </summary>
        public void OnPasswordExists(string bstrPasswordError) {
            if ((this.m_OnPasswordExistsDelegate != null)) {
                // Only the message string reaches the handler. The callback returns nothing, so
                // the handler cannot answer the caller through it.
                this.m_OnPasswordExistsDelegate(bstrPasswordError);
                return;
            }
        }

        /// <summary>
        /// OnInvalidChecksum
        /// </summary>
        public void OnInvalidChecksum(string bstrINISection, string bstrChecksumKeyword) {
            if ((this.m_OnInvalidChecksumDelegate != null)) {
                // Both strings are forwarded in order, bstrINISection then bstrChecksumKeyword. No
                // checksum is computed or checked here.
                this.m_OnInvalidChecksumDelegate(bstrINISection, bstrChecksumKeyword);
                return;
            }
        }

        /// <summary>
        /// OnComponentRemoved
        /// </summary>
        public void OnComponentRemoved(uint itkComponentMask) {
            if ((this.m_OnComponentRemovedDelegate != null)) {
                this.m_OnComponentRemovedDelegate(itkComponentMask);
                return;
            }
        }

        /// <summary>
        /// OnSMBIOSRemoved
        /// </summary>
        public void OnSMBIOSRemoved(string bstrSMBIOSKeyword) {
            if ((this.m_OnSMBIOSRemovedDelegate != null)) {
                this.m_OnSMBIOSRemovedDelegate(bstrSMBIOSKeyword);
                return;
            }
        }

        /// <summary>
        /// OnINIMinorVer
        /// </summary>
        public void OnINIMinorVer() {
            if ((this.m_OnINIMinorVerDelegate != null)) {
                this.m_OnINIMinorVerDelegate();
                return;
            }
        }

        /// <summary>
        /// OnNewerIQSTVersion
        /// </summary>
        public void OnNewerIQSTVersion(string bstrSupportedVersion, string bstrPayloadVersion) {
            if ((this.m_OnNewerIQSTVersionDelegate != null)) {
                // bstrSupportedVersion comes first and bstrPayloadVersion second. Both stay
                // strings, so any version comparison is up to the handler.
                this.m_OnNewerIQSTVersionDelegate(bstrSupportedVersion, bstrPayloadVersion);
                return;
            }
        }

        /// <summary>
        /// OnPayloadError
        /// </summary>
        public void OnPayloadError(string bstrError) {
            if ((this.m_OnPayloadErrorDelegate != null)) {
                // bstrError is passed through as given. This helper adds no context, such as which
                // operation was running.
                this.m_OnPayloadErrorDelegate(bstrError);
                return;
            }
        }

        /// <summary>
        /// OnExtractStart
        /// </summary>
        public void OnExtractStart(uint itkComponentMask) {
            if ((this.m_OnExtractStartDelegate != null)) {
                this.m_OnExtractStartDelegate(itkComponentMask);
                return;
            }
        }

        /// <summary>
        /// OnExtractFail
        /// </summary>
        public void OnExtractFail(uint itkComponentMask) {
            if ((this.m_OnExtractFailDelegate != null)) {
                this.m_OnExtractFailDelegate(itkComponentMask);
                return;
            }
        }

        /// <summary>
        /// OnExtractSuccess
        /// </summary>
        public void OnExtractSuccess(uint itkComponentMask) {
            if ((this.m_OnExtractSuccessDelegate != null)) {
                // OnExtractStart, OnExtractFail and OnExtractSuccess each read their own field.
                // Assigning only the success field leaves start and fail events as no-ops.
                this.m_OnExtractSuccessDelegate(itkComponentMask);
                return;
            }
        }

        /// <summary>
        /// OnBadTokenIniValue
        /// </summary>
        public void OnBadTokenIniValue(ref ushort pwUqi, string bstrTokenName, int nValueIndex) {
            // Here pwUqi stays ref through to the handler, so a value the handler writes into the
            // ushort is returned to the native caller. With no handler, pwUqi comes back unchanged.
            if ((this.m_OnBadTokenIniValueDelegate != null)) {
                // With a combined delegate, the same ushort is passed by ref to each handler in
                // turn. A later handler therefore sees the value an earlier one wrote, and only
                // the final value goes back.
                this.m_OnBadTokenIniValueDelegate(ref pwUqi, bstrTokenName, nValueIndex);
                return;
            }
        }

        /// <summary>
        /// OnTokenNotLockable
        /// </summary>
        public void OnTokenNotLockable(ref ushort pwUqi, string bstrTokenName) {
            // As in OnBadTokenIniValue, pwUqi is ref end to end, so a handler may rewrite the ushort
            // that the caller gets back.
            if ((this.m_OnTokenNotLockableDelegate != null)) {
                this.m_OnTokenNotLockableDelegate(ref pwUqi, bstrTokenName);
                return;
            }
        }

        /// <summary>
        /// OnTokenNotHideable
        /// </summary>
        public void OnTokenNotHideable(ref ushort pwUqi, string bstrTokenName) {
            // As in OnBadTokenIniValue, pwUqi is ref end to end, so a handler may rewrite the ushort
            // that the caller gets back.
            if ((this.m_OnTokenNotHideableDelegate != null)) {
                this.m_OnTokenNotHideableDelegate(ref pwUqi, bstrTokenName);
                return;
            }
        }

        /// <summary>
        /// OnTokenLockHideSameTime
        /// </summary>
        public void OnTokenLockHideSameTime(ref ushort pwUqi, string bstrTokenName) {
            // As in OnBadTokenIniValue, pwUqi is ref end to end, so a handler may rewrite the ushort
            // that the caller gets back.
            if ((this.m_OnTokenLockHideSameTimeDelegate != null)) {
                this.m_OnTokenLockHideSameTimeDelegate(ref pwUqi, bstrTokenName);
                return;
            }
        }

        /// <summary>
        /// OnUqiNotOnSystem
        /// </summary>
        public void OnUqiNotOnSystem(ref ushort pwUqi) {
            // The only ref-ushort callback with no string argument. Any change the handler makes
            // to pwUqi is still returned to the caller.
            if ((this.m_OnUqiNotOnSystemDelegate != null)) {
                this.m_OnUqiNotOnSystemDelegate(ref pwUqi);
                return;
            }
        }

        /// <summary>
        /// OnCantExtractToken
        /// </summary>
        public void OnCantExtractToken(ref ushort pwUqi, string bstrTokenName) {
            // As in OnBadTokenIniValue, pwUqi is ref end to end, so a handler may rewrite the ushort
            // that the caller gets back.
            if ((this.m_OnCantExtractTokenDelegate != null)) {
                this.m_OnCantExtractTokenDelegate(ref pwUqi, bstrTokenName);
                return;
            }
        }

        /// <summary>
        /// OnBIOSModifiedFlagSetFailure
        /// </summary>
        public void OnBIOSModifiedFlagSetFailure() {
            if ((this.m_OnBIOSModifiedFlagSetFailureDelegate != null)) {
                // This callback is parameterless, like OnInvalidBoard, OnInvalidBIOS,
                // OnINIMinorVer and OnNoCoolingHardwareFound, so the handler learns only that the
                // event fired.
                this.m_OnBIOSModifiedFlagSetFailureDelegate();
                return;
            }
        }

        /// <summary>
        /// OnDuplicateTokenInIni
        /// </summary>
        public void OnDuplicateTokenInIni(string bstrHeading) {
            if ((this.m_OnDuplicateTokenInIniDelegate != null)) {
                // bstrHeading is the only argument. Compare OnDuplicateToken, which forwards a
                // token name through a different field.
                this.m_OnDuplicateTokenInIniDelegate(bstrHeading);
                return;
            }
        }

        /// <summary>
        /// OnNoCoolingHardwareFound
        /// </summary>
        public void OnNoCoolingHardwareFound() {
            if ((this.m_OnNoCoolingHardwareFoundDelegate != null)) {
                this.m_OnNoCoolingHardwareFoundDelegate();
                return;
            }
        }

        /// <summary>
        /// OnTokenExtractInvalidValue
        /// </summary>
        public void OnTokenExtractInvalidValue(string bstrHeadinga) {
            if ((this.m_OnTokenExtractInvalidValueDelegate != null)) {
                // The parameter bstrHeadinga is forwarded under that name, unchanged, as the
                // single value the handler receives.
                this.m_OnTokenExtractInvalidValueDelegate(bstrHeadinga);
                return;
            }
        }

        /// <summary>
        /// OnTokenIniVerTooEarly
        /// </summary>
        public void OnTokenIniVerTooEarly(string bstrCurrIniVer) {
            if ((this.m_OnTokenIniVerTooEarlyDelegate != null)) {
                // bstrCurrIniVer is passed as a string, so the handler receives the version text
                // as the caller formatted it, with no parsing here.
                this.m_OnTokenIniVerTooEarlyDelegate(bstrCurrIniVer);
                return;
            }
        }

        /// <summary>
        /// OnDuplicateToken
        /// </summary>
        public void OnDuplicateToken(string bstrTokenName) {
            if ((this.m_OnDuplicateTokenDelegate != null)) {
                this.m_OnDuplicateTokenDelegate(bstrTokenName);
                return;
            }
        }

        /// <summary>
        /// OnInvalidUQIToken
        /// </summary>
        public void OnInvalidUQIToken(string bstrTokenName) {
            if ((this.m_OnInvalidUQITokenDelegate != null)) {
                // OnDuplicateToken and OnInvalidUQIToken both pass just a token name. Their fields
                // are separate, so one handler serves both only if it is assigned to each field.
                this.m_OnInvalidUQITokenDelegate(bstrTokenName);
                return;
            }
        }
    }
}
