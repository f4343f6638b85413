using System;
using DBCoreWinWrapper;

// A caller's part: a reference folder held as a favourite, an image query on that folder, and an
// image's native handle shared past the image wrapper's own life.
unsafe
{
    using var folder = new DBRefFolderWrapper(1);
    using var favourite = new DBFavoriteAliasWrapper(folder);
    using var path = new DBPathWrapper(new OSPath("/photos/2026/IMG_0001.jpg"));
    using var attributes = new DBUserImgAttribWrapper(42);
    using var edited = attributes.GetClause(UserAttributeColumnNameEnum.EditDate);
    using var query = new DBImageSelectWrapper();
    query.RefFolder(folder).Path(path).JoinUserAttribute(edited).Rating(4).Trash(false);

    Console.WriteLine($"Favourite entity type: {favourite.EntityType}");
    Console.WriteLine($"File name: {path.Path.GetFileName()}");

    var image = new DBImageWrapper();
    ImageHandle shared = null;
    image.GetDBImagePtr(ref shared);
    IntPtr native = (IntPtr)shared.op_MemberSelection();
    image.Dispose();
    Console.WriteLine($"Shared handle still points to the image: {(IntPtr)shared.op_MemberSelection() == native}");
    shared.Dispose();
}
