/*
 * Ties one native dbcore.DBFilter record to DBFilterWrapper, an entity of kind Filter that carries
 * a managed Id. FilterHandle owns the record. It reads the filter object from the record's first
 * field and frees the record on Dispose or in its finalizer. The wrapper makes the record through
 * NativeBridge.Make in its constructor. On Dispose it resets the handle and then disposes it, so
 * the record is freed last.
 */
using System;

namespace DBCoreWinWrapper
{
    public sealed partial class FilterHandle : System.IDisposable
    {
        /// <summary>
        /// Null after DestroyNative, so op_MemberSelection and reset need a handle that has not
        /// been disposed.
        /// </summary>
        private unsafe std.Record09* pPtr;

        internal unsafe FilterHandle(std.Record09* record)
        {
            pPtr = record;
        }

        ~FilterHandle()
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

        public unsafe dbcore.DBFilter* op_MemberSelection()
        {
            // KeepAlive keeps this handle reachable until the pointer has been read, so its
            // finalizer cannot free the record in the middle of the read.
            dbcore.DBFilter* result = *(dbcore.DBFilter**)pPtr;
            GC.KeepAlive(this);
            return result;
        }

        public unsafe void reset()
        {
            NativeBridge.ResetFilter(pPtr);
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
            // Suppressing the finalizer keeps the record from being freed a second time.
            GC.SuppressFinalize(this);
        }

        public unsafe std.Record09* GetPointer() => pPtr;
    }

    public class DBFilterWrapper : DBBaseEntity, IDisposable
    {
        internal readonly FilterHandle _dbFilter;

        public unsafe DBFilterWrapper(long id)
        {
            // The handle made here owns the new record.
            _dbFilter = new FilterHandle((std.Record09*)NativeBridge.Make());
            // Id is held only in the managed property; the code here does not write it to the
            // native filter.
            Id = id;
        }

        private void ReleaseFilter()
        {
            _dbFilter.reset();
        }

        public override DBEntityType EntityType => DBEntityType.Filter;

        public override long Id { get; internal set; }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The finally block frees the record even if reset throws.
                try
                {
                    _dbFilter.reset();
                }
                finally
                {
                    _dbFilter.Dispose();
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
