/*
 * Holds one native reference folder node record for DBRefFolderNodeWrapper. RefFolderNodeHandle
 * owns the record, reads the dbcore.DBRefFolderNode object from its first field and frees the
 * record on Dispose or in its finalizer. The wrapper makes the record through NativeBridge.Make.
 * On Dispose it resets the handle before disposing it, since the reset needs the record that
 * Dispose frees.
 */
using System;

namespace DBCoreWinWrapper
{
    public sealed partial class RefFolderNodeHandle : IDisposable
    {
        /// <summary>
        /// Record whose first field points to a dbcore.DBRefFolderNode; set to null once freed.
        /// </summary>
        private unsafe std.Record20* pPtr;

        /// <summary>
        /// The handle owns the given record from now on and frees it.
        /// </summary>
        internal unsafe RefFolderNodeHandle(std.Record20* record)
        {
            pPtr = record;
        }

        ~RefFolderNodeHandle()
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

        public unsafe dbcore.DBRefFolderNode* op_MemberSelection()
        {
            // KeepAlive keeps this handle from being finalized, and its record freed, before the
            // read finishes.
            dbcore.DBRefFolderNode* result = *(dbcore.DBRefFolderNode**)pPtr;
            GC.KeepAlive(this);
            return result;
        }

        public unsafe void reset()
        {
            NativeBridge.ResetRefFolderNode(pPtr);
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
            // With finalization suppressed, a disposed handle is not freed again later.
            GC.SuppressFinalize(this);
        }
    }

    public class DBRefFolderNodeWrapper : IDisposable
    {
        private readonly RefFolderNodeHandle _dbRefFolderNode;

        public unsafe DBRefFolderNodeWrapper()
        {
            // Ownership of the record made here passes to the handle.
            _dbRefFolderNode = new RefFolderNodeHandle((std.Record20*)NativeBridge.Make());
        }

        void ReleaseRefFolderNode()
        {
            _dbRefFolderNode.reset();
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // The finally block frees the record even if ReleaseRefFolderNode throws.
                    ReleaseRefFolderNode();
                }
                finally
                {
                    _dbRefFolderNode.Dispose();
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
