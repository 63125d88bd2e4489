/*
 * Declares the managed view of a COM type library so .NET code can create its objects and call
 * them. IToolkit, IUtility and IVariantCollection are each paired with an interface of the same id
 * that carries CoClass, which lets new Toolkit(), new Utility() or new VariantCollection() create
 * the matching class. Those classes have only extern members, and the runtime forwards each call
 * to the native object. Toolkit operations take a uint component mask and BSTR file names, and
 * hand back interface pointers for config groups, token settings and variant collections. The
 * runtime binds calls by declaration order and DispId, so both must match the native library.
 */
namespace ServerLib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Sequential layout with Pack 4 gives two 4-byte words in 8 bytes with 4-byte alignment, which
    /// is the Win32 FILETIME layout; a single ulong field would need 8-byte alignment instead.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct _FILETIME
    {
        /// <summary>
        /// This is the low half of a 64-bit value. Join the halves as ((ulong)dwHighDateTime
        /// &lt;&lt; 32) | dwLowDateTime, so a high of 1 and a low of 5 give 4294967301.
        /// </summary>
        public uint dwLowDateTime;

        public uint dwHighDateTime;
    }

    /// <summary>
    /// Member order here sets the vtable slots the runtime calls through, so inserting or
    /// reordering members sends calls to the wrong native method.
    /// </summary>
    [Guid("A0DC2062-1D09-4481-867D-C0A55E1BB26D"), ComImport, TypeLibType(4288)]
    public interface IToolkit
    {
        /// <summary>
        /// DispIds are fixed values, not positions. The ids jump from 1 to 3, and 0x13 and 0x15 are
        /// 19 and 21.
        /// </summary>
        [DispId(1)]
        void Reboot();
        /// <summary>
        /// Install, LoadConfigFromSystem, Remove, Verify and both INI methods take the same uint
        /// mask, which goes to the native object unchanged.
        /// </summary>
        [DispId(3)]
        void Install([In] uint itkComponentMask);
        [DispId(4)]
        void LoadConfigFromSystem([In] uint itkComponentMask);
        /// <summary>
        /// MarshalAs BStr makes the runtime hand the file name over as a BSTR allocated for the
        /// call.
        /// </summary>
        [DispId(5)]
        void LoadINIFile([In, MarshalAs(UnmanagedType.BStr)] string bstrINIFileName, [In] uint itkComponentMask);
        [DispId(6)]
        void CreateEmptyConfiguration();
        [DispId(7)]
        void Remove([In] uint itkComponentMask);
        [DispId(8)]
        void Report([In, MarshalAs(UnmanagedType.BStr)] string bstrReportFileName);
        [DispId(9)]
        void ValidateSystem();
        [DispId(10)]
        void Verify([In] uint itkComponentMask);
        [DispId(11)]
        void WriteINIFile([In, MarshalAs(UnmanagedType.BStr)] string bstrINIFileName, [In] uint itkComponentMask);
        [DispId(12)]
        void AddPayload([In, MarshalAs(UnmanagedType.BStr)] string bstrPayloadFileName);
        /// <summary>
        /// The enum argument goes over as its underlying integer. ComAliasName only records the
        /// type-library name of the parameter type.
        /// </summary>
        [DispId(0x13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ConfigGroup GetConfigGroup([In, ComAliasName("ServerLib.EConfigGroupID")] EConfigGroupID eGroupID);
        /// <summary>
        /// Because pnUQI is passed by reference, the native call gets a pointer to the caller's
        /// ushort, and any value it writes there is visible to the caller after the call.
        /// </summary>
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITokenConfigData GetTokenSetting([In] ref ushort pnUQI);
        [DispId(0x15)]
        void Reset();
    }

    [Guid("EEBABCD8-5A9B-4862-A955-5BC60F62B652"), ComImport, TypeLibType(4288)]
    public interface IUtility
    {
        /// <summary>
        /// Struct marshaling converts the object to a VARIANT, so any value the runtime can turn
        /// into a VARIANT may be passed. The result comes back wrapped as a VariantCollection.
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VariantCollection GetVariantCollectionFromVariant([In, MarshalAs(UnmanagedType.Struct)] object varVarColl);
    }

    /// <summary>
    /// Extending IEnumerable lets foreach run directly over a collection obtained from COM.
    /// </summary>
    [Guid("EFAAC7BD-198E-4938-B977-7FA0D9D21EEC"), TypeLibType(4288), ComImport]
    public interface IVariantCollection : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard id for a COM enumerator. The custom marshaler wraps the
        /// returned IEnumVARIANT as a .NET IEnumerator, and new hides IEnumerable.GetEnumerator so
        /// that this declaration is the one bound.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [DispId(2)]
        void Swap([In] int indexOne, [In] int indexTwo);
        /// <summary>
        /// Insert and Add take Item as a VARIANT, while Swap, Insert and Remove address items by
        /// int position.
        /// </summary>
        [DispId(3)]
        void Insert([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Item);
        [DispId(4)]
        void Remove([In] int Index);
        [DispId(5)]
        void Add([In, MarshalAs(UnmanagedType.Struct)] object Item);
        [DispId(6)]
        void Clear();
    }

    /// <summary>
    /// SMBIOSSetting and TokensSetting carry the same interface id, and both extend IConfigData
    /// without adding members. Only their CoClass differs, and that picks the class new creates for
    /// each.
    /// </summary>
    [Guid("5C37086B-2BB4-4FCE-95F6-5587227B2220"), CoClass(typeof(SMBIOSSettingClass)), ComImport]
    public interface SMBIOSSetting : IConfigData
    {
    }

    /// <summary>
    /// ClassInterface None means no class interface is generated, so callers reach the object only
    /// through the interfaces it lists.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("53ED04D2-7B5F-44E7-855D-381D001D01DF"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class SMBIOSSettingClass : IConfigData, SMBIOSSetting
    {
        /// <summary>
        /// Accept is the only member declared on this class, and its DispId 0x65 is 101.
        /// </summary>
        [DispId(0x65)]
        public virtual extern void Accept([In, MarshalAs(UnmanagedType.Interface)] IDataOperation pVal);
    }

    [Guid("5C37086B-2BB4-4FCE-95F6-5587227B2220"), CoClass(typeof(TokensSettingClass)), ComImport]
    public interface TokensSetting : IConfigData
    {
    }

    /// <summary>
    /// This has the same shape as SMBIOSSettingClass but its own class id, so new TokensSetting()
    /// creates a different native object.
    /// </summary>
    [Guid("B3C60E78-A877-4AEF-ABA9-9D7E57D5F4FC"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class TokensSettingClass : IConfigData, TokensSetting
    {
        [DispId(0x65)]
        public virtual extern void Accept([In, MarshalAs(UnmanagedType.Interface)] IDataOperation pVal);
    }

    /// <summary>
    /// Toolkit shares IToolkit's id. CoClass lets new Toolkit() create a ToolkitClass, and the
    /// events interface adds the On events to the same type.
    /// </summary>
    [Guid("A0DC2062-1D09-4481-867D-C0A55E1BB26D"), CoClass(typeof(ToolkitClass)), ComImport]
    public interface Toolkit : IToolkit, _IToolkitEvents_Event
    {
    }

    /// <summary>
    /// ComSourceInterfaces takes a null-separated list of event source interfaces that ends in a
    /// double null. Here it names one, _IToolkitEvents, which the runtime uses to connect event
    /// handlers.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("8A3940B5-8D23-4D04-AAC8-70721C8485A6"), ComSourceInterfaces("ServerLib._IToolkitEvents\0\0"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class ToolkitClass : IToolkit, Toolkit, _IToolkitEvents_Event
    {
        /// <summary>
        /// Each extern member repeats the IToolkit declaration with the same DispId. The call runs
        /// in the native object, not in managed code.
        /// </summary>
        [DispId(1)]
        public virtual extern void Reboot();
        [DispId(3)]
        public virtual extern void Install([In] uint itkComponentMask);
        [DispId(4)]
        public virtual extern void LoadConfigFromSystem([In] uint itkComponentMask);
        [DispId(5)]
        public virtual extern void LoadINIFile([In, MarshalAs(UnmanagedType.BStr)] string bstrINIFileName, [In] uint itkComponentMask);
        [DispId(6)]
        public virtual extern void CreateEmptyConfiguration();
        [DispId(7)]
        public virtual extern void Remove([In] uint itkComponentMask);
        [DispId(8)]
        public virtual extern void Report([In, MarshalAs(UnmanagedType.BStr)] string bstrReportFileName);
        [DispId(9)]
        public virtual extern void ValidateSystem();
        [DispId(10)]
        public virtual extern void Verify([In] uint itkComponentMask);
        [DispId(11)]
        public virtual extern void WriteINIFile([In, MarshalAs(UnmanagedType.BStr)] string bstrINIFileName, [In] uint itkComponentMask);
        [DispId(12)]
        public virtual extern void AddPayload([In, MarshalAs(UnmanagedType.BStr)] string bstrPayloadFileName);
        /// <summary>
        /// The return value is marshaled as an interface pointer and handed back as a ConfigGroup
        /// wrapper.
        /// </summary>
        [DispId(0x13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ConfigGroup GetConfigGroup([In, ComAliasName("ServerLib.EConfigGroupID")] EConfigGroupID eGroupID);
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ITokenConfigData GetTokenSetting([In] ref ushort pnUQI);
        [DispId(0x15)]
        public virtual extern void Reset();
        /// <summary>
        /// The events of _IToolkitEvents_Event, extern like the methods: the runtime connects them
        /// through the provider that _IToolkitEvents_Event names.
        /// </summary>
        public virtual extern event _IToolkitEvents_OnDiagnosticsErrorEventHandler OnDiagnosticsError;
        public virtual extern event _IToolkitEvents_OnFlashStartEventHandler OnFlashStart;
        public virtual extern event _IToolkitEvents_OnFlashSuccessEventHandler OnFlashSuccess;
        public virtual extern event _IToolkitEvents_OnInstallStartEventHandler OnInstallStart;
        public virtual extern event _IToolkitEvents_OnInstallSuccessEventHandler OnInstallSuccess;
        public virtual extern event _IToolkitEvents_OnINIInvalidValueEventHandler OnINIInvalidValue;
        public virtual extern event _IToolkitEvents_OnINIInvalidValue_wValEventHandler OnINIInvalidValue_wVal;
        public virtual extern event _IToolkitEvents_OnINIMissingValueEventHandler OnINIMissingValue;
        public virtual extern event _IToolkitEvents_OnINIMissingValue_wValEventHandler OnINIMissingValue_wVal;
        public virtual extern event _IToolkitEvents_OnINIMissingSectionEventHandler OnINIMissingSection;
        public virtual extern event _IToolkitEvents_OnINITruncatedValueEventHandler OnINITruncatedValue;
        public virtual extern event _IToolkitEvents_OnRemoveStartEventHandler OnRemoveStart;
        public virtual extern event _IToolkitEvents_OnRemoveSuccessEventHandler OnRemoveSuccess;
        public virtual extern event _IToolkitEvents_OnSMBIOSPromptEventHandler OnSMBIOSPrompt;
        public virtual extern event _IToolkitEvents_OnInvalidOSEventHandler OnInvalidOS;
        public virtual extern event _IToolkitEvents_OnInvalidBoardEventHandler OnInvalidBoard;
        public virtual extern event _IToolkitEvents_OnInvalidBIOSEventHandler OnInvalidBIOS;
        public virtual extern event _IToolkitEvents_OnRemoveFailEventHandler OnRemoveFail;
        public virtual extern event _IToolkitEvents_OnBIOSIDMismatchEventHandler OnBIOSIDMismatch;
        public virtual extern event _IToolkitEvents_OnPasswordExistsEventHandler OnPasswordExists;
        public virtual extern event _IToolkitEvents_OnInvalidChecksumEventHandler OnInvalidChecksum;
        public virtual extern event _IToolkitEvents_OnComponentRemovedEventHandler OnComponentRemoved;
        public virtual extern event _IToolkitEvents_OnSMBIOSRemovedEventHandler OnSMBIOSRemoved;
        public virtual extern event _IToolkitEvents_OnINIMinorVerEventHandler OnINIMinorVer;
        public virtual extern event _IToolkitEvents_OnNewerIQSTVersionEventHandler OnNewerIQSTVersion;
        public virtual extern event _IToolkitEvents_OnPayloadErrorEventHandler OnPayloadError;
        public virtual extern event _IToolkitEvents_OnExtractStartEventHandler OnExtractStart;
        public virtual extern event _IToolkitEvents_OnExtractFailEventHandler OnExtractFail;
        public virtual extern event _IToolkitEvents_OnExtractSuccessEventHandler OnExtractSuccess;
        public virtual extern event _IToolkitEvents_OnBadTokenIniValueEventHandler OnBadTokenIniValue;
        public virtual extern event _IToolkitEvents_OnTokenNotLockableEventHandler OnTokenNotLockable;
        public virtual extern event _IToolkitEvents_OnTokenNotHideableEventHandler OnTokenNotHideable;
        public virtual extern event _IToolkitEvents_OnTokenLockHideSameTimeEventHandler OnTokenLockHideSameTime;
        public virtual extern event _IToolkitEvents_OnUqiNotOnSystemEventHandler OnUqiNotOnSystem;
        public virtual extern event _IToolkitEvents_OnCantExtractTokenEventHandler OnCantExtractToken;
        public virtual extern event _IToolkitEvents_OnBIOSModifiedFlagSetFailureEventHandler OnBIOSModifiedFlagSetFailure;
        public virtual extern event _IToolkitEvents_OnDuplicateTokenInIniEventHandler OnDuplicateTokenInIni;
        public virtual extern event _IToolkitEvents_OnNoCoolingHardwareFoundEventHandler OnNoCoolingHardwareFound;
        public virtual extern event _IToolkitEvents_OnTokenExtractInvalidValueEventHandler OnTokenExtractInvalidValue;
        public virtual extern event _IToolkitEvents_OnTokenIniVerTooEarlyEventHandler OnTokenIniVerTooEarly;
        public virtual extern event _IToolkitEvents_OnDuplicateTokenEventHandler OnDuplicateToken;
        public virtual extern event _IToolkitEvents_OnInvalidUQITokenEventHandler OnInvalidUQIToken;
    }

    /// <summary>
    /// Utility pairs with IUtility by id, so new Utility() yields a UtilityClass.
    /// </summary>
    [Guid("EEBABCD8-5A9B-4862-A955-5BC60F62B652"), CoClass(typeof(UtilityClass)), ComImport]
    public interface Utility : IUtility
    {
    }

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("D5B0F06B-397E-4729-BB6A-964F382FF910"), ComImport]
    public class UtilityClass : IUtility, Utility
    {
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VariantCollection GetVariantCollectionFromVariant([In, MarshalAs(UnmanagedType.Struct)] object varVarColl);
    }

    [Guid("EFAAC7BD-198E-4938-B977-7FA0D9D21EEC"), CoClass(typeof(VariantCollectionClass)), ComImport]
    public interface VariantCollection : IVariantCollection
    {
    }

    /// <summary>
    /// Because IEnumerable is also listed directly, the one public GetEnumerator below implements
    /// both it and IVariantCollection.GetEnumerator.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("20AC49DC-2244-4A07-AF51-5CA78E635535"), ComImport]
    public class VariantCollectionClass : IVariantCollection, VariantCollection, IEnumerable
    {
        /// <summary>
        /// This uses the same DispId and marshaler as IVariantCollection.GetEnumerator, so foreach
        /// over a VariantCollectionClass gets the wrapped COM enumerator.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        [DispId(2)]
        public virtual extern void Swap([In] int indexOne, [In] int indexTwo);
        [DispId(3)]
        public virtual extern void Insert([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Item);
        [DispId(4)]
        public virtual extern void Remove([In] int Index);
        [DispId(5)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Struct)] object Item);
        [DispId(6)]
        public virtual extern void Clear();
    }
}
