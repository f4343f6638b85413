/*
 * Holds one native preview record for DBPreviewWrapper. PreviewHandle owns the record, reads the
 * dbcore.DBPreview object from its first field and frees the record on Dispose or in its
 * finalizer. The wrapper makes the record through NativeBridge.Make. Its Dispose resets the handle
 * and then frees the record, so the reset runs while the record still exists.
 */
using System;

namespace DBCoreWinWrapper
{
    public sealed partial class PreviewHandle : IDisposable
    {
        /// <summary>
        /// Record whose first field holds the dbcore.DBPreview pointer; set to null once freed.
        /// </summary>
        private unsafe std.Record16* pPtr;

        /// <summary>
        /// Ownership of the record passes to the handle, which frees it.
        /// </summary>
        internal unsafe PreviewHandle(std.Record16* record)
        {
            pPtr = record;
        }

        ~PreviewHandle()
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

        public unsafe dbcore.DBPreview* op_MemberSelection()
        {
            // KeepAlive after the read keeps the finalizer from freeing the record while it is
            // being read.
            dbcore.DBPreview* result = *(dbcore.DBPreview**)pPtr;
            GC.KeepAlive(this);
            return result;
        }

        public unsafe void reset()
        {
            NativeBridge.ResetPreview(pPtr);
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
            // Suppressing the finalizer stops a second free of the record.
            GC.SuppressFinalize(this);
        }

        public unsafe std.Record16* GetPointer() => pPtr;
    }

    public class DBPreviewWrapper : IDisposable
    {
        /// <summary>
        /// Other code in the assembly can reach the native preview through this handle.
        /// </summary>
        internal readonly PreviewHandle _dbPreview;

        public unsafe DBPreviewWrapper()
        {
            _dbPreview = new PreviewHandle((std.Record16*)NativeBridge.Make());
        }

        void ReleasePreview()
        {
            _dbPreview.reset();
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // The finally block frees the record even if ReleasePreview throws.
                    ReleasePreview();
                }
                finally
                {
                    _dbPreview.Dispose();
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
