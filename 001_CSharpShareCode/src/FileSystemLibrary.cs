/*
 * Static helpers that copy, delete and create directories, report success as a boolean and turn
 * every exception into false.
 */
using System;
using System.IO;

public static class FileSystemLibrary
{
    public static bool CopyFolder(string sourceDirName, string destDirName)
    {
        return CopyFolder(sourceDirName, destDirName, false);
    }

    /// <summary>
    /// Copies files first and then recurses into each subfolder. With skipExists, files already in
    /// the destination are kept; otherwise they are overwritten. A failure partway returns false
    /// and leaves what was already copied in place.
    /// </summary>
    public static bool CopyFolder(string sourceDirName, string destDirName, bool skipExists)
    {
        try
        {
            DirectoryInfo source = new DirectoryInfo(sourceDirName);
            if (!source.Exists)
            {
                // A missing source returns false before anything is created at the destination.
                return false;
            }
            Directory.CreateDirectory(destDirName);
            foreach (FileInfo file in source.GetFiles())
            {
                string destFileName = Path.Combine(destDirName, file.Name);
                if (!skipExists || !File.Exists(destFileName))
                {
                    file.CopyTo(destFileName, true);
                }
            }
            foreach (DirectoryInfo subFolder in source.GetDirectories())
            {
                if (!CopyFolder(subFolder.FullName, Path.Combine(destDirName, subFolder.Name), skipExists))
                {
                    return false;
                }
            }
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }

    public static bool DeleteFolder(string targetFolder)
    {
        try
        {
            // Deletes recursively; a missing folder throws DirectoryNotFoundException, so the
            // method returns false.
            Directory.Delete(targetFolder, true);
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }

    public static bool CreateFolder(string targetFolder)
    {
        try
        {
            // CreateDirectory succeeds when the folder already exists, so that case returns true.
            Directory.CreateDirectory(targetFolder);
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }
}
