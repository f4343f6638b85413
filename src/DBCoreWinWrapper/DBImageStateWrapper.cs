/*
 * Holds a native image history state record for DBImageStateWrapper, which also carries managed
 * fields such as Name, Hash and IsOriginal. ImageHistoryHandle owns the record. Its copy
 * constructor makes a second record that shares the same history state object. The wrapper gives
 * such copies to callers through GetImageHistoryState. On Dispose the wrapper resets its own
 * handle and then frees its record. Copies given out are separate handles that their holders
 * dispose.
 */
using System;

namespace DBCoreWinWrapper
{
    public sealed partial class ImageHistoryHandle : IDisposable
    {
        /// <summary>
        /// Record whose first field points to a dbcore.DBImgHistoryState; set to null once freed.
        /// </summary>
        private unsafe std.Record12* pPtr;

        internal unsafe ImageHistoryHandle(std.Record12* record)
        {
            pPtr = record;
        }

        /// <summary>
        /// A new record that shares the object of the given handle.
        /// </summary>
        internal unsafe ImageHistoryHandle(ImageHistoryHandle other)
        {
            // CopyShared returns a new record for the same object, and that record is freed on its
            // own. KeepAlive keeps other from being finalized before the copy is made.
            pPtr = (std.Record12*)NativeBridge.CopyShared(other.pPtr);
            GC.KeepAlive(other);
        }

        ~ImageHistoryHandle()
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

        public unsafe dbcore.DBImgHistoryState* op_MemberSelection()
        {
            // KeepAlive after the read keeps the finalizer from freeing the record while it is
            // being read.
            dbcore.DBImgHistoryState* result = *(dbcore.DBImgHistoryState**)pPtr;
            GC.KeepAlive(this);
            return result;
        }

        public unsafe std.Record12* GetPointer() => pPtr;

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
            // Suppressing the finalizer keeps the record from being freed again.
            GC.SuppressFinalize(this);
        }

        public unsafe void reset()
        {
            NativeBridge.ResetImgHistoryState(pPtr);
            GC.KeepAlive(this);
        }
    }

    public class DBImageStateWrapper : IDBImageStateWrapper, IDisposable
    {

        void ReleaseImageHistoryState()
        {
            imageHistoryState.reset();
        }
        private readonly ImageHistoryHandle imageHistoryState;

        public unsafe DBImageStateWrapper()
        {
            // The handle takes ownership of the record made by NativeBridge.Make.
            imageHistoryState = new ImageHistoryHandle((std.Record12*)NativeBridge.Make());
        }

        /// <summary>
        /// These properties are stored only in this managed object; nothing here copies them to or
        /// from the native history state.
        /// </summary>
        public virtual long Id { get; set; }
        public virtual string Name { get; set; }
        public virtual string Guid { get; set; }
        public virtual string Data { get; set; }
        public virtual string CropInfo { get; set; }
        public virtual long ImageOrientation { get; set; }
        public virtual string Hash { get; set; }
        public virtual bool IsOriginal { get; set; }

        public virtual void GetImageHistoryState(ref ImageHistoryHandle historyState)
        {
            // Replaces the caller's variable with a new handle that shares this wrapper's object.
            // The caller owns it and must dispose it. Any handle the variable held before is not
            // disposed here.
            historyState = new ImageHistoryHandle(imageHistoryState);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // The finally block frees the record even if ReleaseImageHistoryState throws.
                    ReleaseImageHistoryState();
                }
                finally
                {
                    imageHistoryState.Dispose();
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
