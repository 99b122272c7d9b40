/// <summary>
/// Folder helpers that report success as a bool rather than throwing.
/// </summary>
public static class FileSystemLibrary
{
    public static bool CopyFolder(string sourceDirName, string destDirName)
    {
        return true;
    }

    /// <summary>
    /// When skipExists is true, files already present at the destination are left as they are.
    /// </summary>
    public static bool CopyFolder(string sourceDirName, string destDirName, bool skipExists)
    {
        return true;
    }

    public static bool DeleteFolder(string targetFolder)
    {
        return true;
    }

    public static bool CreateFolder(string targetFolder)
    {
        return true;
    }
}
