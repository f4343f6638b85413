/*
 * Checks that OSPath.GetFileName takes the part after the last slash or backslash, gives null for
 * a null path and an empty string for a trailing separator, and that DBPathWrapper clears Path on
 * dispose.
 */
using DBCoreWinWrapper;
using Xunit;

public class PathTests
{
    [Fact]
    public void FileNameOfAPathAWindowsPathANullPathAndADirectoryPath()
    {
        Assert.Equal("IMG_0001.jpg", new OSPath("/photos/2026/IMG_0001.jpg").GetFileName());
        Assert.Equal("IMG_0001.jpg", new OSPath(@"C:\Photos\2026\IMG_0001.jpg").GetFileName());
        Assert.Null(new OSPath(null).GetFileName());
        Assert.Equal("", new OSPath("/photos/2026/").GetFileName());
    }

    [Fact]
    public void PathWrapperHoldsItsPathUntilDisposed()
    {
        var osPath = new OSPath("/photos/2026/IMG_0001.jpg");
        var path = new DBPathWrapper(osPath);
        Assert.Same(osPath, path.Path);

        path.Dispose();

        Assert.Null(path.Path);
    }
}
