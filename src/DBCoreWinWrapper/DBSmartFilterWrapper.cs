/*
 * Wraps a native smart filter record as DBSmartFilterWrapper, an entity of kind SmartFilter with a
 * managed Id. SmartFilterHandle owns the record. It reads the dbcore.DBSmartFilter object from the
 * record's first field and frees the record on Dispose or in its finalizer. The wrapper makes the
 * record through NativeBridge.Make. On Dispose it resets the handle and then frees the record.
 */
using System;

namespace DBCoreWinWrapper
{
    public sealed partial class SmartFilterHandle : IDisposable
    {
        /// <summary>
        /// Record whose first field holds the dbcore.DBSmartFilter pointer; set to null once freed.
        /// </summary>
        private unsafe std.Record23* pPtr;

        /// <summary>
        /// The record is owned by the handle from here on.
        /// </summary>
        internal unsafe SmartFilterHandle(std.Record23* record)
        {
            pPtr = record;
        }

        ~SmartFilterHandle()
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

        public unsafe dbcore.DBSmartFilter* op_MemberSelection()
        {
            // KeepAlive after the read keeps the finalizer from freeing the record while it is
            // read.
            dbcore.DBSmartFilter* result = *(dbcore.DBSmartFilter**)pPtr;
            GC.KeepAlive(this);
            return result;
        }

        public unsafe std.Record23* GetPointer() => pPtr;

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
            // Suppressing the finalizer stops the record being freed a second time.
            GC.SuppressFinalize(this);
        }

        public unsafe void reset()
        {
            NativeBridge.ResetSmartFilter(pPtr);
            GC.KeepAlive(this);
        }
    }

    public class DBSmartFilterWrapper : DBBaseEntity, IDisposable
    {

        /// <summary>
        /// Other code in the assembly reaches the native smart filter through this handle.
        /// </summary>
        internal readonly SmartFilterHandle smartFilter;

        public unsafe DBSmartFilterWrapper(long id)
        {
            smartFilter = new SmartFilterHandle((std.Record23*)NativeBridge.Make());
            // Id is stored only in the managed property, through its internal setter.
            Id = id;
        }
        
        void ReleaseSmartFilter()
        {
            smartFilter.reset();
        }

        public override DBEntityType EntityType => DBEntityType.SmartFilter;

        public override long Id { get; internal set; }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // The finally block frees the record even if ReleaseSmartFilter throws.
                    ReleaseSmartFilter();
                }
                finally
                {
                    smartFilter.Dispose();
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
