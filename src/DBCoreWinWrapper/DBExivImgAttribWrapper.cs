/*
 * Wraps one native image attribute record whose first field points to a dbcore.DBExivImgAttrib.
 * DBExivImgAttribWrapper makes the record with NativeBridge.Make and hands it to ExivAttribHandle,
 * which owns it from then on. On Dispose the wrapper calls the handle's reset and then disposes
 * the handle, which frees the record. If the wrapper is never disposed, the handle's finalizer
 * frees the record instead.
 */
using System;

namespace DBCoreWinWrapper
{
    public sealed partial class ExivAttribHandle : System.IDisposable
    {
        /// <summary>
        /// Record pointer, whose first field is read as the object pointer by op_MemberSelection;
        /// set to null once the record is freed.
        /// </summary>
        private unsafe std.Record07* pPtr;

        /// <summary>
        /// The handle takes ownership of the record and frees it on Dispose or finalization, so the
        /// caller must not free it as well.
        /// </summary>
        internal unsafe ExivAttribHandle(std.Record07* record)
        {
            pPtr = record;
        }

        ~ExivAttribHandle()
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

        public unsafe dbcore.DBExivImgAttrib* op_MemberSelection()
        {
            // Reads the object pointer from the record's first field. KeepAlive after the read
            // stops the finalizer from freeing the record before the read is done.
            dbcore.DBExivImgAttrib* result = *(dbcore.DBExivImgAttrib**)pPtr;
            GC.KeepAlive(this);
            return result;
        }

        public unsafe void reset()
        {
            NativeBridge.ResetExivImgAttrib(pPtr);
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
            // With finalization suppressed, the record freed here is not freed again by the
            // finalizer.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Returns the record, not the object it points to; the handle still owns it, and after
        /// Dispose this returns null.
        /// </summary>
        public unsafe std.Record07* GetPointer() => pPtr;
    }

    public class DBExivImgAttribWrapper : IDisposable
    {
        internal readonly ExivAttribHandle _dbAttrib;

        public unsafe DBExivImgAttribWrapper()
        {
            _dbAttrib = new ExivAttribHandle((std.Record07*)NativeBridge.Make());
        }

        private void ReleaseAttrib()
        {
            _dbAttrib.reset();
        }
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The finally block frees the record even when reset throws.
                try
                {
                    _dbAttrib.reset();
                }finally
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
