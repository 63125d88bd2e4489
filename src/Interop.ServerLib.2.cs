/*
 * Declares the .NET view of a COM type library so managed code can create and call its config
 * data, group, collection and capsule objects. Each ComImport interface carries the IID and
 * DispIds the COM server expects, and each ComImport class carries the class Guid the runtime
 * hands to COM when that class, or its coclass interface through CoClass, is constructed with new.
 * Calls go through extern InternalCall members whose bodies the runtime supplies, marshaling
 * strings as BSTR, object values as VARIANT and interface references as interface pointers.
 * Collections expose the DispId -4 enumerator so foreach can walk them, and the data and group
 * types take a caller's IDataOperation through Accept. Declaration order inside each interface
 * fixes its vtable layout, so members must not be reordered or removed.
 */
namespace ServerLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    using System.Collections;
    
    
    /// <summary>
    /// A coclass interface: it carries the Guid of its default interface, and CoClass names the
    /// class that "new" creates through COM, so new BIOSImage() makes a BIOSImageClass.
    /// </summary>
    [Guid("5C37086B-2BB4-4FCE-95F6-5587227B2220")]
    [CoClass(typeof(BIOSImageClass))]
    [ComImport()]
    public interface BIOSImage : IConfigData
    {
    }
    
    /// <summary>
    /// ClassInterface None gives the class no class interface of its own, so its members are
    /// reached through IConfigData and BIOSImage.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("93B8386B-1E95-4631-B340-3F1F7A58001A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class BIOSImageClass : IConfigData, BIOSImage
    {
        
        
        /// <summary>
        /// There is no body here: InternalCall with MethodCodeType.Runtime makes the runtime route
        /// the call to the COM object's IConfigData slot. A failed HRESULT becomes an exception,
        /// because no member in this namespace uses PreserveSig.
        /// </summary>
        [DispId(101)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Accept([In()] [MarshalAs(UnmanagedType.Interface)] IDataOperation pVal);
    }
    
    /// <summary>
    /// Uses the same IConfigData Guid as BIOSImage and CoolingSetting, so only the CoClass target
    /// tells the three apart: new BIOSInfo() creates a BIOSInfoClass.
    /// </summary>
    [Guid("5C37086B-2BB4-4FCE-95F6-5587227B2220")]
    [CoClass(typeof(BIOSInfoClass))]
    [ComImport()]
    public interface BIOSInfo : IConfigData
    {
    }
    
    /// <summary>
    /// Differs from BIOSImageClass only in its class Guid, and that Guid is what COM uses to choose
    /// which object to create.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("563FCD5C-0FAF-4CA8-A274-D62A2DCFD2EB")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class BIOSInfoClass : IConfigData, BIOSInfo
    {
        
        
        /// <summary>
        /// Uses the same DispId 101 as every other Accept here; [In] means the IDataOperation
        /// pointer is passed to the server in one direction only.
        /// </summary>
        [DispId(101)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Accept([In()] [MarshalAs(UnmanagedType.Interface)] IDataOperation pVal);
    }
    
    /// <summary>
    /// Unlike the three IConfigData coclass interfaces, this one carries the Guid of IBiosCapsule,
    /// which makes IBiosCapsule the default interface of BiosCapsuleClass.
    /// </summary>
    [Guid("D0ECE66B-7EB1-47B4-938B-9A0C5F19E515")]
    [CoClass(typeof(BiosCapsuleClass))]
    [ComImport()]
    public interface BiosCapsule : IBiosCapsule
    {
    }
    
    /// <summary>
    /// Carries no TypeLibType flag, unlike the other classes here. Its members repeat the
    /// IBiosCapsule members with identical DispIds: 1 to 8, 14, 15 and 19 to 22.
    /// </summary>
    [Guid("20F3A125-E68C-4F18-8035-15D34FA02957")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class BiosCapsuleClass : IBiosCapsule, BiosCapsule
    {
        
        
        /// <summary>
        /// Takes the data as a COM IStream, while LoadBios below takes a file name marshaled as a
        /// BSTR.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadBiosStream([In()] [MarshalAs(UnmanagedType.Interface)] IStream pBiosFileStream);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadBios([In()] [MarshalAs(UnmanagedType.BStr)] string bstrBiosFileName);
        
        /// <summary>
        /// The splash setters mirror the two loaders: this one takes an IStream and the next takes
        /// a BSTR file name.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetSplashStream([In()] [MarshalAs(UnmanagedType.Interface)] IStream pSplashFileStream);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetSplash([In()] [MarshalAs(UnmanagedType.BStr)] string bstrSplashFileName);
        
        /// <summary>
        /// Takes no arguments and returns nothing, so failure can only reach the caller as an
        /// exception raised from the server's HRESULT.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveSplash();
        
        /// <summary>
        /// The bool is the method's COM return value, marshaled by default as a VARIANT_BOOL, where
        /// -1 maps to true and 0 to false.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsTargetBiosCompatible();
        
        /// <summary>
        /// Returns the server's 32-bit int as is; nothing here bounds it or converts its unit.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetFlashSizeRemaining();
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InvokeCapsule();
        
        /// <summary>
        /// The level is sent as its int value, 1 to 3 from EFlashVerificationLevel; ComAliasName
        /// only records the type library alias and changes no marshaling.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsFlashSuccessful([In()] [ComAliasName("ServerLib.EFlashVerificationLevel")] EFlashVerificationLevel eFlashVerLevel);
        
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Reset();
        
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsMaxResolutionSupported();
        
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsBadgeColorSupported();
        
        /// <summary>
        /// Takes the same EFlashVerificationLevel values as IsFlashSuccessful.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetFlashStatus([In()] [ComAliasName("ServerLib.EFlashVerificationLevel")] EFlashVerificationLevel eFlashVerLevel);
        
        /// <summary>
        /// The marshaler copies the returned BSTR into a managed string and frees the BSTR; a null
        /// BSTR comes back as null.
        /// </summary>
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetBiosIdFromVariable();
    }
    
    /// <summary>
    /// Carries the IConfigDataCollection Guid, which makes that interface the default interface of
    /// ConfigDataCollectionClass.
    /// </summary>
    [Guid("1A15EB8D-B3C3-4040-910C-B3E3C1631172")]
    [CoClass(typeof(ConfigDataCollectionClass))]
    [ComImport()]
    public interface ConfigDataCollection : IConfigDataCollection
    {
    }
    
    /// <summary>
    /// Lists IEnumerable, so foreach works directly on an instance; GetEnumerator is its only
    /// member.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("3A8EE70D-ED2F-41F0-8EA9-19F274FE0036")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class ConfigDataCollectionClass : IConfigDataCollection, ConfigDataCollection, IEnumerable
    {
        
        
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM: the server returns an IEnumVARIANT, and
        /// EnumeratorToEnumVariantMarshaler wraps it as an IEnumerator, so each item arrives as an
        /// object converted from a VARIANT. The marshaler is named by its full assembly name, so
        /// that assembly must be loadable at run time.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Carries the IConfigGroup Guid, which makes that interface the default interface of
    /// ConfigGroupClass.
    /// </summary>
    [Guid("9D921B1D-2D24-4D41-8A0E-0D06013DF5E6")]
    [CoClass(typeof(ConfigGroupClass))]
    [ComImport()]
    public interface ConfigGroup : IConfigGroup
    {
    }
    
    /// <summary>
    /// Has the same shape as the IConfigData classes but is built on IConfigGroup; both interfaces
    /// give Accept DispId 101.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("410EDF51-CF57-42E4-B400-C3D3F1AF62CB")]
    [ComImport()]
    public class ConfigGroupClass : IConfigGroup, ConfigGroup
    {
        
        
        [DispId(101)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Accept([In()] [MarshalAs(UnmanagedType.Interface)] IDataOperation pVal);
    }
    
    /// <summary>
    /// Carries the IConfigGroupCollection Guid, which makes that interface the default interface of
    /// ConfigGroupCollectionClass.
    /// </summary>
    [Guid("6F857666-8950-405D-B78B-9DA412210B45")]
    [CoClass(typeof(ConfigGroupCollectionClass))]
    [ComImport()]
    public interface ConfigGroupCollection : IConfigGroupCollection
    {
    }
    
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("59D1A88D-A5B5-48E6-90EE-1AA9E1BE650B")]
    [ComImport()]
    public class ConfigGroupCollectionClass : IConfigGroupCollection, ConfigGroupCollection, IEnumerable
    {
        
        
        /// <summary>
        /// Enumerates the same way as ConfigDataCollectionClass.GetEnumerator, through the same
        /// custom marshaler.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// This is the third coclass interface on the IConfigData Guid; CoClass sends new
    /// CoolingSetting() to CoolingSettingClass.
    /// </summary>
    [Guid("5C37086B-2BB4-4FCE-95F6-5587227B2220")]
    [CoClass(typeof(CoolingSettingClass))]
    [ComImport()]
    public interface CoolingSetting : IConfigData
    {
    }
    
    /// <summary>
    /// Creatable like BIOSImageClass and BIOSInfoClass, and distinguished from them only by its own
    /// class Guid.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("6D47938D-3B25-411A-965C-3285D2B402EF")]
    [ComImport()]
    public class CoolingSettingClass : IConfigData, CoolingSetting
    {
        
        
        [DispId(101)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Accept([In()] [MarshalAs(UnmanagedType.Interface)] IDataOperation pVal);
    }
    
    /// <summary>
    /// This is the only enum here that starts at 0, so default(EBadge_Color) equals EBlack.
    /// </summary>
    public enum EBadge_Color
    {
        
        EBlack = 0,
        
        EWhite = 1,
    }
    
    /// <summary>
    /// Values start at 1, so a zero value such as default(EConfigGroupID) matches no named member.
    /// </summary>
    public enum EConfigGroupID
    {
        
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
    /// ITokenConfigData.type returns one of these values, 1 to 6; as in the other 1-based enums, 0
    /// has no name.
    /// </summary>
    public enum EConfigType
    {

        EConfigType_Choice = 1,

        EConfigType_Bool = 2,

        EConfigType_Integer = 3,

        EConfigType_String = 4,

        EConfigType_OrderedList = 5,

        EConfigType_Date = 6,
    }
    
    /// <summary>
    /// IsFlashSuccessful and SetFlashStatus take these values. A cast such as
    /// (EFlashVerificationLevel)4 still compiles and is sent as 4, because C# does not range-check
    /// enums.
    /// </summary>
    public enum EFlashVerificationLevel
    {

        EFlashVerification_Low = 1,

        EFlashVerification_Medium = 2,

        EFlashVerification_High = 3,
    }

    /// <summary>
    /// 4288 is 4096 + 128 + 64, the FDispatchable, FNonExtensible and FDual flags of
    /// TypeLibTypeFlags. With no InterfaceType attribute the runtime treats the interface as dual,
    /// so calls go through its vtable after the IDispatch slots.
    /// </summary>
    [TypeLibType(4288)]
    [Guid("D0ECE66B-7EB1-47B4-938B-9A0C5F19E515")]
    [ComImport()]
    public interface IBiosCapsule
    {
        
        /// <summary>
        /// Vtable slots follow declaration order, so early-bound calls reach the right method only
        /// while these members stay in the sequence shown.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadBiosStream([In()] [MarshalAs(UnmanagedType.Interface)] IStream pBiosFileStream);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadBios([In()] [MarshalAs(UnmanagedType.BStr)] string bstrBiosFileName);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetSplashStream([In()] [MarshalAs(UnmanagedType.Interface)] IStream pSplashFileStream);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetSplash([In()] [MarshalAs(UnmanagedType.BStr)] string bstrSplashFileName);

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveSplash();

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsTargetBiosCompatible();

        /// <summary>
        /// The int is the method's [out, retval] value, so it is returned only after the server
        /// reports success.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetFlashSizeRemaining();

        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InvokeCapsule();

        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsFlashSuccessful([In()] [ComAliasName("ServerLib.EFlashVerificationLevel")] EFlashVerificationLevel eFlashVerLevel);

        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();

        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsMaxResolutionSupported();

        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsBadgeColorSupported();

        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetFlashStatus([In()] [ComAliasName("ServerLib.EFlashVerificationLevel")] EFlashVerificationLevel eFlashVerLevel);

        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetBiosIdFromVariable();
    }
    
    /// <summary>
    /// Shares its Guid with the BIOSImage, BIOSInfo and CoolingSetting coclass interfaces, which
    /// add no members of their own.
    /// </summary>
    [TypeLibType(4288)]
    [Guid("5C37086B-2BB4-4FCE-95F6-5587227B2220")]
    [ComImport()]
    public interface IConfigData : IOperationTarget
    {
        
        /// <summary>
        /// Redeclares Accept although IOperationTarget already has it, because a ComImport
        /// interface gets vtable slots only for the members it declares itself; without this,
        /// IConfigData would offer no callable Accept.
        /// </summary>
        [DispId(101)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Accept([In()] [MarshalAs(UnmanagedType.Interface)] IDataOperation pVal);
    }
    
    /// <summary>
    /// Derives from IEnumerable so the collection classes work with foreach; the new GetEnumerator
    /// below hides IEnumerable's so the custom marshaler applies.
    /// </summary>
    [TypeLibType(4288)]
    [Guid("1A15EB8D-B3C3-4040-910C-B3E3C1631172")]
    [ComImport()]
    public interface IConfigDataCollection : IEnumerable
    {
        
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Parallels IConfigData as a second IOperationTarget descendant with its own Guid and the same
    /// Accept slot.
    /// </summary>
    [TypeLibType(4288)]
    [Guid("9D921B1D-2D24-4D41-8A0E-0D06013DF5E6")]
    [ComImport()]
    public interface IConfigGroup : IOperationTarget
    {
        
        [DispId(101)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Accept([In()] [MarshalAs(UnmanagedType.Interface)] IDataOperation pVal);
    }
    
    [TypeLibType(4288)]
    [Guid("6F857666-8950-405D-B78B-9DA412210B45")]
    [ComImport()]
    public interface IConfigGroupCollection : IEnumerable
    {
        
        /// <summary>
        /// Uses the same DISPID_NEWENUM id and enumerator marshaler as
        /// IConfigDataCollection.GetEnumerator.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// The visitor handed to every Accept by its caller. No member of it is called here, and its
    /// Guid is not known, so it is declared without ComImport.
    /// </summary>
    public interface IDataOperation
    {
    }

    /// <summary>
    /// Base of IConfigData and IConfigGroup; both redeclare its single Accept member with the same
    /// DispId 101.
    /// </summary>
    [TypeLibType(4288)]
    [Guid("A8122E96-61E0-4E8C-89C2-FC6E49D6CB2D")]
    [ComImport()]
    public interface IOperationTarget
    {

        [DispId(101)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Accept([In()] [MarshalAs(UnmanagedType.Interface)] IDataOperation pVal);
    }
    
    /// <summary>
    /// Declared IUnknown-only, so calls use the three IUnknown slots and then these two methods in
    /// this order, matching the standard COM ISequentialStream IID.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("0C733A30-2A1C-11CE-ADE5-00AA0044773D")]
    [ComImport()]
    public interface ISequentialStream
    {
        
        /// <summary>
        /// cb gives the number of bytes requested, and pcbRead receives the number actually read.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoteRead(out byte pv, [In()] uint cb, out uint pcbRead);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoteWrite([In()] ref byte pv, [In()] uint cb, out uint pcbWritten);
    }

    /// <summary>
    /// Uses the standard COM IStream IID, so a COM stream obtained elsewhere can be passed to
    /// LoadBiosStream or SetSplashStream.
    /// </summary>
    [Guid("0000000C-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    public interface IStream : ISequentialStream
    {
        
        /// <summary>
        /// RemoteRead and RemoteWrite are repeated with new because a ComImport interface does not
        /// inherit its base's slots; they must stay ahead of RemoteSeek to match
        /// ISequentialStream's layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void RemoteRead(out byte pv, [In()] uint cb, out uint pcbRead);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void RemoteWrite([In()] ref byte pv, [In()] uint cb, out uint pcbWritten);
        
        /// <summary>
        /// Offsets and sizes travel as the 64-bit _LARGE_INTEGER and _ULARGE_INTEGER structs, and
        /// dwOrigin is passed through as a plain uint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoteSeek([In()] _LARGE_INTEGER dlibMove, [In()] uint dwOrigin, out _ULARGE_INTEGER plibNewPosition);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetSize([In()] _ULARGE_INTEGER libNewSize);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoteCopyTo([In()] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In()] _ULARGE_INTEGER cb, out _ULARGE_INTEGER pcbRead, out _ULARGE_INTEGER pcbWritten);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Commit([In()] uint grfCommitFlags);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Revert();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LockRegion([In()] _ULARGE_INTEGER libOffset, [In()] _ULARGE_INTEGER cb, [In()] uint dwLockType);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UnlockRegion([In()] _ULARGE_INTEGER libOffset, [In()] _ULARGE_INTEGER cb, [In()] uint dwLockType);
        
        /// <summary>
        /// grfStatFlag is passed through as a uint, and the result fills a tagSTATSTG struct.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Stat(out tagSTATSTG pstatstg, [In()] uint grfStatFlag);
        
        /// <summary>
        /// Returns a second IStream through the out parameter, marshaled as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clone([MarshalAs(UnmanagedType.Interface)] out IStream ppstm);
    }

    /// <summary>
    /// Adds typed properties to IConfigData and, like IStream, redeclares the inherited Accept
    /// first so its vtable begins with the same slot.
    /// </summary>
    [TypeLibType(4288)]
    [Guid("9B31ECB7-A182-4CA2-8FD0-9BB232D2EA97")]
    [ComImport()]
    public interface ITokenConfigData : IConfigData
    {
        
        [DispId(101)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void Accept([In()] [MarshalAs(UnmanagedType.Interface)] IDataOperation pVal);
        
        /// <summary>
        /// Property DispIds run 1 to 7, 12 to 14 and 201 to 206, with 205 taken by
        /// GetStringForValue. Each accessor repeats its property's DispId, so a property get and
        /// put resolve to the same id.
        /// </summary>
        [DispId(1)]
        VariantCollection ChoiceCollection
        {
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(2)]
        bool IsReadOnly
        {
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Maximum, Minimum and Increment are plain int getters; nothing here relates them to each
        /// other or to the config type.
        /// </summary>
        [DispId(3)]
        int Maximum
        {
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        [DispId(4)]
        int Minimum
        {
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        [DispId(5)]
        string Name
        {
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Returned as the int value of EConfigType; ComAliasName only ties it to the type library
        /// alias.
        /// </summary>
        [DispId(6)]
        [ComAliasName("ServerLib.EConfigType")]
        EConfigType type
        {
            [DispId(6)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: ComAliasName("ServerLib.EConfigType")]
            get;
        }
        
        /// <summary>
        /// UnmanagedType.Struct on an object means VARIANT, so a boxed int, string or bool is
        /// converted to the matching VARIANT type on set and converted back on get.
        /// </summary>
        [DispId(7)]
        object Value
        {
            [DispId(7)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(7)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        [DispId(12)]
        int Increment
        {
            [DispId(12)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Marshaled as a VARIANT like Value, but read-only.
        /// </summary>
        [DispId(13)]
        object DefaultValue
        {
            [DispId(13)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }
        
        [DispId(14)]
        string Description
        {
            [DispId(14)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Locked and Hidden are, with Value, the only read-write properties; IsLockable and
        /// IsHideable below are read-only.
        /// </summary>
        [DispId(201)]
        bool Locked
        {
            [DispId(201)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(201)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        [DispId(202)]
        bool Hidden
        {
            [DispId(202)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(202)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        [DispId(203)]
        bool IsLockable
        {
            [DispId(203)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        [DispId(204)]
        bool IsHideable
        {
            [DispId(204)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Takes an int lookup value and returns a BSTR converted to a managed string; as a method
        /// it has one DispId and no accessor pair.
        /// </summary>
        [DispId(205)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetStringForValue([In()] int lLookupValue);
        
        /// <summary>
        /// This is the last member, at DispId 206; new members must go after it so the existing
        /// vtable slots keep their positions.
        /// </summary>
        [DispId(206)]
        bool IsApplicable
        {
            [DispId(206)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }
}
