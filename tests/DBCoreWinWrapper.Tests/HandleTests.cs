/*
 * Tests how long native objects live when their records are shared. A handle copied out of a
 * wrapper keeps its object after the wrapper is disposed. Disposing a wrapper frees its object,
 * and a second dispose does nothing. An abandoned handle is freed by finalizers. Disposing
 * DBFolderWithPath only drops its references.
 */
using System;
using System.Runtime.CompilerServices;
using DBCoreWinWrapper;
using Xunit;

public unsafe class HandleTests
{
    /// <summary>
    /// Tracks the managed object behind a native pointer, which stays reachable through its
    /// GCHandle until ResetShared brings the shared count to zero and frees that handle.
    /// </summary>
    static WeakReference Weak(void* native) => new WeakReference(NativeBridge.Target(native));

    static bool Collected(WeakReference native)
    {
        // The program collects, runs pending finalizers, then collects again, so objects whose
        // GCHandle a finalizer freed are actually reclaimed before IsAlive is read.
        GC.Collect();
        GC.WaitForPendingFinalizers();
        GC.Collect();
        return !native.IsAlive;
    }

    [Fact]
    public void SharedImageHandleKeepsTheImageUntilTheLastRecordLetsGo()
    {
        var image = new DBImageWrapper();
        ImageHandle shared = null;
        image.GetDBImagePtr(ref shared);
        dbcore.DBImage* native = shared.op_MemberSelection();
        WeakReference weak = Weak(native);

        // Disposing the wrapper drops only its own record: the count goes from 2 to 1, and the
        // copy in shared still points to the same object.
        image.Dispose();
        Assert.True(native == shared.op_MemberSelection());
        Assert.False(Collected(weak));

        shared.Dispose();
        // shared held the last record, so the count reaches 0 and the GCHandle is freed.
        Assert.True(Collected(weak));
    }

    [Fact]
    public void HistoryStateAndAttributeHandlesOutliveTheirWrappers()
    {
        var state = new DBImageStateWrapper();
        var attribute = new DBUserImgAttribWrapper(3);
        ImageHistoryHandle sharedState = null;
        UserImgAttribHandle sharedAttribute = null;
        state.GetImageHistoryState(ref sharedState);
        attribute.GetDBAttribPtr(ref sharedAttribute);
        dbcore.DBImgHistoryState* nativeState = sharedState.op_MemberSelection();
        dbcore.DBUserImgAttrib* nativeAttribute = sharedAttribute.op_MemberSelection();

        state.Dispose();
        attribute.Dispose();

        Assert.True(nativeState == sharedState.op_MemberSelection());
        Assert.True(nativeAttribute == sharedAttribute.op_MemberSelection());
        Assert.NotNull(NativeBridge.Target(nativeState));
        Assert.NotNull(NativeBridge.Target(nativeAttribute));
        sharedState.Dispose();
        sharedAttribute.Dispose();
    }

    /// <summary>
    /// NoInlining keeps these locals in their own frame, so after the return the test reaches the
    /// objects only through the returned pairs.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    static (IDisposable wrapper, WeakReference native)[] MakeWrappers()
    {
        var query = new DBImageSelectWrapper();
        var folder = new DBRefFolderWrapper(1);
        var path = new DBPathWrapper(new OSPath("/photos"));
        var exiv = new DBExivImgAttribWrapper();
        var filter = new DBFilterWrapper(2);
        var smartFilter = new DBSmartFilterWrapper(3);
        var volume = new DBVolumeWrapper();
        var preview = new DBPreviewWrapper();
        var clause = new DBUserImgAttribWrapper(4).GetClause(UserAttributeColumnNameEnum.Rating);
        return new (IDisposable, WeakReference)[]
        {
            (query, Weak(query.DBQuery.op_MemberSelection())),
            (folder, Weak(folder.refFolder.op_MemberSelection())),
            (path, Weak(path.path.op_MemberSelection())),
            (exiv, Weak(exiv._dbAttrib.op_MemberSelection())),
            (filter, Weak(filter._dbFilter.op_MemberSelection())),
            (smartFilter, Weak(smartFilter.smartFilter.op_MemberSelection())),
            (volume, Weak(volume.volume.op_MemberSelection())),
            (preview, Weak(preview._dbPreview.op_MemberSelection())),
            (clause, Weak(clause._clause.get())),
        };
    }

    [Fact]
    public void DisposeReleasesEachWrappersObjectAndASecondDisposeDoesNothing()
    {
        var wrappers = MakeWrappers();
        // The second Dispose must not decrement the count again. ResetShared returns early for a
        // null or already emptied record.
        foreach (var (wrapper, _) in wrappers)
        {
            wrapper.Dispose();
            wrapper.Dispose();
        }

        // Each object is collectable only if its wrapper held its last record and let it go.
        Assert.All(wrappers, w => Assert.True(Collected(w.native)));
    }

    /// <summary>
    /// NoInlining leaves both the wrapper and the handle unreachable once this returns, so only
    /// finalizers can release their two records.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    static WeakReference AbandonImage()
    {
        var image = new DBImageWrapper();
        ImageHandle shared = null;
        image.GetDBImagePtr(ref shared);
        // Neither image nor shared is disposed. The object holds two records, so it can be
        // collected only after both are released.
        return Weak(shared.op_MemberSelection());
    }

    [Fact]
    public void FinalizerFreesTheRecordOfAnUndisposedHandle()
    {
        WeakReference native = AbandonImage();

        Assert.True(Collected(native));
    }

    [Fact]
    public void FolderWithPathDisposeDropsItsReferencesAndLeavesBothUsable()
    {
        using var folder = new DBRefFolderWrapper(1);
        using var path = new DBPathWrapper(new OSPath("/photos/2026"));
        using var query = new DBImageSelectWrapper();
        var pair = new DBFolderWithPath(folder, path);

        // Disposing the pair nulls its two properties but leaves folder and path working; the
        // query and path.Path below rely on that.
        pair.Dispose();

        Assert.Null(pair.DBFolder);
        Assert.Null(pair.DbPath);
        query.RefFolder(folder).Path(path);
        var native = (NativeBridge.ImgSelectQuery)NativeBridge.Target(query.DBQuery.op_MemberSelection());
        Assert.NotNull(Assert.Single(native.Folders));
        Assert.Equal("2026", path.Path.GetFileName());
    }
}
