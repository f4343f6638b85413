using System;

namespace DBCoreWinWrapper
{
    public sealed partial class ImageHistoryHandle : IDisposable
    {
        /// <summary>
        /// Points to a native record whose first field holds the history state object pointer.
        /// </summary>
        private unsafe std.Record12* pPtr;

        public unsafe dbcore.DBImgHistoryState* op_MemberSelection()
        {
            // Valid only while this handle has not been disposed.
            dbcore.DBImgHistoryState* result = *(dbcore.DBImgHistoryState**)pPtr;
            GC.KeepAlive(this);
            return result;
        }

        public unsafe std.Record12* GetPointer() => pPtr;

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

        public virtual void GetImageHistoryState(ref ImageHistoryHandle historyState)
        {
            try
            {
                // The caller receives a new handle built from this one and must dispose it
                // separately.
                historyState = new ImageHistoryHandle(imageHistoryState);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Releases the history state and then disposes the handle; the finally block runs the
        /// disposal even if the release throws.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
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
