/*
 * Checks that each chained call on DBImageSelectWrapper returns the same query and records its
 * condition on the native ImgSelectQuery. It also checks that the user-attribute clause builders
 * set the column, the aggregate and the attribute object. Overriding the virtual
 * InterfaceSelectMin must change what the interface's SelectMin returns.
 */
using System.Linq;
using DBCoreWinWrapper;
using Xunit;

public unsafe class QueryTests
{
    /// <summary>
    /// Reads the first field of the clause record, the object pointer, and resolves it to the
    /// Clause that the builder made.
    /// </summary>
    static NativeBridge.Clause ClauseOf(DBClauseWrapper clause) => (NativeBridge.Clause)NativeBridge.Target(clause._clause.get());

    [Fact]
    public void ChainedQueryHoldsEveryCondition()
    {
        using var query = new DBImageSelectWrapper();
        using var home = new DBRefFolderWrapper(1);
        using var trip = new DBRefFolderWrapper(2);
        using var path = new DBPathWrapper(new OSPath("/photos/2026/"));
        using var attribute = new DBUserImgAttribWrapper(7);
        using var marker = attribute.GetClause(UserAttributeColumnNameEnum.Marker);
        using var camera = attribute.GetClause(UserAttributeColumnNameEnum.Color);
        using var lastEdit = attribute.SelectMax(UserAttributeColumnNameEnum.EditDate);

        // Folders and paths are lists on the native query, so both RefFolder calls are kept in
        // call order: home, then trip.
        DBImageSelectWrapper chained = query.Filter(3).RefFolder(home).RefFolder(trip)
            .JoinUserAttribute(marker).JoinExivAttribute(camera).Where(lastEdit)
            .Trash(false).Rating(4).TargetImageId(42).Path(path);

        Assert.Same(query, chained);
        var native = (NativeBridge.ImgSelectQuery)NativeBridge.Target(query.DBQuery.op_MemberSelection());
        Assert.Equal(3, native.FilterId);
        Assert.Equal(new[] { NativeBridge.Target(home.refFolder.op_MemberSelection()), NativeBridge.Target(trip.refFolder.op_MemberSelection()) }, native.Folders);
        Assert.Same(NativeBridge.Target(path.path.op_MemberSelection()), Assert.Single(native.Paths));
        Assert.Same(ClauseOf(marker), Assert.Single(native.UserJoins));
        Assert.Same(ClauseOf(camera), Assert.Single(native.ExivJoins));
        // Where receives the image query as an entity select query and stores the clause in the
        // WhereClause field it inherits.
        Assert.Same(ClauseOf(lastEdit), native.WhereClause);
        Assert.False(native.Trash);
        Assert.Equal(4, native.Rating);
        Assert.Equal(42, native.ImageId);
    }

    [Fact]
    public void InterfaceClauseBuildersSelectTheColumnItsMinimumAndItsMaximum()
    {
        using var wrapper = new DBUserImgAttribWrapper(5);
        IDBUserImgAttribWrapper attribute = wrapper;
        using var column = attribute.GetClause(UserAttributeColumnNameEnum.Color);
        using var min = attribute.SelectMin(UserAttributeColumnNameEnum.Rating);
        using var max = attribute.SelectMax(UserAttributeColumnNameEnum.EditDate);

        var clauses = new[] { ClauseOf(column), ClauseOf(min), ClauseOf(max) };
        Assert.Equal(new[] { UserAttributeColumnNameEnum.Color, UserAttributeColumnNameEnum.Rating, UserAttributeColumnNameEnum.EditDate }, clauses.Select(c => c.Column));
        // GetClause leaves Aggregate null, while SelectMin and SelectMax set MIN and MAX.
        Assert.Equal(new[] { null, "MIN", "MAX" }, clauses.Select(c => c.Aggregate));
        UserImgAttribHandle shared = null;
        wrapper.GetDBAttribPtr(ref shared);
        using (shared)
        {
            // Every clause refers to the same attribute object as the wrapper's own record. It is
            // read here through a copied handle that the using block releases.
            Assert.All(clauses, c => Assert.Same(NativeBridge.Target(shared.op_MemberSelection()), c.Attribute));
        }
    }

    class LatestEditAttribute : DBUserImgAttribWrapper
    {
        public LatestEditAttribute() : base(9) { }

        /// <summary>
        /// Routes the minimum builder to SelectMax, so a caller of the interface's SelectMin gets a
        /// MAX clause.
        /// </summary>
        public override DBClauseWrapper InterfaceSelectMin(UserAttributeColumnNameEnum columnNameEnum) => SelectMax(columnNameEnum);
    }

    [Fact]
    public void OverriddenInterfaceMethodChangesWhatTheInterfaceReturns()
    {
        using var wrapper = new LatestEditAttribute();
        using var clause = ((IDBUserImgAttribWrapper)wrapper).SelectMin(UserAttributeColumnNameEnum.EditDate);

        Assert.Equal("MAX", ClauseOf(clause).Aggregate);
    }
}
