/*
 * Builds a native image select query by chaining calls on DBImageSelectWrapper. The wrapper gets a
 * query record from NativeBridge.MakeImgSelectQuery and keeps it in ImageSelectQueryHandle. Each
 * builder method reads the query object from the handle and passes it, with its own argument, to
 * one NativeBridge call. It then returns the same wrapper, so calls chain, as in new
 * DBImageSelectWrapper().Trash(false).Rating(3).Path(p), which makes three native calls on one
 * query. Dispose resets the handle and then frees its record.
 */
using System;
using System.Linq;

namespace DBCoreWinWrapper
{
    public sealed partial class ImageSelectQueryHandle : IDisposable
    {
        /// <summary>
        /// Record whose first field holds the dbcore.DBImgSelectQuery pointer; set to null once
        /// freed.
        /// </summary>
        private unsafe std.Record13* pPtr;

        internal unsafe ImageSelectQueryHandle(std.Record13* record)
        {
            pPtr = record;
        }

        ~ImageSelectQueryHandle()
        {
            Dispose(false);
        }

        /// <summary>
        /// Frees this record; the object goes when its last record lets go.
        /// </summary>
        private unsafe void DestroyNative()
        {
            NativeBridge.DeleteShared(pPtr);
            pPtr = null;
        }

        private void FinalizeNative() => DestroyNative();

        public unsafe dbcore.DBImgSelectQuery* op_MemberSelection()
        {
            // The object pointer sits in the record's first field. KeepAlive stops the finalizer
            // from freeing the record while it is being read.
            dbcore.DBImgSelectQuery* result = *(dbcore.DBImgSelectQuery**)pPtr;
            GC.KeepAlive(this);
            return result;
        }

        public unsafe void reset()
        {
            NativeBridge.ResetImgSelectQuery(pPtr);
            GC.KeepAlive(this);
        }

        private void Dispose(bool disposing)
        {
            if (disposing)
            {
                DestroyNative();
            }
            else
            {
                FinalizeNative();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // With finalization suppressed, a disposed handle does not free its record a second
            // time.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Hands out the record, which stays owned by this handle.
        /// </summary>
        public unsafe std.Record13* GetPointer() => pPtr;
    }

    public class DBImageSelectWrapper : IDisposable
    {
        /// <summary>
        /// Other code in the assembly reads this field to reach the native query.
        /// </summary>
        internal readonly ImageSelectQueryHandle DBQuery;

        public unsafe DBImageSelectWrapper()
        {
            DBQuery = new ImageSelectQueryHandle((std.Record13*)NativeBridge.MakeImgSelectQuery());
        }

        void ReleaseQuery()
        {
            DBQuery.reset();
        }

        public unsafe DBImageSelectWrapper Filter(int filterId)
        {
            // KeepAlive(this) keeps the wrapper, and through its field the handle, reachable until
            // the native call returns. Without it, the handle's finalizer could free the query
            // during the call.
            NativeBridge.FilterQuery(DBQuery.op_MemberSelection(), filterId);
            GC.KeepAlive(this);
            return this;
        }

        public unsafe DBImageSelectWrapper RefFolder(DBRefFolderWrapper folder)
        {
            // Passes the folder's record pointer from GetPointer, not the folder object that
            // op_MemberSelection would give.
            NativeBridge.RefFolderQuery(DBQuery.op_MemberSelection(), folder.refFolder.GetPointer());
            GC.KeepAlive(this);
            return this;
        }

        public unsafe DBImageSelectWrapper JoinUserAttribute(DBClauseWrapper clause)
        {
            // The clause's native pointer comes from its _clause.get().
            NativeBridge.JoinUserAttribute(DBQuery.op_MemberSelection(), clause._clause.get());
            GC.KeepAlive(this);
            return this;
        }

        public unsafe DBImageSelectWrapper JoinExivAttribute(DBClauseWrapper clause)
        {
            NativeBridge.JoinExivAttribute(DBQuery.op_MemberSelection(), clause._clause.get());
            GC.KeepAlive(this);
            return this;
        }

        public unsafe DBImageSelectWrapper Where(DBClauseWrapper clause)
        {
            // For this call the image query object is cast to dbcore.DBEntitySelectQuery*.
            NativeBridge.Where((dbcore.DBEntitySelectQuery*)DBQuery.op_MemberSelection(), clause._clause.get());
            GC.KeepAlive(this);
            return this;
        }

        public unsafe DBImageSelectWrapper Trash(bool state)
        {
            NativeBridge.TrashQuery(DBQuery.op_MemberSelection(), state);
            GC.KeepAlive(this);
            return this;
        }

        public unsafe DBImageSelectWrapper Rating(int rating)
        {
            NativeBridge.RatingQuery(DBQuery.op_MemberSelection(), rating);
            GC.KeepAlive(this);
            return this;
        }

        public unsafe DBImageSelectWrapper TargetImageId(int id)
        {
            NativeBridge.ImageIdQuery(DBQuery.op_MemberSelection(), id);
            GC.KeepAlive(this);
            return this;
        }

        public unsafe DBImageSelectWrapper Path(DBPathWrapper path)
        {
            // As with RefFolder, this passes the path's record pointer, not the path object.
            NativeBridge.PathQuery(DBQuery.op_MemberSelection(), path.path.GetPointer());
            GC.KeepAlive(this);
            return this;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // ReleaseQuery resets the handle; the finally block still frees the record if
                    // the reset throws.
                    ReleaseQuery();
                }
                finally
                {
                    DBQuery.Dispose();
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
