/*
 * Declares the managed side of a COM server's type library. It holds three numbered enums for
 * configuration value types, configuration groups and flash verification levels, plus the 64-bit
 * integer wrappers and the storage-statistics structure. It also declares the callback surface of
 * a toolkit object. The toolkit raises each callback through the dispatch interface
 * _IToolkitEvents, and each call is identified only by its DispId. The event provider named on
 * _IToolkitEvents_Event turns those calls into invocations of the matching delegate type declared
 * here. No type holds shared state; the numbers, field order and attributes are what decide how
 * data crosses the COM boundary.
 */
namespace ServerLib {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Numbering starts at 1, so default(...) or an unset field holds 0, and 0 names no member
    /// here; set a value explicitly before passing one across the boundary. These numbers are what
    /// the native side sees, so renumbering or inserting a member in the middle changes the meaning
    /// of values already exchanged.
    /// </summary>
    public enum __MIDL___MIDL_itf_Server_0000_0001 {
        
        /// <summary>
        /// Casting an incoming integer to this enum keeps the number even when no member matches
        /// it; for example 7 becomes an unnamed value. Check with Enum.IsDefined or a switch
        /// default before relying on the name.
        /// </summary>
        EConfigType_Choice = 1,
        
        EConfigType_Bool = 2,
        
        EConfigType_Integer = 3,
        
        EConfigType_String = 4,
        
        EConfigType_OrderedList = 5,
        
        /// <summary>
        /// Six is the highest value, so the valid range is 1 through 6 with no gaps; a switch over
        /// this enum without a default case silently does nothing for anything outside that range.
        /// </summary>
        EConfigType_Date = 6,
    }
    
    /// <summary>
    /// Nine groups numbered 1 through 9, with no gaps and no zero member, so an integer v is a
    /// named group exactly when 1 &lt;= v &lt;= 9. The caution about 0 from the enum above applies
    /// here too.
    /// </summary>
    public enum __MIDL___MIDL_itf_Server_0000_0002 {
        
        EConfigGroup_Default = 1,
        
        EConfigGroup_Root = 2,
        
        EConfigGroup_BIOS = 3,
        
        EConfigGroup_Visible = 4,
        
        EConfigGroup_NonVisible = 5,
        
        EConfigGroup_BIOSImage = 6,
        
        EConfigGroup_BIOSInfo = 7,
        
        EConfigGroup_SMBIOS = 8,
        
        EConfigGroup_Tokens = 9,
    }
    
    /// <summary>
    /// The three levels rise with their numbers, so a numeric comparison such as level &gt;=
    /// EFlashVerification_Medium selects Medium and High. Keep that ordering if a level is ever
    /// added.
    /// </summary>
    public enum __MIDL___MIDL_itf_Server_0000_0003 {
        
        EFlashVerification_Low = 1,
        
        EFlashVerification_Medium = 2,
        
        EFlashVerification_High = 3,
    }
    
    /// <summary>
    /// Pack=8 with a single ulong gives a size of 8 and an 8-byte alignment, so embedding this
    /// struct in tagSTATSTG forces that field onto an 8-byte boundary. Only the combined QuadPart
    /// view is declared; there are no separate low and high halves to read.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct _ULARGE_INTEGER {
        
        /// <summary>
        /// Holds the full unsigned 64-bit value. A size above long.MaxValue stays positive here but
        /// turns negative if it is cast to long without a check.
        /// </summary>
        public ulong QuadPart;
    }
    
    /// <summary>
    /// Signed counterpart of _ULARGE_INTEGER, with the same 8-byte size and alignment.
    /// Reinterpreting one as the other keeps the bits, so a QuadPart of -1 reads as ulong.MaxValue.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct _LARGE_INTEGER {
        
        public long QuadPart;
    }
    
    /// <summary>
    /// The COM STATSTG layout that IStream.Stat fills in: the name as a wide string, the size as
    /// _ULARGE_INTEGER and the three times as _FILETIME, in the order the native side writes them.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct tagSTATSTG {
        
        /// <summary>
        /// With LPWStr, the native field is a pointer to a null-terminated UTF-16 string, which the
        /// marshaler copies into a managed string; a null pointer yields a null string, so check
        /// pwcsName before use. Sequential layout puts this pointer at offset 0, and it is 4 bytes
        /// wide in a 32-bit process and 8 in a 64-bit one.
        /// </summary>
        [MarshalAs(UnmanagedType.LPWStr)]
        public string pwcsName;
        
        /// <summary>
        /// Sits directly after the pointer: at offset 4 in a 32-bit process and offset 8 in a
        /// 64-bit one.
        /// </summary>
        public uint type;
        
        /// <summary>
        /// Because _ULARGE_INTEGER aligns to 8, this field lands at offset 8 in a 32-bit process (4
        /// + 4, no gap). In a 64-bit process it lands at offset 16, because 4 padding bytes follow
        /// type (8 + 4 = 12, rounded up to 16). Moving or resizing any field above this one shifts
        /// that offset, and the native side would then write the size into the wrong bytes.
        /// </summary>
        public _ULARGE_INTEGER cbSize;
        
        /// <summary>
        /// The three _FILETIME fields share one type. Swapping two declarations would leave every
        /// offset unchanged but silently put each time under the other's name.
        /// </summary>
        public _FILETIME mtime;
        
        public _FILETIME ctime;
        
        public _FILETIME atime;
        
        /// <summary>
        /// A plain 32-bit value copied as it is; no type here gives meaning to its bits.
        /// </summary>
        public uint grfMode;
        
        public uint grfLocksSupported;
        
        /// <summary>
        /// A Guid is 16 bytes and is copied in place with no conversion; it follows the uint fields
        /// under the same sequential layout.
        /// </summary>
        public Guid clsid;
        
        public uint grfStateBits;
        
        /// <summary>
        /// Kept so that the marshaled size of the struct matches what the native side writes;
        /// removing it changes Marshal.SizeOf for this type.
        /// </summary>
        public uint reserved;
    }


    /// <summary>
    /// Each delegate repeats the parameter list of one _IToolkitEvents method and is the type of
    /// the event with the same name on _IToolkitEvents_Event. ComVisible(false) keeps these
    /// managed-only types out of what COM sees. A handler with no parameters, like this one, learns
    /// only that the callback fired.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IToolkitEvents_OnDiagnosticsErrorEventHandler();
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IToolkitEvents_OnFlashStartEventHandler();
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IToolkitEvents_OnFlashSuccessEventHandler();
    
    /// <summary>
    /// itkComponentMask arrives as the same raw uint the server passed. No type here attaches
    /// members to it, so any decoding is up to the handler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IToolkitEvents_OnInstallStartEventHandler([System.Runtime.InteropServices.In()] uint itkComponentMask);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IToolkitEvents_OnInstallSuccessEventHandler([System.Runtime.InteropServices.In()] uint itkComponentMask);

    /// <summary>
    /// A raw uint like the component masks above, but it is a separate delegate type, so it is
    /// attached only to OnInvalidOS.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IToolkitEvents_OnInvalidOSEventHandler([System.Runtime.InteropServices.In()] uint t_OSMask);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IToolkitEvents_OnInvalidBoardEventHandler();
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IToolkitEvents_OnInvalidBIOSEventHandler();
    
    /// <summary>
    /// Install, remove, extract and component-removed callbacks share this single-uint shape, so
    /// one method with the signature void(uint) can be attached to any of those events through
    /// method-group conversion.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IToolkitEvents_OnRemoveFailEventHandler([System.Runtime.InteropServices.In()] uint itkComponentMask);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IToolkitEvents_OnRemoveStartEventHandler([System.Runtime.InteropServices.In()] uint itkComponentMask);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IToolkitEvents_OnRemoveSuccessEventHandler([System.Runtime.InteropServices.In()] uint itkComponentMask);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IToolkitEvents_OnComponentRemovedEventHandler([System.Runtime.InteropServices.In()] uint itkComponentMask);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IToolkitEvents_OnINIMinorVerEventHandler();
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IToolkitEvents_OnExtractStartEventHandler([System.Runtime.InteropServices.In()] uint itkComponentMask);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IToolkitEvents_OnExtractFailEventHandler([System.Runtime.InteropServices.In()] uint itkComponentMask);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IToolkitEvents_OnExtractSuccessEventHandler([System.Runtime.InteropServices.In()] uint itkComponentMask);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IToolkitEvents_OnBIOSModifiedFlagSetFailureEventHandler();

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IToolkitEvents_OnNoCoolingHardwareFoundEventHandler();

    /// <summary>
    /// The parameter name bstrHeadinga is kept as declared, since the call binds by position and
    /// type. BStr marshaling hands the handler a managed string copied from the native BSTR, and a
    /// null BSTR arrives as null.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IToolkitEvents_OnTokenExtractInvalidValueEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrHeadinga);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IToolkitEvents_OnTokenIniVerTooEarlyEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCurrIniVer);

    /// <summary>
    /// The ushort is passed by reference and [In] declares the direction as input, so treat pwUqi
    /// as a value to read.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IToolkitEvents_OnUqiNotOnSystemEventHandler([System.Runtime.InteropServices.In()] ref ushort pwUqi);

    /// <summary>
    /// UnmanagedType.Struct on an object parameter means a VARIANT, so varSpecifiedValue arrives
    /// boxed as the managed type that matches the variant's type: for example an int, a string, or
    /// null for an empty variant. Inspect it with pattern matching instead of casting it to one
    /// fixed type.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IToolkitEvents_OnINIInvalidValueEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrSection, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrKeyword, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In()] object varSpecifiedValue);

    /// <summary>
    /// Same three leading parameters as OnINIInvalidValue plus a fourth string, bstrValidValues.
    /// Because the parameter counts differ, a handler written for one of the two cannot be attached
    /// to the other.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IToolkitEvents_OnINIInvalidValue_wValEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrSection, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrKeyword, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In()] object varSpecifiedValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrValidValues);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IToolkitEvents_OnINIMissingValueEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrSection, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrKeyword);

    /// <summary>
    /// The two-string missing-value shape extended by bstrValidValues; as with the invalid-value
    /// pair, the two handler types are not interchangeable.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IToolkitEvents_OnINIMissingValue_wValEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrSection, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrKeyword, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrValidValues);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IToolkitEvents_OnINIMissingSectionEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrSection);

    /// <summary>
    /// Four strings in the order section, keyword, before truncation, after truncation. All four
    /// are strings, so a handler that names them in the wrong order still compiles but reads the
    /// wrong values.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IToolkitEvents_OnINITruncatedValueEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrSection, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrKeyword, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrBeforeTruncation, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrAfterTruncation);

    /// <summary>
    /// pbstrResponse is out, so C# requires every handler to assign it before returning; the
    /// assigned string is the reply to bstrPrompt. When several handlers are combined into one
    /// multicast delegate, each writes the same variable and the last one invoked decides the
    /// reply.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IToolkitEvents_OnSMBIOSPromptEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrPrompt, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrResponse);

    /// <summary>
    /// Both arguments are strings, in the order bstrINIID then bstrSystemID; keep that order when
    /// comparing them in a handler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IToolkitEvents_OnBIOSIDMismatchEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrINIID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrSystemID);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IToolkitEvents_OnPasswordExistsEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrPasswordError);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IToolkitEvents_OnInvalidChecksumEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrINISection, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrChecksumKeyword);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IToolkitEvents_OnSMBIOSRemovedEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrSMBIOSKeyword);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IToolkitEvents_OnNewerIQSTVersionEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrSupportedVersion, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrPayloadVersion);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IToolkitEvents_OnPayloadErrorEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrError);

    /// <summary>
    /// Parameters are a ushort by reference, the token name, and a signed int index. A handler that
    /// uses nValueIndex to index an array must first check that it lies between 0 and length - 1.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IToolkitEvents_OnBadTokenIniValueEventHandler([System.Runtime.InteropServices.In()] ref ushort pwUqi, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrTokenName, [System.Runtime.InteropServices.In()] int nValueIndex);

    /// <summary>
    /// OnTokenNotLockable, OnTokenNotHideable, OnTokenLockHideSameTime and OnCantExtractToken all
    /// take (ref ushort, string), so one method with that signature can serve all four events.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IToolkitEvents_OnTokenNotLockableEventHandler([System.Runtime.InteropServices.In()] ref ushort pwUqi, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrTokenName);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IToolkitEvents_OnTokenNotHideableEventHandler([System.Runtime.InteropServices.In()] ref ushort pwUqi, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrTokenName);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IToolkitEvents_OnTokenLockHideSameTimeEventHandler([System.Runtime.InteropServices.In()] ref ushort pwUqi, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrTokenName);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IToolkitEvents_OnCantExtractTokenEventHandler([System.Runtime.InteropServices.In()] ref ushort pwUqi, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrTokenName);

    /// <summary>
    /// OnDuplicateTokenInIni, OnDuplicateToken and OnInvalidUQIToken each take a single [In]
    /// string, so a single handler method can be shared across them.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IToolkitEvents_OnDuplicateTokenInIniEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrHeading);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IToolkitEvents_OnDuplicateTokenEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrTokenName);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IToolkitEvents_OnInvalidUQITokenEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrTokenName);

    /// <summary>
    /// With ComImport and InterfaceIsIDispatch, the server calls these methods through
    /// IDispatch::Invoke and picks each one by its DispId, not by vtable slot or name. The Guid
    /// must equal the interface identifier the server uses for these outgoing calls. Methods appear
    /// in DispId order from 1 to 42, which differs from the delegate order above (OnInvalidOS is
    /// DispId 15 here), so a method, its delegate and its event are paired by name.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("92FB2254-1CC8-4696-990E-10186DD95ECC")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IToolkitEvents {
        
        /// <summary>
        /// With MethodImpl(InternalCall) and no body, the runtime supplies the call path, so there
        /// is no managed code to step into. Each DispId from 1 to 42 is used once; changing one
        /// would route the server's call to a different method or to none.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnDiagnosticsError();

        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnFlashStart();

        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnFlashSuccess();

        [System.Runtime.InteropServices.DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnInstallStart([System.Runtime.InteropServices.In()] uint itkComponentMask);

        [System.Runtime.InteropServices.DispId(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnInstallSuccess([System.Runtime.InteropServices.In()] uint itkComponentMask);

        /// <summary>
        /// This method and its delegate carry the same VARIANT parameter. A change to the parameter
        /// list of one without the other leaves the event's delegate type no longer fitting the
        /// callback.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnINIInvalidValue([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrSection, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrKeyword, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In()] object varSpecifiedValue);

        [System.Runtime.InteropServices.DispId(7)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnINIInvalidValue_wVal([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrSection, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrKeyword, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In()] object varSpecifiedValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrValidValues);

        [System.Runtime.InteropServices.DispId(8)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnINIMissingValue([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrSection, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrKeyword);

        [System.Runtime.InteropServices.DispId(9)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnINIMissingValue_wVal([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrSection, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrKeyword, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrValidValues);

        [System.Runtime.InteropServices.DispId(10)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnINIMissingSection([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrSection);

        [System.Runtime.InteropServices.DispId(11)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnINITruncatedValue([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrSection, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrKeyword, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrBeforeTruncation, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrAfterTruncation);

        [System.Runtime.InteropServices.DispId(12)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnRemoveStart([System.Runtime.InteropServices.In()] uint itkComponentMask);

        [System.Runtime.InteropServices.DispId(13)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnRemoveSuccess([System.Runtime.InteropServices.In()] uint itkComponentMask);

        /// <summary>
        /// Here the reply slot is ref string, so a value travels in as well as out. The matching
        /// delegate declares it out, so a handler never sees an incoming value and must always
        /// supply one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnSMBIOSPrompt([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrPrompt, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pbstrResponse);

        /// <summary>
        /// DispId 15 follows this interface's numbering, while the delegate for OnInvalidOS is
        /// declared much earlier; dispatch relies on the number, not on where the method appears.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnInvalidOS([System.Runtime.InteropServices.In()] uint t_OSMask);

        [System.Runtime.InteropServices.DispId(16)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnInvalidBoard();

        [System.Runtime.InteropServices.DispId(17)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnInvalidBIOS();

        [System.Runtime.InteropServices.DispId(18)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnRemoveFail([System.Runtime.InteropServices.In()] uint itkComponentMask);

        [System.Runtime.InteropServices.DispId(19)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnBIOSIDMismatch([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrINIID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrSystemID);

        [System.Runtime.InteropServices.DispId(20)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnPasswordExists([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrPasswordError);

        [System.Runtime.InteropServices.DispId(21)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnInvalidChecksum([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrINISection, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrChecksumKeyword);

        [System.Runtime.InteropServices.DispId(22)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnComponentRemoved([System.Runtime.InteropServices.In()] uint itkComponentMask);

        [System.Runtime.InteropServices.DispId(23)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnSMBIOSRemoved([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrSMBIOSKeyword);

        [System.Runtime.InteropServices.DispId(24)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnINIMinorVer();

        [System.Runtime.InteropServices.DispId(25)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnNewerIQSTVersion([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrSupportedVersion, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrPayloadVersion);

        [System.Runtime.InteropServices.DispId(26)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnPayloadError([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrError);

        [System.Runtime.InteropServices.DispId(27)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnExtractStart([System.Runtime.InteropServices.In()] uint itkComponentMask);

        [System.Runtime.InteropServices.DispId(28)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnExtractFail([System.Runtime.InteropServices.In()] uint itkComponentMask);

        [System.Runtime.InteropServices.DispId(29)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnExtractSuccess([System.Runtime.InteropServices.In()] uint itkComponentMask);

        /// <summary>
        /// DispIds 30 through 35 all start with a ushort passed by reference. 30 adds a name and an
        /// int index, 34 has only the ushort, and the rest add a name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnBadTokenIniValue([System.Runtime.InteropServices.In()] ref ushort pwUqi, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrTokenName, [System.Runtime.InteropServices.In()] int nValueIndex);

        [System.Runtime.InteropServices.DispId(31)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnTokenNotLockable([System.Runtime.InteropServices.In()] ref ushort pwUqi, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrTokenName);

        [System.Runtime.InteropServices.DispId(32)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnTokenNotHideable([System.Runtime.InteropServices.In()] ref ushort pwUqi, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrTokenName);

        [System.Runtime.InteropServices.DispId(33)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnTokenLockHideSameTime([System.Runtime.InteropServices.In()] ref ushort pwUqi, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrTokenName);

        [System.Runtime.InteropServices.DispId(34)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnUqiNotOnSystem([System.Runtime.InteropServices.In()] ref ushort pwUqi);

        [System.Runtime.InteropServices.DispId(35)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnCantExtractToken([System.Runtime.InteropServices.In()] ref ushort pwUqi, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrTokenName);

        /// <summary>
        /// DispIds 36 and 38 take no arguments, like 1 to 3, 16, 17 and 24.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnBIOSModifiedFlagSetFailure();

        [System.Runtime.InteropServices.DispId(37)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnDuplicateTokenInIni([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrHeading);

        [System.Runtime.InteropServices.DispId(38)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnNoCoolingHardwareFound();

        /// <summary>
        /// DispIds 39 and 40 each take a single BStr string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnTokenExtractInvalidValue([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrHeadinga);

        [System.Runtime.InteropServices.DispId(40)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnTokenIniVerTooEarly([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCurrIniVer);

        [System.Runtime.InteropServices.DispId(41)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnDuplicateToken([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrTokenName);

        /// <summary>
        /// DispId 42 is the highest. A dispatch call with a larger number has no method here to
        /// land on and reaches no event.
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnInvalidUQIToken([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrTokenName);
    }

    /// <summary>
    /// The managed face of _IToolkitEvents: one event per callback. ComEventInterface names the
    /// provider that the runtime creates over a toolkit object to connect these events.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(_IToolkitEvents), typeof(_IToolkitEvents_EventProvider))]
    public interface _IToolkitEvents_Event {

        /// <summary>
        /// Each event's delegate type fixes which handler signature can be attached. On a toolkit
        /// object, += and -= are served by the provider named on this interface.
        /// </summary>
        event _IToolkitEvents_OnDiagnosticsErrorEventHandler OnDiagnosticsError;

        event _IToolkitEvents_OnFlashStartEventHandler OnFlashStart;

        event _IToolkitEvents_OnFlashSuccessEventHandler OnFlashSuccess;

        event _IToolkitEvents_OnInstallStartEventHandler OnInstallStart;

        event _IToolkitEvents_OnInstallSuccessEventHandler OnInstallSuccess;

        event _IToolkitEvents_OnINIInvalidValueEventHandler OnINIInvalidValue;

        event _IToolkitEvents_OnINIInvalidValue_wValEventHandler OnINIInvalidValue_wVal;

        event _IToolkitEvents_OnINIMissingValueEventHandler OnINIMissingValue;

        event _IToolkitEvents_OnINIMissingValue_wValEventHandler OnINIMissingValue_wVal;

        event _IToolkitEvents_OnINIMissingSectionEventHandler OnINIMissingSection;

        event _IToolkitEvents_OnINITruncatedValueEventHandler OnINITruncatedValue;

        event _IToolkitEvents_OnRemoveStartEventHandler OnRemoveStart;

        event _IToolkitEvents_OnRemoveSuccessEventHandler OnRemoveSuccess;

        /// <summary>
        /// The only event whose handlers hand a value back, through the out pbstrResponse.
        /// </summary>
        event _IToolkitEvents_OnSMBIOSPromptEventHandler OnSMBIOSPrompt;

        event _IToolkitEvents_OnInvalidOSEventHandler OnInvalidOS;

        event _IToolkitEvents_OnInvalidBoardEventHandler OnInvalidBoard;

        event _IToolkitEvents_OnInvalidBIOSEventHandler OnInvalidBIOS;

        event _IToolkitEvents_OnRemoveFailEventHandler OnRemoveFail;

        event _IToolkitEvents_OnBIOSIDMismatchEventHandler OnBIOSIDMismatch;

        event _IToolkitEvents_OnPasswordExistsEventHandler OnPasswordExists;

        event _IToolkitEvents_OnInvalidChecksumEventHandler OnInvalidChecksum;

        event _IToolkitEvents_OnComponentRemovedEventHandler OnComponentRemoved;

        event _IToolkitEvents_OnSMBIOSRemovedEventHandler OnSMBIOSRemoved;

        event _IToolkitEvents_OnINIMinorVerEventHandler OnINIMinorVer;

        event _IToolkitEvents_OnNewerIQSTVersionEventHandler OnNewerIQSTVersion;

        event _IToolkitEvents_OnPayloadErrorEventHandler OnPayloadError;

        event _IToolkitEvents_OnExtractStartEventHandler OnExtractStart;

        event _IToolkitEvents_OnExtractFailEventHandler OnExtractFail;

        event _IToolkitEvents_OnExtractSuccessEventHandler OnExtractSuccess;

        /// <summary>
        /// Handlers here take (ref ushort, string, int), matching DispId 30.
        /// </summary>
        event _IToolkitEvents_OnBadTokenIniValueEventHandler OnBadTokenIniValue;

        event _IToolkitEvents_OnTokenNotLockableEventHandler OnTokenNotLockable;

        event _IToolkitEvents_OnTokenNotHideableEventHandler OnTokenNotHideable;

        event _IToolkitEvents_OnTokenLockHideSameTimeEventHandler OnTokenLockHideSameTime;

        event _IToolkitEvents_OnUqiNotOnSystemEventHandler OnUqiNotOnSystem;

        event _IToolkitEvents_OnCantExtractTokenEventHandler OnCantExtractToken;

        event _IToolkitEvents_OnBIOSModifiedFlagSetFailureEventHandler OnBIOSModifiedFlagSetFailure;

        event _IToolkitEvents_OnDuplicateTokenInIniEventHandler OnDuplicateTokenInIni;

        event _IToolkitEvents_OnNoCoolingHardwareFoundEventHandler OnNoCoolingHardwareFound;

        event _IToolkitEvents_OnTokenExtractInvalidValueEventHandler OnTokenExtractInvalidValue;

        event _IToolkitEvents_OnTokenIniVerTooEarlyEventHandler OnTokenIniVerTooEarly;

        event _IToolkitEvents_OnDuplicateTokenEventHandler OnDuplicateToken;

        /// <summary>
        /// Events are listed in the same order as the DispIds, so this last entry corresponds to
        /// DispId 42.
        /// </summary>
        event _IToolkitEvents_OnInvalidUQITokenEventHandler OnInvalidUQIToken;
    }
}
