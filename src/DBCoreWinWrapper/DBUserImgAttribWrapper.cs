using System;

namespace DBCoreWinWrapper
{
    public sealed partial class UserImgAttribHandle : System.IDisposable
    {
        /// <summary>
        /// Points to a native record whose first field holds the user attribute object pointer.
        /// </summary>
        private unsafe std.Record26* pPtr;

        public unsafe dbcore.DBUserImgAttrib* op_MemberSelection()
        {
            // Valid only while this handle has not been disposed.
            dbcore.DBUserImgAttrib* result = *(dbcore.DBUserImgAttrib**)pPtr;
            GC.KeepAlive(this);
            return result;
        }

        public unsafe std.Record26* GetPointer() => pPtr;

        /// <summary>
        /// Explicit disposal destroys the native record; the finalizer path finalizes it instead.
        /// </summary>
        protected void Dispose(bool disposing)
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

        void ReleaseAttrib()
        {
            _dbAttrib.reset();
        }

        public virtual void GetDBAttribPtr(ref UserImgAttribHandle dbAttrib)
        {
            try
            {
                // The caller receives a new handle built from this one and must dispose it
                // separately.
                dbAttrib = new UserImgAttribHandle(_dbAttrib);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Each explicit interface member forwards to a public virtual method, so a subclass or
        /// test double can override what the interface returns.
        /// </summary>
        DBClauseWrapper IDBUserImgAttribWrapper.GetClause(UserAttributeColumnNameEnum columnName)
        {
            return InterfaceGetClause(columnName);
        }

        public virtual DBClauseWrapper InterfaceGetClause(UserAttributeColumnNameEnum columnName)
        {
            return GetClause(columnName);
        }

        DBClauseWrapper IDBUserImgAttribWrapper.SelectMin(UserAttributeColumnNameEnum columnNameEnum)
        {
            return InterfaceSelectMin(columnNameEnum);
        }

        public virtual DBClauseWrapper InterfaceSelectMin(UserAttributeColumnNameEnum columnNameEnum)
        {
            return SelectMin(columnNameEnum);
        }

        DBClauseWrapper IDBUserImgAttribWrapper.SelectMax(UserAttributeColumnNameEnum columnNameEnum)
        {
            return InterfaceSelectMax(columnNameEnum);
        }

        public virtual DBClauseWrapper InterfaceSelectMax(UserAttributeColumnNameEnum columnNameEnum)
        {
            return SelectMax(columnNameEnum);
        }

        /// <summary>
        /// Releases the attribute and then disposes the handle; the finally block runs the disposal
        /// even if the release throws.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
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
