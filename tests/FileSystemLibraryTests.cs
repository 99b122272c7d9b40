/*
 * Exercises FileSystemLibrary in a unique temp folder: one test copies a two-level tree and checks
 * how the optional third argument treats files already in the destination, the other creates,
 * deletes and re-deletes a nested folder.
 */
using System;
using System.IO;
using Xunit;

public class FileSystemLibraryTests : IDisposable
{
    /// <summary>
    /// xUnit makes a new instance per test, so each test gets its own root, which Dispose removes
    /// with its contents.
    /// </summary>
    private readonly string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

    public void Dispose()
    {
        Directory.Delete(root, true);
    }

    [Fact]
    public void CopyFolderCopiesTreeAndSkipsOrOverwritesExistingFiles()
    {
        string source = Path.Combine(root, "source");
        string dest = Path.Combine(root, "dest");
        Directory.CreateDirectory(Path.Combine(source, "sub"));
        File.WriteAllText(Path.Combine(source, "a.txt"), "a");
        File.WriteAllText(Path.Combine(source, "sub", "b.txt"), "b");

        Assert.True(FileSystemLibrary.CopyFolder(source, dest));
        Assert.Equal("a", File.ReadAllText(Path.Combine(dest, "a.txt")));
        Assert.Equal("b", File.ReadAllText(Path.Combine(dest, "sub", "b.txt")));

        File.WriteAllText(Path.Combine(dest, "sub", "b.txt"), "changed");
        // With true the edited file keeps its content, so existing files are skipped; with false
        // it is overwritten.
        Assert.True(FileSystemLibrary.CopyFolder(source, dest, true));
        Assert.Equal("changed", File.ReadAllText(Path.Combine(dest, "sub", "b.txt")));
        Assert.True(FileSystemLibrary.CopyFolder(source, dest, false));
        Assert.Equal("b", File.ReadAllText(Path.Combine(dest, "sub", "b.txt")));

        // A missing source gives false rather than an exception.
        Assert.False(FileSystemLibrary.CopyFolder(Path.Combine(root, "missing"), dest));
    }

    [Fact]
    public void CreateThenDeleteFolderAndDeleteAgainFails()
    {
        string folder = Path.Combine(root, "x", "y");
        Assert.True(FileSystemLibrary.CreateFolder(folder));
        Assert.True(Directory.Exists(folder));
        Assert.True(FileSystemLibrary.DeleteFolder(folder));
        Assert.False(Directory.Exists(folder));
        Assert.False(FileSystemLibrary.DeleteFolder(folder));
    }
}
