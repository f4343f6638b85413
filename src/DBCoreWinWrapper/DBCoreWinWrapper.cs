using System;

namespace DBCoreWinWrapper
{
    public class DBFavoriteAliasWrapper : IDisposable
    {
        private readonly FavoriteAliasHandle _dbEntityFavoriteAlias;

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
        internal void get_FavoriteAlias(ref FavoriteAliasHandle favoriteAliasPtr)
        {
            try
            {
                // The caller receives a new handle built from this one and must dispose it
                // separately; disposing this wrapper disposes only its own handle.
                favoriteAliasPtr = new FavoriteAliasHandle(_dbEntityFavoriteAlias);

            }
            finally
            {
            }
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
                try
                {
                }
                finally
                {
                    _dbEntityFavoriteAlias.Dispose();
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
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
