/*
 * Checks, for a filter, a smart filter and a reference folder, that a favourite alias made from
 * the entity is stored on it and reports its type, even through a handle that outlives the alias.
 */
using System;
using DBCoreWinWrapper;
using Xunit;

public unsafe class FavoriteTests
{
    [Fact]
    public void FavoriteReportsItsEntitysTypeAlsoThroughAHandleThatOutlivesIt()
    {
        var entities = new DBBaseEntity[] { new DBFilterWrapper(1), new DBSmartFilterWrapper(2), new DBRefFolderWrapper(3) };
        var expected = new[] { DBEntityType.Filter, DBEntityType.SmartFilter, DBEntityType.RefFolder };

        for (int i = 0; i < entities.Length; i++)
        {
            var alias = new DBFavoriteAliasWrapper(entities[i]);
            Assert.Same(alias, entities[i].FavoriteAlias);
            Assert.Equal(expected[i], alias.EntityType);

            FavoriteAliasHandle held = null;
            alias.GetFavoriteAlias(ref held);
            alias.Dispose();
            // The alias is already disposed here, so the type is read through held, whose own
            // record still keeps the alias object.
            Assert.Equal(expected[i], DBEntityConverter.ToDBEntityType(NativeBridge.GetEntityType(held.op_MemberSelection())));
            held.Dispose();
            ((IDisposable)entities[i]).Dispose();
        }
    }
}
