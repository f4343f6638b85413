using System;

namespace DBCoreWinWrapper
{
    public sealed partial class FavoriteAliasHandle : IDisposable
    {
        /// <summary>
        /// Points to a native record whose first field holds the favourite alias object pointer.
        /// </summary>
        private unsafe void* pPtr;

        internal unsafe FavoriteAliasHandle(void* record)
        {
            pPtr = record;
        }

        /// <summary>
        /// A new record that shares the object of the given handle.
        /// </summary>
        internal unsafe FavoriteAliasHandle(FavoriteAliasHandle other)
        {
            pPtr = NativeBridge.CopyShared(other.pPtr);
            GC.KeepAlive(other);
        }

        ~FavoriteAliasHandle()
        {
            Dispose(false);
        }

        public unsafe dbcore.DBEntityFavoriteAlias* op_MemberSelection()
        {
            // Valid only while this handle has not been disposed.
            dbcore.DBEntityFavoriteAlias* result = *(dbcore.DBEntityFavoriteAlias**)pPtr;
            GC.KeepAlive(this);
            return result;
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
            GC.SuppressFinalize(this);
        }
    }

    public class DBFavoriteAliasWrapper : IDisposable
    {
        private readonly FavoriteAliasHandle _dbEntityFavoriteAlias;

        /// <summary>
        /// Makes the native favourite alias of the entity's type and holds it as the entity's
        /// favourite.
        /// </summary>
        public unsafe DBFavoriteAliasWrapper(DBBaseEntity entity)
        {
            _dbEntityFavoriteAlias = new FavoriteAliasHandle(NativeBridge.MakeFavoriteAlias((dbcore.EntityType)entity.EntityType));
            entity.FavoriteAlias = this;
        }

        public unsafe DBEntityType EntityType
        {
            get
            {
                dbcore.EntityType entityType = NativeBridge.GetEntityType(_dbEntityFavoriteAlias.op_MemberSelection());
                DBEntityType result = DBEntityConverter.ToDBEntityType(entityType);
                // Keeps this wrapper reachable until the native call has returned, so a finalizer
                // cannot release the handle while the entity type is still being read.
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>スマートフィルタ、基本フィルタ、参照フォルダの情報を返す</summary>
        internal void GetFavoriteAlias(ref FavoriteAliasHandle favoriteAliasPtr)
        {
            // The caller receives a new handle built from this one and must dispose it
            // separately; disposing this wrapper disposes only its own handle.
            favoriteAliasPtr = new FavoriteAliasHandle(_dbEntityFavoriteAlias);
        }

        public void EmptyHook()
        {
        }

        /// <summary>
        /// Only an explicit Dispose releases the handle; the finalizer path leaves it to the
        /// handle's own finalization.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                _dbEntityFavoriteAlias.Dispose();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// The kinds of entity that can be held as favourites. The values match dbcore.EntityType's.
    /// </summary>
    public enum DBEntityType
    {
        Filter = 0,
        SmartFilter = 1,
        RefFolder = 2
    };

    internal static class DBEntityConverter
    {
        internal static DBEntityType ToDBEntityType(dbcore.EntityType entityType) => (DBEntityType)entityType;
    }

    /// <summary>
    /// Common base for the entities that can be held as favourites (filters, smart filters and
    /// reference folders); each subclass reports its fixed entity type.
    /// </summary>
    public abstract class DBBaseEntity
    {
        protected DBFavoriteAliasWrapper _favoriteAlias;

        public DBFavoriteAliasWrapper FavoriteAlias
        {
            get => _favoriteAlias;
            internal set => _favoriteAlias = value;
        }

        public abstract long Id { get; internal set; }

        public abstract DBEntityType EntityType { get; }

        public DBBaseEntity()
        {
        }
    }
}
