// Stand-in for the native database core. The Windows build runs that core inside its own image
// (src/NativeMethods.cs lists its entry points); it cannot be had here, so this small managed
// replacement does the work that the wrappers call on it. A native object is a managed object
// behind a GCHandle, its pointer the handle's value; each record is a shared pointer to it in
// unmanaged memory.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;
using DBCoreWinWrapper;

internal static unsafe class NativeBridge
{
    /// <summary>
    /// The native image select query. It is also an entity select query, as Where is handed it.
    /// </summary>
    internal class EntitySelectQuery
    {
        internal Clause WhereClause;
    }

    internal sealed class ImgSelectQuery : EntitySelectQuery
    {
        internal int? FilterId;
        internal readonly List<object> Folders = new List<object>();
        internal readonly List<object> Paths = new List<object>();
        internal readonly List<Clause> UserJoins = new List<Clause>();
        internal readonly List<Clause> ExivJoins = new List<Clause>();
        internal bool? Trash;
        internal int? Rating;
        internal int? ImageId;
    }

    /// <summary>
    /// Selects one user-attribute column of an attribute object, or its MIN or MAX when Aggregate
    /// names one.
    /// </summary>
    internal sealed class Clause
    {
        internal object Attribute;
        internal UserAttributeColumnNameEnum Column;
        internal string Aggregate;
    }

    internal sealed class FavoriteAlias
    {
        internal dbcore.EntityType EntityType;
    }

    internal static object Target(void* native) => GCHandle.FromIntPtr((IntPtr)native).Target;

    /// <summary>
    /// A new record of a new object: the object pointer, then a pointer to the use count that all
    /// records of the object share.
    /// </summary>
    internal static void* MakeShared(object native)
    {
        long* count = (long*)NativeMemory.Alloc(sizeof(long));
        *count = 1;
        void** record = (void**)NativeMemory.Alloc(16);
        record[0] = (void*)GCHandle.ToIntPtr(GCHandle.Alloc(native));
        record[1] = count;
        return record;
    }

    internal static void* Make() => MakeShared(new object());

    internal static void* MakeImgSelectQuery() => MakeShared(new ImgSelectQuery());

    internal static void* MakeFavoriteAlias(dbcore.EntityType entityType) =>
        MakeShared(new FavoriteAlias { EntityType = entityType });

    internal static void* SelectUserAttribute(dbcore.DBUserImgAttrib* attrib, UserAttributeColumnNameEnum column, string aggregate) =>
        MakeShared(new Clause { Attribute = Target(attrib), Column = column, Aggregate = aggregate });

    internal static void* CopyShared(void* from)
    {
        void** source = (void**)from;
        Interlocked.Increment(ref *(long*)source[1]);
        void** record = (void**)NativeMemory.Alloc(16);
        record[0] = source[0];
        record[1] = source[1];
        return record;
    }

    /// <summary>
    /// Lets go of the object; the last record to do so frees it. An empty record stays empty, and
    /// a disposed handle, which hands no record, changes nothing.
    /// </summary>
    internal static void ResetShared(void* from)
    {
        void** record = (void**)from;
        if (record == null || record[0] == null)
        {
            return;
        }
        if (Interlocked.Decrement(ref *(long*)record[1]) == 0)
        {
            GCHandle.FromIntPtr((IntPtr)record[0]).Free();
            NativeMemory.Free(record[1]);
        }
        record[0] = null;
        record[1] = null;
    }

    internal static void DeleteShared(void* record)
    {
        ResetShared(record);
        NativeMemory.Free(record);
    }

    internal static void ResetExivImgAttrib(std.Record07* record) => ResetShared(record);
    internal static void ResetFilter(std.Record09* record) => ResetShared(record);
    internal static void ResetImage(std.Record11* record) => ResetShared(record);
    internal static void ResetImgHistoryState(std.Record12* record) => ResetShared(record);
    internal static void ResetImgSelectQuery(std.Record13* record) => ResetShared(record);
    internal static void ResetPath(std.Record14* record) => ResetShared(record);
    internal static void ResetPreview(std.Record16* record) => ResetShared(record);
    internal static void ResetRefFolder(std.Record18* record) => ResetShared(record);
    internal static void ResetRefFolderNode(std.Record20* record) => ResetShared(record);
    internal static void ResetRefFolderTree(std.Record21* record) => ResetShared(record);
    internal static void ResetSmartFilter(std.Record23* record) => ResetShared(record);
    internal static void ResetUserImgAttrib(std.Record26* record) => ResetShared(record);
    internal static void ResetVolume(std.Record28* record) => ResetShared(record);

    internal static dbcore.EntityType GetEntityType(dbcore.DBEntityFavoriteAlias* alias) =>
        ((FavoriteAlias)Target(alias)).EntityType;

    static ImgSelectQuery Query(dbcore.DBImgSelectQuery* query) => (ImgSelectQuery)Target(query);

    static object ObjectOf(void* record) => Target(*(void**)record);

    internal static void FilterQuery(dbcore.DBImgSelectQuery* query, int filterId) => Query(query).FilterId = filterId;

    internal static void RefFolderQuery(dbcore.DBImgSelectQuery* query, std.Record18* folder) => Query(query).Folders.Add(ObjectOf(folder));

    internal static void JoinUserAttribute(dbcore.DBImgSelectQuery* query, dbcore.DBClause* clause) => Query(query).UserJoins.Add((Clause)Target(clause));

    internal static void JoinExivAttribute(dbcore.DBImgSelectQuery* query, dbcore.DBClause* clause) => Query(query).ExivJoins.Add((Clause)Target(clause));

    internal static void Where(dbcore.DBEntitySelectQuery* query, dbcore.DBClause* clause) =>
        ((EntitySelectQuery)Target(query)).WhereClause = (Clause)Target(clause);

    internal static void TrashQuery(dbcore.DBImgSelectQuery* query, bool state) => Query(query).Trash = state;

    internal static void RatingQuery(dbcore.DBImgSelectQuery* query, int rating) => Query(query).Rating = rating;

    internal static void ImageIdQuery(dbcore.DBImgSelectQuery* query, int id) => Query(query).ImageId = id;

    internal static void PathQuery(dbcore.DBImgSelectQuery* query, std.Record14* path) => Query(query).Paths.Add(ObjectOf(path));
}
