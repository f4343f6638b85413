using System;

namespace DBCoreWinWrapper
{
    internal sealed class ClauseHandle : IDisposable
    {
        /// <summary>
        /// Points to a native record whose first field holds the clause object pointer.
        /// </summary>
        private unsafe void* pPtr;

        internal unsafe ClauseHandle(void* record)
        {
            pPtr = record;
        }

        ~ClauseHandle()
        {
            Dispose(false);
        }

        public unsafe dbcore.DBClause* get()
        {
            // Valid only while this handle has not been disposed.
            dbcore.DBClause* result = *(dbcore.DBClause**)pPtr;
            GC.KeepAlive(this);
            return result;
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
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Owns one native clause, as the user attribute's clause builders make it; an image query
    /// takes it as a join or a where clause.
    /// </summary>
    public class DBClauseWrapper : IDisposable
    {
        internal readonly ClauseHandle _clause;

        internal unsafe DBClauseWrapper(void* clause)
        {
            _clause = new ClauseHandle(clause);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                _clause.Dispose();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
