/*
 * Holds a native image record for DBImageWrapper, next to managed image fields and two attribute
 * wrappers. ImageHandle owns the record, reads the dbcore.DBImage object from its first field and
 * frees the record on Dispose or in its finalizer. Its copy constructor makes a second record that
 * shares the same image. GetDBImagePtr gives such a copy to the caller. DBImageWrapper.Dispose
 * resets the handle and then frees the record.
 */
using System;

namespace DBCoreWinWrapper
{
    public sealed partial class ImageHandle : IDisposable
    {
        /// <summary>
        /// Record whose first field points to a dbcore.DBImage; set to null once freed.
        /// </summary>
        private unsafe std.Record11* pPtr;

        internal unsafe ImageHandle(std.Record11* record)
        {
            pPtr = record;
        }

        /// <summary>
        /// A new record that shares the object of the given handle.
        /// </summary>
        internal unsafe ImageHandle(ImageHandle other)
        {
            // The copy is a separate record that is freed on its own. KeepAlive keeps other alive
            // until CopyShared has read its record.
            pPtr = (std.Record11*)NativeBridge.CopyShared(other.pPtr);
            GC.KeepAlive(other);
        }

        ~ImageHandle()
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

        public unsafe dbcore.DBImage* op_MemberSelection()
        {
            // KeepAlive after the read keeps the record from being freed by the finalizer
            // mid-read.
            dbcore.DBImage* result = *(dbcore.DBImage**)pPtr;
            GC.KeepAlive(this);
            return result;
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

        public unsafe DBImageWrapper()
        {
            // The new record is owned by _dbImage from here on.
            _dbImage = new ImageHandle((std.Record11*)NativeBridge.Make());
        }

        /// <summary>
        /// Only a reference: Dispose here does not dispose the user attribute wrapper.
        /// </summary>
        private IDBUserImgAttribWrapper _imageUserAttributes;

        /// <summary>
        /// Also only a reference; this wrapper's Dispose leaves it undisposed.
        /// </summary>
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

        /// <summary>
        /// These values are stored only in managed properties; the code here does not write them to
        /// the native image.
        /// </summary>
        public virtual long PathId { get; set; }

        public virtual string Guid { get; set; }
        public virtual string FileName { get; set; }
        public virtual int Width { get; set; }
        public virtual int Height { get; set; }
        public virtual long FileSize { get; set; }
        public virtual int ImportIndex { get; set; }
        public virtual long ImportDate { get; set; }
        public virtual long ModificationDate { get; set; }
        public virtual long CreationDate { get; set; }
        public virtual long Id { get; set; }

        public virtual void GetDBImagePtr(ref ImageHandle dbImage)
        {
            // Overwrites the caller's variable with a new handle that shares this image. The
            // caller owns and disposes it, and any handle held there before is not disposed.
            dbImage = new ImageHandle(_dbImage);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // The finally block frees the record even if ReleaseImage throws.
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
