/*
 * Wraps a native reference folder record as DBRefFolderWrapper, an entity of kind RefFolder with a
 * managed Id and ParentId. RefFolderHandle owns the record and frees it on Dispose or in its
 * finalizer. The folder wrapper resets the handle and then frees it when disposed.
 * DBFolderWithPath only pairs a folder wrapper with a path wrapper. Its Dispose drops both
 * references without disposing either, so their owner still has to dispose them.
 */
using System;

namespace DBCoreWinWrapper
{
    public sealed partial class RefFolderHandle : IDisposable
    {
        /// <summary>
        /// Record whose first field points to a dbcore.DBRefFolder; set to null once freed.
        /// </summary>
        private unsafe std.Record18* pPtr;

        internal unsafe RefFolderHandle(std.Record18* record)
        {
            pPtr = record;
        }

        ~RefFolderHandle()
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

        public unsafe dbcore.DBRefFolder* op_MemberSelection()
        {
            // KeepAlive keeps the record from being freed by the finalizer during the read.
            dbcore.DBRefFolder* result = *(dbcore.DBRefFolder**)pPtr;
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
            // Suppressing the finalizer stops the record being freed twice.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// DBImageSelectWrapper.RefFolder passes this record, not the folder object, to the native
        /// query.
        /// </summary>
        public unsafe std.Record18* GetPointer() => pPtr;

        public unsafe void reset()
        {
            NativeBridge.ResetRefFolder(pPtr);
            GC.KeepAlive(this);
        }
    }

    public class DBRefFolderWrapper : DBBaseEntity, IDisposable
    {

        /// <summary>
        /// Public, so code outside the assembly can reach the handle too.
        /// </summary>
        public readonly RefFolderHandle refFolder;

        public unsafe DBRefFolderWrapper(long id)
        {
            refFolder = new RefFolderHandle((std.Record18*)NativeBridge.Make());
            // Id is held only in the managed property; the code here does not write it to the
            // native folder.
            Id = id;
        }

        DBPathWrapper _dbPath = null;
        long _parentId = 0;

        /// <summary>
        /// Stored only in managed memory; 0 until it is set.
        /// </summary>
        public long ParentId
        {
            get => _parentId;
            set => _parentId = value;
        }

        public override DBEntityType EntityType => DBEntityType.RefFolder;

        public override long Id { get; internal set; }


        void ReleaseRefFolder()
        {
            refFolder.reset();
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // The finally block frees the record even if ReleaseRefFolder throws.
                    ReleaseRefFolder();
                }
                finally
                {
                    refFolder.Dispose();
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public class DBFolderWithPath : IDisposable
    {
        DBPathWrapper _dbPath;
        private DBRefFolderWrapper _dbFolder;

        public DBRefFolderWrapper DBFolder
        {
            get => _dbFolder;
            set => _dbFolder = value;
        }

        public DBPathWrapper DbPath
        {
            get => _dbPath;
            set => _dbPath = value;
        }

        public DBFolderWithPath(DBRefFolderWrapper dbFolder, DBPathWrapper dbPath)
        {
            _dbFolder = dbFolder;
            _dbPath = dbPath;
        }

        void ReleaseFolderWithPath()
        {
            /* Reset managed resources */
            _dbFolder = null;
            _dbPath = null;
        }

        protected virtual void Dispose(bool disposing)
        {
            // Only the references are cleared; the folder and path wrappers keep their native
            // records until they are disposed themselves.
            if (disposing)
            {
                _dbFolder = null;
                _dbPath = null;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
