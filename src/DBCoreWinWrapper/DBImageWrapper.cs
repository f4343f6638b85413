using System;

namespace DBCoreWinWrapper
{
    public sealed partial class ImageHandle : IDisposable
    {
        /// <summary>
        /// Points to a native record whose first field holds the image object pointer.
        /// </summary>
        private unsafe std.Record11* pPtr;

        public unsafe dbcore.DBImage* op_MemberSelection()
        {
            // Valid only while this handle has not been disposed.
            dbcore.DBImage* result = *(dbcore.DBImage**)pPtr;
            GC.KeepAlive(this);
            return result;
        }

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
            NativeBridge.ResetImage(pPtr);
            GC.KeepAlive(this);
        }

        public unsafe std.Record11* GetPointer() => pPtr;
    }
    public class DBImageWrapper : IDBImageWrapper, IDisposable
    {
        private readonly ImageHandle _dbImage;
        /// <summary>
        /// The attribute wrappers are only referenced here; disposing the image does not dispose
        /// them.
        /// </summary>
        private IDBUserImgAttribWrapper _imageUserAttributes;

        private DBExivImgAttribWrapper _imageExivAttributes;
        
        void ReleaseImage()
        {
            _dbImage.reset();
        }

        public virtual IDBUserImgAttribWrapper UserAttributes
        {
            set => _imageUserAttributes = value;
            get => _imageUserAttributes;
        }

        public virtual DBExivImgAttribWrapper ExivAttributes
        {
            set => _imageExivAttributes = value;
            get=> _imageExivAttributes;

        }

        public virtual long PathId { get; set; }

        public virtual void GetDBImagePtr(ref ImageHandle dbImage)
        {
            try
            {
                // The caller owns the returned handle and must dispose it.
                dbImage = new ImageHandle(_dbImage);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Releases the image and then disposes the handle; the finally block runs the disposal
        /// even if the release throws.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseImage();
                }
                finally
                {
                    _dbImage.Dispose();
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
