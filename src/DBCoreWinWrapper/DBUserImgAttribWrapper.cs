/*
 * Wraps a native user image attribute record and builds query clauses from it. UserImgAttribHandle
 * owns the record, reads the dbcore.DBUserImgAttrib object from its first field and frees the
 * record on Dispose or in its finalizer. Its copy constructor shares the object through a second
 * record. DBUserImgAttribWrapper keeps managed attribute fields beside the handle. Calls through
 * IDBUserImgAttribWrapper pass to the virtual Interface methods and then to the public GetClause,
 * SelectMin and SelectMax. Those three all end in one native select call, with no aggregate or
 * with "MIN" or "MAX".
 */
using System;

namespace DBCoreWinWrapper
{
    public sealed partial class UserImgAttribHandle : System.IDisposable
    {
        /// <summary>
        /// Record whose first field points to a dbcore.DBUserImgAttrib; set to null once freed.
        /// </summary>
        private unsafe std.Record26* pPtr;

        internal unsafe UserImgAttribHandle(std.Record26* record)
        {
            pPtr = record;
        }

        /// <summary>
        /// A new record that shares the object of the given handle.
        /// </summary>
        internal unsafe UserImgAttribHandle(UserImgAttribHandle other)
        {
            // CopyShared returns a separate record for the same object, which is freed on its own.
            // KeepAlive keeps other alive until its record has been read.
            pPtr = (std.Record26*)NativeBridge.CopyShared(other.pPtr);
            GC.KeepAlive(other);
        }

        ~UserImgAttribHandle()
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

        public unsafe dbcore.DBUserImgAttrib* op_MemberSelection()
        {
            // KeepAlive after the read keeps the finalizer from freeing the record while it is
            // being read.
            dbcore.DBUserImgAttrib* result = *(dbcore.DBUserImgAttrib**)pPtr;
            GC.KeepAlive(this);
            return result;
        }

        public unsafe std.Record26* GetPointer() => pPtr;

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
            // Suppressing the finalizer stops a second free of the record.
            GC.SuppressFinalize(this);
        }

        public unsafe void reset()
        {
            NativeBridge.ResetUserImgAttrib(pPtr);
            GC.KeepAlive(this);
        }
    }
    public partial class DBUserImgAttribWrapper : IDBUserImgAttribWrapper, IDisposable
    {
        private readonly UserImgAttribHandle _dbAttrib;

        public unsafe DBUserImgAttribWrapper(long imageId)
        {
            // The handle takes ownership of the record made here.
            _dbAttrib = new UserImgAttribHandle((std.Record26*)NativeBridge.Make());
            // ImageId has no setter, so this constructor is the only place it is given a value.
            ImageId = imageId;
        }

        void ReleaseAttrib()
        {
            _dbAttrib.reset();
        }

        /// <summary>
        /// These properties live only in managed memory; nothing here copies them to the native
        /// attribute record.
        /// </summary>
        public virtual bool Trash { get; set; }
        public virtual int Marker { get; set; }
        public virtual int Color { get; set; }
        public virtual int Rating { get; set; }
        public virtual long EditDate { get; set; }
        public virtual long TrashedDate { get; set; }
        public virtual bool Opened { get; set; }
        public virtual bool IsLost { get; set; }
        public virtual int TutorialId { get; set; }
        public virtual long ImageId { get; }
        public virtual string OriginalPath { get; set; }

        public virtual void GetDBAttribPtr(ref UserImgAttribHandle dbAttrib)
        {
            // Overwrites the caller's variable with a new handle that shares this object. The
            // caller owns and must dispose it, and any handle held there before is not disposed.
            dbAttrib = new UserImgAttribHandle(_dbAttrib);
        }

        DBClauseWrapper IDBUserImgAttribWrapper.GetClause(UserAttributeColumnNameEnum columnName)
        {
            // Explicit interface calls go through the virtual InterfaceGetClause, so a subclass
            // can change what interface callers get while GetClause itself stays the same.
            return InterfaceGetClause(columnName);
        }

        public virtual DBClauseWrapper InterfaceGetClause(UserAttributeColumnNameEnum columnName)
        {
            // The base behaviour is a clause for the plain column, with no aggregate.
            return GetClause(columnName);
        }

        DBClauseWrapper IDBUserImgAttribWrapper.SelectMin(UserAttributeColumnNameEnum columnNameEnum)
        {
            return InterfaceSelectMin(columnNameEnum);
        }

        public virtual DBClauseWrapper InterfaceSelectMin(UserAttributeColumnNameEnum columnNameEnum)
        {
            // By default this is the "MIN" aggregate of the column.
            return SelectMin(columnNameEnum);
        }

        DBClauseWrapper IDBUserImgAttribWrapper.SelectMax(UserAttributeColumnNameEnum columnNameEnum)
        {
            return InterfaceSelectMax(columnNameEnum);
        }

        public virtual DBClauseWrapper InterfaceSelectMax(UserAttributeColumnNameEnum columnNameEnum)
        {
            // By default this is the "MAX" aggregate of the column.
            return SelectMax(columnNameEnum);
        }

        public DBClauseWrapper GetClause(UserAttributeColumnNameEnum columnName)
        {
            // A null aggregate asks for the bare column; SelectMin and SelectMax pass "MIN" and
            // "MAX" instead.
            return Select(columnName, null);
        }

        public DBClauseWrapper SelectMin(UserAttributeColumnNameEnum columnNameEnum)
        {
            return Select(columnNameEnum, "MIN");
        }

        public DBClauseWrapper SelectMax(UserAttributeColumnNameEnum columnNameEnum)
        {
            return Select(columnNameEnum, "MAX");
        }

        /// <summary>
        /// The native clause that selects the column of this attribute, or the named aggregate of it.
        /// </summary>
        unsafe DBClauseWrapper Select(UserAttributeColumnNameEnum columnName, string aggregate)
        {
            // The native result is wrapped in a new DBClauseWrapper that is returned to the
            // caller. KeepAlive keeps this wrapper, and so its handle, alive until the native call
            // returns.
            DBClauseWrapper clause = new DBClauseWrapper(NativeBridge.SelectUserAttribute(_dbAttrib.op_MemberSelection(), columnName, aggregate));
            GC.KeepAlive(this);
            return clause;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // The finally block frees the record even if ReleaseAttrib throws.
                    ReleaseAttrib();
                }
                finally
                {
                    _dbAttrib.Dispose();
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
