using System;

namespace Example
{
    /// <summary>
    /// Copies SOURCE to DEST, stores EMAIL and turns automatic trending vocabulary updates off,
    /// printing what each call returned and the values read back.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.WriteLine("usage: example.exe SOURCE DEST EMAIL");
                return 1;
            }
            Console.WriteLine("CopyFolder: " + FileSystemLibrary.CopyFolder(args[0], args[1]));
            ProductInformationProvider.SetUserEmail(args[2]);
            Console.WriteLine("GetUserEmail: " + ProductInformationProvider.GetUserEmail());
            using (AppConfigHandler handler = new AppConfigHandler())
            {
                handler.IsAutoHotWordUpdate = false;
                Console.WriteLine("SaveSetting: " + handler.SaveSetting());
                Console.WriteLine("IsAutoHotWordUpdate: " + handler.IsAutoHotWordUpdate);
            }
            return 0;
        }
    }
}
