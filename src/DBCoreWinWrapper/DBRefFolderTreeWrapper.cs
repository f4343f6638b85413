/*
 * Holds one native reference folder tree record for DBRefFolderTreeWrapper. RefFolderTreeHandle
 * owns the record, reads the dbcore.DBRefFolderTree object from its first field and frees the
 * record on Dispose or in its finalizer. The wrapper makes the record with NativeBridge.Make. On
 * Dispose it resets the handle and then disposes it, so the record is still there for the reset.
 */
using System;

namespace DBCoreWinWrapper
{
    public sealed partial class RefFolderTreeHandle : IDisposable
    {
        /// <summary>
        /// Record whose first field holds the dbcore.DBRefFolderTree pointer; set to null once
        /// freed.
        /// </summary>
        private unsafe std.Record21* pPtr;

        /// <summary>
        /// The handle takes ownership of the record and frees it itself.
        /// </summary>
        internal unsafe RefFolderTreeHandle(std.Record21* record)
        {
            pPtr = record;
        }

        ~RefFolderTreeHandle()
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

        public unsafe dbcore.DBRefFolderTree* op_MemberSelection()
        {
            // KeepAlive after the read keeps the finalizer from freeing the record mid-read.
            dbcore.DBRefFolderTree* result = *(dbcore.DBRefFolderTree**)pPtr;
            GC.KeepAlive(this);
            return result;
        }

        public unsafe void reset()
        {
            NativeBridge.ResetRefFolderTree(pPtr);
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
            // Suppressing the finalizer prevents a second free of the record.
            GC.SuppressFinalize(this);
        }
    }

    public class DBRefFolderTreeWrapper : IDisposable
    {
        private readonly RefFolderTreeHandle _tree;

        public unsafe DBRefFolderTreeWrapper()
        {
            // From here on the record belongs to _tree.
            _tree = new RefFolderTreeHandle((std.Record21*)NativeBridge.Make());
        }

        void ReleaseRefFolderTree()
        {
            _tree.reset();
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // The finally block frees the record even if ReleaseRefFolderTree throws.
                    ReleaseRefFolderTree();
                }
                finally
                {
                    _tree.Dispose();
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
