/*
 * Declares fixed-size value types that let managed code reserve memory for native C runtime,
 * Win32, C++ standard library and database-core objects and pass their addresses across, without
 * access to any native member. Every NativeCppClass struct here has exactly one private field
 * named storage, and its StructLayout Size sets the full byte count, so sizes must match the
 * native side byte for byte. The DBCoreWinWrapper namespace then adds the public surface: an
 * argument struct for adding an image, the column and filter enums, and interfaces for images,
 * image states, user attributes and folder-tree nodes. Those interfaces return native objects
 * through ref handle parameters or a caller-owned TVariant pointer, and they marshal every bool as
 * a single byte.
 */
using DBCoreWinWrapper;
using System;
using System.Collections.Generic;

/// <summary>
/// Size 16 makes the struct 16 bytes although storage covers only the first 8; the remaining 8
/// bytes belong to the struct but have no field, so they can be copied as part of the block but
/// never named.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct __std_exception_data
{
    /// <summary>
    /// storage is private in a struct with no other members, so only reflection or raw memory
    /// access can reach it; its long type gives the struct 8-byte alignment.
    /// </summary>
    private long storage;
};

/// <summary>
/// UnsafeValueType marks the struct as holding an unmanaged buffer that might overflow, which the
/// runtime can use to guard locals of this type; the 16 bytes are otherwise laid out like the
/// struct above.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
[System.Runtime.CompilerServices.UnsafeValueType]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct __std_type_info_data
{
    private long storage;
};

/// <summary>
/// 44 bytes with a 4-byte int field: 44 = 11 × 4, so the struct keeps 4-byte alignment and elements
/// of an array of it sit 44 bytes apart with no gap.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 44)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.CompilerServices.UnsafeValueType]
internal struct _Cvtvec
{
    private int storage;
};

/// <summary>
/// 16 bytes over an 8-byte long: two 8-byte slots, of which only the first is named.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct _EXCEPTION_POINTERS
{
    private long storage;
};

/// <summary>
/// 8 bytes over an int field: 4 named bytes followed by 4 unnamed ones, with 4-byte rather than
/// 8-byte alignment.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct _Mbstatet
{
    private int storage;
};

/// <summary>
/// Here the 8-byte long already fills the whole Size, so the attribute fixes the size without
/// adding unnamed bytes.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct _iobuf
{
    private long storage;
};

/// <summary>
/// Same 8 bytes and int field as _Mbstatet, yet a distinct type, so pointers to the two do not
/// convert without an explicit cast.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct _ldiv_t
{
    private int storage;
};

/// <summary>
/// 16 bytes with 8-byte alignment, double the 8-byte _ldiv_t above.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.CompilerServices.UnsafeValueType]
internal struct _lldiv_t
{
    private long storage;
};

/// <summary>
/// 36 bytes is a multiple of 4 but not of 8, which matches the int field's 4-byte alignment; a long
/// field would make this struct 40 bytes.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 36)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.CompilerServices.UnsafeValueType]
internal struct _s__CatchableType
{
    private int storage;
};

/// <summary>
/// 36 bytes like _s__CatchableType; sizes alone do not tie the two together, so each must be kept
/// in step with its own native type.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 36)]
[System.Runtime.CompilerServices.UnsafeValueType]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct _s__RTTIBaseClassDescriptor
{
    private int storage;
};

/// <summary>
/// 20 bytes, five 4-byte slots, the smallest of the int-based descriptor records here.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 20)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct _s__RTTIClassHierarchyDescriptor
{
    private int storage;
};

/// <summary>
/// Also 36 bytes with 4-byte alignment.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 36)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct _s__RTTICompleteObjectLocator2
{
    private int storage;
};

/// <summary>
/// 28 bytes, seven 4-byte slots.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 28)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct _s__ThrowInfo
{
    private int storage;
};

/// <summary>
/// 48 bytes, the same as stat further down; the types stay separate, so an address of one must be
/// cast to be used as the other.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 48)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.CompilerServices.UnsafeValueType]
internal struct _stat64i32
{
    private long storage;
};

/// <summary>
/// 16 bytes, matching timespec further down in size while remaining its own type.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.CompilerServices.UnsafeValueType]
internal struct _timespec64
{
    private long storage;
};

/// <summary>
/// A single 8-byte value that the storage field fills completely.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueHandle
{
    private long storage;
};

/// <summary>
/// 152 bytes = 19 × 8, carried as one opaque block.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 152)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct lconv
{
    private long storage;
};

/// <summary>
/// Same 48 bytes as _stat64i32 above, with UnsafeValueType as well.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 48)]
[System.Runtime.CompilerServices.UnsafeValueType]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct stat
{
    private long storage;
};

/// <summary>
/// 48 bytes over a long field, six 8-byte slots.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 48)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct tagMSG
{
    private long storage;
};

/// <summary>
/// The nested union and block types below are only declarations, not fields, so they add nothing to
/// the outer struct's 24 bytes.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct tagPROPVARIANT
{
    private long storage;

    /// <summary>
    /// With LayoutKind.Explicit every instance field must state its own offset; the only field sits
    /// at 0 and the other 16 of the 24 bytes are unnamed.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size = 24)]
    [System.Runtime.CompilerServices.UnsafeValueType]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct PropValueUnion
    {
        /// <summary>
        /// FieldOffset is required here, since C# rejects an instance field without one in an
        /// explicit-layout struct.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        private long storage;

        /// <summary>
        /// Sequential and 24 bytes, the same size as the union that declares it.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
        [System.Runtime.CompilerServices.NativeCppClass]
        internal struct PropValueBlock
        {
            private long storage;

            /// <summary>
            /// 16 bytes, 8 fewer than the 24-byte union and block that enclose its declaration.
            /// </summary>
            [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size = 16)]
            [System.Runtime.CompilerServices.NativeCppClass]
            internal struct PropValueCell
            {
                [System.Runtime.InteropServices.FieldOffset(0)]
                private long storage;
            };
        };
    };

    /// <summary>
    /// Same 24-byte explicit shape as PropValueUnion but a separate type, so it cannot be assigned
    /// to or from that union without a cast through pointers.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size = 24)]
    [System.Runtime.CompilerServices.UnsafeValueType]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct PropAltUnion
    {
        [System.Runtime.InteropServices.FieldOffset(0)]
        private long storage;

        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
        [System.Runtime.CompilerServices.NativeCppClass]
        internal struct PropAltBlock
        {
            private long storage;

            [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size = 16)]
            [System.Runtime.CompilerServices.NativeCppClass]
            internal struct PropAltCell
            {
                [System.Runtime.InteropServices.FieldOffset(0)]
                private long storage;
            };
        };
    };

    /// <summary>
    /// A third 24-byte explicit union declared inside tagPROPVARIANT, with its own nested block and
    /// cell types that mirror the first two.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size = 24)]
    [System.Runtime.CompilerServices.NativeCppClass]
    [System.Runtime.CompilerServices.UnsafeValueType]
    internal struct PropThirdUnion
    {
        [System.Runtime.InteropServices.FieldOffset(0)]
        private long storage;

        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
        [System.Runtime.CompilerServices.NativeCppClass]
        internal struct PropThirdBlock
        {
            private long storage;

            [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size = 16)]
            [System.Runtime.CompilerServices.NativeCppClass]
            internal struct PropThirdCell
            {
                [System.Runtime.InteropServices.FieldOffset(0)]
                private long storage;
            };
        };
    };
};

/// <summary>
/// 16 bytes over an int field: four 4-byte slots with 4-byte alignment.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.CompilerServices.UnsafeValueType]
internal struct tagRECT
{
    private int storage;
};

/// <summary>
/// 56 bytes with an int field; the related tagTEXTMETRICW below is 4 bytes larger at 60.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 56)]
[System.Runtime.CompilerServices.UnsafeValueType]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct tagTEXTMETRICA
{
    private int storage;
};

/// <summary>
/// 60 bytes = 15 × 4, kept 4-byte aligned by the int field.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 60)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.CompilerServices.UnsafeValueType]
internal struct tagTEXTMETRICW
{
    private int storage;
};

/// <summary>
/// 24 bytes like tagPROPVARIANT, and as there the nested union types declared inside take up no
/// space in the outer struct.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct tagVARIANT
{
    private long storage;

    /// <summary>
    /// Explicit layout with the single field at offset 0, covering the first 8 of the 24 bytes.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size = 24)]
    [System.Runtime.CompilerServices.NativeCppClass]
    [System.Runtime.CompilerServices.UnsafeValueType]
    internal struct VariantUnion
    {
        [System.Runtime.InteropServices.FieldOffset(0)]
        private long storage;

        /// <summary>
        /// Sequential 24-byte block whose size equals the union it is declared in.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
        [System.Runtime.CompilerServices.NativeCppClass]
        internal struct VariantBlock
        {
            private long storage;

            /// <summary>
            /// 16 bytes of explicit layout, one level deeper than the 24-byte block.
            /// </summary>
            [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size = 16)]
            [System.Runtime.CompilerServices.NativeCppClass]
            internal struct VariantCell
            {
                [System.Runtime.InteropServices.FieldOffset(0)]
                private long storage;

                /// <summary>
                /// At 16 bytes this inner struct is exactly as large as VariantCell, the cell that
                /// declares it.
                /// </summary>
                [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
                [System.Runtime.CompilerServices.NativeCppClass]
                internal struct VariantCellInner
                {
                    private long storage;
                };
            };
        };
    };

    /// <summary>
    /// Repeats the 24 → 24 → 16 → 16 nesting of VariantUnion under different names, each a distinct
    /// type.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size = 24)]
    [System.Runtime.CompilerServices.UnsafeValueType]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct VariantAltUnion
    {
        [System.Runtime.InteropServices.FieldOffset(0)]
        private long storage;

        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
        [System.Runtime.CompilerServices.NativeCppClass]
        internal struct VariantAltBlock
        {
            private long storage;

            [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size = 16)]
            [System.Runtime.CompilerServices.NativeCppClass]
            internal struct VariantAltCell
            {
                [System.Runtime.InteropServices.FieldOffset(0)]
                private long storage;

                [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
                [System.Runtime.CompilerServices.NativeCppClass]
                internal struct VariantAltCellInner
                {
                    private long storage;
                };
            };
        };
    };

    /// <summary>
    /// The third copy of the same 24-byte explicit union shape inside tagVARIANT.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size = 24)]
    [System.Runtime.CompilerServices.UnsafeValueType]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct VariantThirdUnion
    {
        [System.Runtime.InteropServices.FieldOffset(0)]
        private long storage;

        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
        [System.Runtime.CompilerServices.NativeCppClass]
        internal struct VariantThirdBlock
        {
            private long storage;

            [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size = 16)]
            [System.Runtime.CompilerServices.NativeCppClass]
            internal struct VariantThirdCell
            {
                [System.Runtime.InteropServices.FieldOffset(0)]
                private long storage;

                [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
                [System.Runtime.CompilerServices.NativeCppClass]
                internal struct VariantThirdCellInner
                {
                    private long storage;
                };
            };
        };
    };
};

/// <summary>
/// 16 bytes with an 8-byte long field, the same size as _timespec64.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.CompilerServices.UnsafeValueType]
internal struct timespec
{
    private long storage;
};

/// <summary>
/// 36 bytes over an int field, nine 4-byte slots.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 36)]
[System.Runtime.CompilerServices.UnsafeValueType]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct tm
{
    private int storage;
};

/// <summary>
/// 24 bytes, three 8-byte slots, only the first of which is named.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
[System.Runtime.CompilerServices.UnsafeValueType]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct type_info
{
    private long storage;
};

namespace Localization
{
    /// <summary>
    /// 8 bytes filled entirely by the long field, so the size adds no unnamed bytes.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct LanguageSupport
    {
        private long storage;
    };

    /// <summary>
    /// Same 8-byte shape as LanguageSupport but a separate type.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct Progress
    {
        private long storage;
    };
};


namespace dbcore
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The only struct here sized exactly by a 4-byte int, with neither unnamed bytes nor 8-byte
    /// alignment.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct AppInfo
    {
        private int storage;
    };

    /// <summary>
    /// 168 bytes = 21 × 8, the same size as DBColumn below; the two still need a cast to stand in
    /// for each other.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 168)]
    [NativeCppClass]
    [UnsafeValueType]
    internal struct ColumnDesc
    {
        private long storage;
    };

    /// <summary>
    /// 32 bytes, four 8-byte slots.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    [NativeCppClass]
    internal struct DBAttributeBase
    {
        private long storage;
    };

    /// <summary>
    /// 96 bytes = 12 × 8 as one opaque block.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 96)]
    [NativeCppClass]
    [UnsafeValueType]
    internal struct DBCache
    {
        private long storage;
    };

    /// <summary>
    /// 16 bytes, two 8-byte slots.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct DBClause
    {
        private long storage;
    };

    /// <summary>
    /// Also 168 bytes, matching ColumnDesc.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 168)]
    [UnsafeValueType]
    [NativeCppClass]
    internal struct DBColumn
    {
        private long storage;
    };

    /// <summary>
    /// 24 bytes with 8-byte alignment.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct DBEntity
    {
        private long storage;
    };

    /// <summary>
    /// Public, unlike the query structs around it, so code outside the assembly can name this type;
    /// its layout is 72 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 72)]
    [UnsafeValueType]
    [NativeCppClass]
    public struct DBEntityFavoriteAlias
    {
        private long storage;
    };

    /// <summary>
    /// 152 bytes, the size shared by several of the select-query structs here; DBPathSelectQuery
    /// (208) and DBImgSelectQuery (432) differ.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 152)]
    [NativeCppClass]
    [UnsafeValueType]
    internal struct DBEntityFavoriteAliasSelectQuery
    {
        private long storage;
    };

    /// <summary>
    /// Another 152-byte select-query layout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 152)]
    [UnsafeValueType]
    [NativeCppClass]
    internal struct DBEntitySelectQuery
    {
        private long storage;
    };

    /// <summary>
    /// Despite the name, this is a struct and not derived from System.Exception, so managed code
    /// cannot throw or catch it; it is a 64-byte opaque block.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 64)]
    [UnsafeValueType]
    [NativeCppClass]
    public struct DBException
    {
        private long storage;
    };

    /// <summary>
    /// 328 bytes = 41 × 8, one of the largest layouts in this namespace.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 328)]
    [NativeCppClass]
    [UnsafeValueType]
    public struct DBExivImgAttrib
    {
        private long storage;
    };

    /// <summary>
    /// 152 bytes like the other plain select-query structs.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 152)]
    [NativeCppClass]
    [UnsafeValueType]
    internal struct DBExivImgAttribSelectQuery
    {
        private long storage;
    };

    /// <summary>
    /// Public 64-byte layout, the same size as DBException and DBPath.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 64)]
    [UnsafeValueType]
    [NativeCppClass]
    public struct DBFilter
    {
        private long storage;
    };

    /// <summary>
    /// 72 bytes, 8 more than DBFilter.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 72)]
    [UnsafeValueType]
    [NativeCppClass]
    internal struct DBFilterAttrib
    {
        private long storage;
    };

    /// <summary>
    /// 144 bytes = 18 × 8, public so callers outside the assembly can name it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 144)]
    [UnsafeValueType]
    [NativeCppClass]
    public struct DBImage
    {
        private long storage;
    };

    /// <summary>
    /// 200 bytes = 25 × 8.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 200)]
    [NativeCppClass]
    [UnsafeValueType]
    public struct DBImgHistoryState
    {
        private long storage;
    };

    /// <summary>
    /// 432 bytes = 54 × 8, the largest layout in this file.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 432)]
    [NativeCppClass]
    [UnsafeValueType]
    public struct DBImgSelectQuery
    {
        private long storage;
    };

    /// <summary>
    /// 32 bytes, two thirds of which are unnamed.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    [NativeCppClass]
    internal struct DBInvalidVerExp
    {
        private long storage;
    };

    /// <summary>
    /// 64 bytes, public.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 64)]
    [UnsafeValueType]
    [NativeCppClass]
    public struct DBPath
    {
        private long storage;
    };

    /// <summary>
    /// 208 bytes, 56 more than the 152-byte select queries.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 208)]
    [UnsafeValueType]
    [NativeCppClass]
    internal struct DBPathSelectQuery
    {
        private long storage;
    };

    /// <summary>
    /// 152 bytes, the same as the select-query structs, though a separate public type.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 152)]
    [NativeCppClass]
    [UnsafeValueType]
    public struct DBPreview
    {
        private long storage;
    };

    /// <summary>
    /// 48 bytes, public.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 48)]
    [NativeCppClass]
    [UnsafeValueType]
    public struct DBReactor
    {
        private long storage;
    };

    /// <summary>
    /// 72 bytes, the same as DBRefFolderAttrib and DBRefFolderNode; all three stay distinct types.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 72)]
    [NativeCppClass]
    [UnsafeValueType]
    public struct DBRefFolder
    {
        private long storage;
    };

    /// <summary>
    /// Internal 72-byte layout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 72)]
    [UnsafeValueType]
    [NativeCppClass]
    internal struct DBRefFolderAttrib
    {
        private long storage;
    };

    /// <summary>
    /// Public 72-byte layout, without the UnsafeValueType marking the other two 72-byte folder
    /// types carry.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 72)]
    [NativeCppClass]
    public struct DBRefFolderNode
    {
        private long storage;
    };

    /// <summary>
    /// Only 16 bytes, two 8-byte slots.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    public struct DBRefFolderTree
    {
        private long storage;
    };

    /// <summary>
    /// 56 bytes = 7 × 8.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 56)]
    [NativeCppClass]
    [UnsafeValueType]
    public struct DBResource
    {
        private long storage;
    };

    /// <summary>
    /// 152 bytes, public.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 152)]
    [NativeCppClass]
    [UnsafeValueType]
    public struct DBSmartFilter
    {
        private long storage;
    };

    /// <summary>
    /// 64 bytes, internal.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 64)]
    [NativeCppClass]
    [UnsafeValueType]
    internal struct DBSmartFilterAttrib
    {
        private long storage;
    };

    /// <summary>
    /// 160 bytes = 20 × 8.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 160)]
    [NativeCppClass]
    [UnsafeValueType]
    internal struct DBTable
    {
        private long storage;
    };

    /// <summary>
    /// 56 bytes, the same as DBResource.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 56)]
    [UnsafeValueType]
    [NativeCppClass]
    internal struct DBTag
    {
        private long storage;
    };

    /// <summary>
    /// 40 bytes, five 8-byte slots.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    internal struct DBStateBlock
    {
        private long storage;
    };

    /// <summary>
    /// 112 bytes = 14 × 8, public.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 112)]
    [NativeCppClass]
    [UnsafeValueType]
    public struct DBUserImgAttrib
    {
        private long storage;
    };

    /// <summary>
    /// 152 bytes like the other select-query structs.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 152)]
    [UnsafeValueType]
    [NativeCppClass]
    internal struct DBUserImgAttribSelectQuery
    {
        private long storage;
    };

    /// <summary>
    /// 88 bytes = 11 × 8.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 88)]
    [NativeCppClass]
    [UnsafeValueType]
    public struct DBVolume
    {
        private long storage;
    };

    /// <summary>
    /// 152 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 152)]
    [NativeCppClass]
    [UnsafeValueType]
    internal struct DBVolumeSelectQuery
    {
        private long storage;
    };

    /// <summary>
    /// 40 bytes, the same as QBase below.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    internal struct QueryBuffer
    {
        private long storage;
    };

    /// <summary>
    /// 40 bytes with UnsafeValueType, unlike the equally sized QueryBuffer.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [UnsafeValueType]
    [NativeCppClass]
    internal struct QBase
    {
        private long storage;
    };

    /// <summary>
    /// 24 bytes, three 8-byte slots.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct token_node
    {
        private long storage;
    };

    /// <summary>
    /// Public because IAttributeValue, a public interface, hands it across.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    public struct TVariant
    {
        /// <summary>
        /// Only 8 of TVariant's 16 bytes are named; callers hand it around by pointer, as
        /// IAttributeValue's method shows.
        /// </summary>
        private long storage;
    };

    /// <summary>
    /// The kind of entity a favourite alias stands for. Its values match DBEntityType's.
    /// </summary>
    internal enum EntityType
    {
        /// <summary>
        /// Each value is written out, so reordering or inserting members leaves the numbers
        /// unchanged.
        /// </summary>
        Filter = 0,
        SmartFilter = 1,
        RefFolder = 2
    };

    /// <summary>
    /// Has no members: any value comes from casting an integer, and default(rel_operator) is 0
    /// although no name maps to it.
    /// </summary>
    internal enum rel_operator
    {
    };

    /// <summary>
    /// Also empty, so its values exist only as cast integers.
    /// </summary>
    internal enum EOpenResult
    {
    };

    /// <summary>
    /// Empty as well; ToString on any of its values prints the plain number.
    /// </summary>
    internal enum ApplicationID
    {
    };
};

namespace std
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Layouts of the C++ standard library types that the native entry points take. The records are
    /// shared pointers: the object pointer first, then a pointer to its use count. The managed side
    /// passes all of these by pointer only. A record is public where a handle's public GetPointer
    /// returns it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Record02
    {
        private long storage;
    };

    /// <summary>
    /// Same 16-byte shape as Record02 but its own type, so a pointer to one record does not convert
    /// to another without a cast.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Record04
    {
        private long storage;
    };

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Record06
    {
        private long storage;
    };

    /// <summary>
    /// Public 16-byte record.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    public struct Record07
    {
        private long storage;
    };

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    public struct Record09
    {
        private long storage;
    };

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    public struct Record11
    {
        private long storage;
    };

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    public struct Record12
    {
        private long storage;
    };

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    public struct Record13
    {
        private long storage;
    };

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    public struct Record14
    {
        private long storage;
    };

    /// <summary>
    /// Internal 16-byte record.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Record15
    {
        private long storage;
    };

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    public struct Record16
    {
        private long storage;
    };

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    public struct Record18
    {
        private long storage;
    };

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Record20
    {
        private long storage;
    };

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Record21
    {
        private long storage;
    };

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Record22
    {
        private long storage;
    };

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    public struct Record23
    {
        private long storage;
    };

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    public struct Record26
    {
        private long storage;
    };

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    public struct Record28
    {
        private long storage;
    };

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Record29
    {
        private long storage;
    };

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Record32
    {
        private long storage;
    };

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Record37
    {
        private long storage;
    };

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Record46
    {
        private long storage;
    };

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Record48
    {
        private long storage;
    };

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Record49
    {
        private long storage;
    };

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Record50
    {
        private long storage;
    };

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Record51
    {
        private long storage;
    };

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Record52
    {
        private long storage;
    };

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Record53
    {
        private long storage;
    };

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Record54
    {
        private long storage;
    };

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Record55
    {
        private long storage;
    };

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Record56
    {
        private long storage;
    };

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Record57
    {
        private long storage;
    };

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Record58
    {
        private long storage;
    };

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Record59
    {
        private long storage;
    };

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Record61
    {
        private long storage;
    };

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Record62
    {
        private long storage;
    };

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Record63
    {
        private long storage;
    };

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Record64
    {
        private long storage;
    };

    /// <summary>
    /// 32 bytes, twice the size of the records above.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    [NativeCppClass]
    internal struct Element
    {
        private long storage;
    };

    /// <summary>
    /// 16 bytes, two 8-byte slots.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct StringView
    {
        private long storage;
    };

    /// <summary>
    /// 32 bytes, double StringView.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    [NativeCppClass]
    internal struct StringBuffer
    {
        private long storage;
    };

    /// <summary>
    /// 16 bytes, the same shape as the shared-pointer records.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct StreamBuffer
    {
        private long storage;
    };

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct KeyBlock
    {
        private long storage;
    };

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct FolderKey
    {
        private long storage;
    };

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct FormatHandle
    {
        private long storage;
    };

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct PathHandle
    {
        private long storage;
    };

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct MappingList
    {
        private long storage;
    };

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct OwnerHandle
    {
        private long storage;
    };

    /// <summary>
    /// 16 bytes, two 8-byte slots.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct _Locinfo
    {
        private long storage;
    };

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct _Ref_count_base
    {
        private long storage;
    };

    /// <summary>
    /// Its nested types are declarations only and add no storage, so the struct stays 16 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct locale
    {
        private long storage;

        [StructLayout(LayoutKind.Sequential, Size = 16)]
        [NativeCppClass]
        internal struct _Locimp
        {
            private long storage;
        };

        [StructLayout(LayoutKind.Sequential, Size = 16)]
        [NativeCppClass]
        internal struct facet
        {
            private long storage;
        };

        /// <summary>
        /// 8 bytes filled by the long field, half the size of the types declared beside it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        [NativeCppClass]
        internal struct id
        {
            private long storage;
        };
    };
};

namespace DBCoreWinWrapper
{
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.IO;

    /// <summary>
    /// A plain mutable struct: assigning it copies every field, so changes to a copy do not reach
    /// the original, and default(AddNewImageArgs) has zero numbers and null strings.
    /// </summary>
    public struct AddNewImageArgs
    {
        /// <summary>
        /// A long, so sizes past int.MaxValue (2,147,483,647) fit.
        /// </summary>
        public long FileSize;
        public string FileName;
        public DBRefFolderWrapper ParentFolder;
        public DBPathWrapper PathModel;
        /// <summary>
        /// Width and Height are int, not long like FileSize.
        /// </summary>
        public int Width;
        public int Height;
        public long UnixImportDate;
        public long CreationDate;
        /// <summary>
        /// An int, unlike the long date fields beside it.
        /// </summary>
        public int ImportIndex;
        public string DocumentImageFileName;
        public DBExivImgAttribWrapper ExivAttributes;
    };

    /// <summary>
    /// Values 0–2; default(ClauseAttributesEnum) is UserAttributes.
    /// </summary>
    public enum ClauseAttributesEnum
    {
        UserAttributes = 0,
        ExivAttributes = 1,
        DBImage = 2
    };

    /// <summary>
    /// Fourteen consecutive values 0–13, so a zero-filled field reads as Root.
    /// </summary>
    public enum DefaultSmartFiltersEnum
    {
        Root = 0,
        AllPhotos = 1,
        Trash = 2,
        Picked = 3,
        Rejected = 4,
        RecentAdded = 5,
        RecentEdits = 6,
        Rated = 7,
        Unflagged = 8,
        OpenedImages = 9,
        OnThisDay = 10,
        LostEdits = 11,
        Search = 12,
        Tutorial = 13
    };

    /// <summary>
    /// Twenty-four consecutive values 0–23, with the names kept exactly as written.
    /// </summary>
    public enum ExivAttributeColumnNameEnum
    {
        IsoSpeed = 0,
        ShutterSpeed = 1,
        Number = 2,
        FocalLength = 3,
        FocalLength35mm = 4,
        EV = 5,
        MinFocalLength = 6,
        MaxFocalLength = 7,
        MinShutter = 8,
        MaxShutter = 9,
        Aperture = 10,
        FocusDistance = 11,
        BitsPerSample = 12,
        WhiteBalance = 13,
        WiteBalanceIndex = 14,
        LightSource = 15,
        MeteringMode = 16,
        CameraMaker = 17,
        CameraName = 18,
        CameraModel = 19,
        LensMaker = 20,
        LensPrettyName = 21,
        DateTime = 22,
        ExivVersion = 23
    };

    /// <summary>
    /// ItemType is the managed type of Value, while GetTVariantValue hands the same value over in
    /// native form.
    /// </summary>
    public interface IAttributeValue<ItemType>
    {
        /// <summary>
        /// Read-only through the interface, so the column cannot be changed through it.
        /// </summary>
        UserAttributeColumnNameEnum ColumnName { get; }
        ItemType Value { get; set; }

        /// <summary>
        /// Fills the native variant that variant points to and returns a pointer. The caller owns
        /// variant and must keep it valid for as long as the result is used.
        /// </summary>
        unsafe dbcore.TVariant* GetTVariantValue(dbcore.TVariant* variant);
    };

    /// <summary>
    /// Holds a state's values as managed properties; unlike IDBImageStateWrapper it has no Id and
    /// exposes ResourcesNames.
    /// </summary>
    public interface IDBImageStateData
    {
        string Guid { get; set; }
        string Name { get; set; }
        string Data { get; set; }
        string Hash { get; set; }

        /// <summary>
        /// MarshalAs(U1) marshals the bool as one byte instead of the default 4-byte Win32 BOOL, on
        /// both the getter's return and the setter's argument.
        /// </summary>
        bool IsOriginal
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
            [param: MarshalAs(UnmanagedType.U1)]
            set;
        }
        string CropInfo { get; set; }
        long ImageOrientation { get; set; }
        /// <summary>
        /// The setter takes a whole List, and the getter returns a List the caller can modify.
        /// </summary>
        List<OSPath> ResourcesNames { get; set; }

    };

    /// <summary>
    /// Adds an Id and a way to reach the native history state on top of the string and number
    /// fields.
    /// </summary>
    public interface IDBImageStateWrapper
    {
        long Id { get; set; }
        string Name { get; set; }
        string Guid { get; set; }
        string Data { get; set; }
        string CropInfo { get; set; }
        long ImageOrientation { get; set; }
        string Hash { get; set; }

        /// <summary>
        /// Marshaled as a single byte in both directions, as in IDBImageStateData.
        /// </summary>
        bool IsOriginal
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
            [param: MarshalAs(UnmanagedType.U1)]
            set;
        }

        /// <summary>
        /// historyState is passed by ref so the implementation can write the native handle back into
        /// the caller's variable.
        /// </summary>
        void GetImageHistoryState(ref ImageHistoryHandle historyState);
    };

    /// <summary>
    /// Exposes an image's fields as properties, with user and Exiv attributes reached through their
    /// own wrapper types.
    /// </summary>
    public interface IDBImageWrapper
    {
        string Guid { get; set; }
        string FileName { get; set; }
        int Width { get; set; }
        int Height { get; set; }
        long FileSize { get; set; }
        int ImportIndex { get; set; }
        long ImportDate { get; set; }
        long ModificationDate { get; set; }
        long CreationDate { get; set; }
        /// <summary>
        /// User attributes come through the IDBUserImgAttribWrapper interface, while ExivAttributes
        /// is a concrete wrapper type.
        /// </summary>
        IDBUserImgAttribWrapper UserAttributes { get; set; }
        DBExivImgAttribWrapper ExivAttributes { get; set; }
        /// <summary>
        /// Id and PathId are long, in line with the other long-typed identifiers in these
        /// interfaces.
        /// </summary>
        long Id { get; set; }
        long PathId { get; set; }

        /// <summary>
        /// This writes the native image handle into dbImage. Only use it while the wrapper that
        /// produced it is still alive.
        /// </summary>
        void GetDBImagePtr(ref ImageHandle dbImage);
    };

    /// <summary>
    /// The bool accessors list set before get; C# accepts either order and the single-byte
    /// marshaling holds for both.
    /// </summary>
    public interface IDBUserImgAttribWrapper
    {
        bool Trash
        {
            [param: MarshalAs(UnmanagedType.U1)]
            set;
            [return: MarshalAs(UnmanagedType.U1)]
            get;
        }
        /// <summary>
        /// Marker, Color, Rating and TutorialId are plain ints with no range stated here.
        /// </summary>
        int Marker { set; get; }
        int Color { set; get; }
        int Rating { set; get; }
        long EditDate { set; get; }
        long TrashedDate { set; get; }
        bool Opened
        {
            [param: MarshalAs(UnmanagedType.U1)]
            set;
            [return: MarshalAs(UnmanagedType.U1)]
            get;
        }
        bool IsLost
        {
            [param: MarshalAs(UnmanagedType.U1)]
            set;
            [return: MarshalAs(UnmanagedType.U1)]
            get;
        }
        int TutorialId { set; get; }
        /// <summary>
        /// Read-only through the interface: no setter is declared, so callers cannot reassign the
        /// owning image.
        /// </summary>
        long ImageId { get; }
        string OriginalPath { get; set; }

        /// <summary>
        /// Takes the handle by ref so the implementation can write the native attribute handle into
        /// the caller's variable.
        /// </summary>
        void GetDBAttribPtr(ref UserImgAttribHandle dbAttrib);
        /// <summary>
        /// The enum argument picks the user-attribute column that the returned clause is built for.
        /// </summary>
        DBClauseWrapper GetClause(UserAttributeColumnNameEnum columnName);
        /// <summary>
        /// Like GetClause, takes a column enum and returns a DBClauseWrapper; SelectMax below has
        /// the same signature.
        /// </summary>
        DBClauseWrapper SelectMin(UserAttributeColumnNameEnum columnNameEnum);
        DBClauseWrapper SelectMax(UserAttributeColumnNameEnum columnNameEnum);
    };

    /// <summary>
    /// Parent is settable while Children is read-only, so a tree can be walked down through
    /// Children and up through Parent.
    /// </summary>
    public interface IFolderTreeNode
    {
        IFolderTreeNode Parent { get; set; }
        string Name { get; }
        OSPath RelativePath { get; }
        DirectoryInfo Directory { get; }
        IEnumerable<IFolderTreeNode> Children { get; }
        /// <summary>
        /// A List, so callers can read the ids by index.
        /// </summary>
        List<long> ExistingFolderIds { get; }
        DBRefFolderWrapper RefFolder { get; set; }
        DBPathWrapper Path { get; set; }
        IEnumerable<ImageMetadata> Images { get; }

        /// <summary>
        /// Get and set are both marshaled as a single byte.
        /// </summary>
        bool IsInitialized
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
            [param: MarshalAs(UnmanagedType.U1)]
            set;
        }
    };

    /// <summary>
    /// An image's metadata as a folder tree node lists it.
    /// </summary>
    public class ImageMetadata
    {
    };

    /// <summary>
    /// Values 0–2; default(NormalizeTableType) is FavoriteAliasesTable.
    /// </summary>
    public enum NormalizeTableType
    {
        FavoriteAliasesTable = 0,
        DBRefFoldersTable = 1,
        DBFilterTable = 2
    };

    /// <summary>
    /// default(OpenResultEnum) and any zero-filled field read as OK, not UNKNOWN (4).
    /// </summary>
    public enum OpenResultEnum
    {
        OK = 0,
        FAILED = 1,
        NEED_MERGE_MINOR = 2,
        NEED_MERGE_MAJOR = 3,
        UNKNOWN = 4,
        NEED_HIGHER_APP_VER = 5
    };

    /// <summary>
    /// Values 0–8, not in the order the matching IDBUserImgAttribWrapper properties are declared:
    /// TrashedDate is 6 although its property comes right after EditDate (4).
    /// </summary>
    public enum UserAttributeColumnNameEnum
    {
        Trash = 0,
        Marker = 1,
        Color = 2,
        Rating = 3,
        EditDate = 4,
        Opened = 5,
        TrashedDate = 6,
        Lost = 7,
        Tutorial = 8
    };

};
