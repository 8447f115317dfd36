/*
 * Builds a zip archive with the Ionic.Zip library from a list of paths: files go to the archive
 * root, folders go under a folder of their own name, paths that exist as neither are skipped, and
 * the archive is saved to destination.
 */
using System.Collections.Generic;
using System.IO;
using Ionic.Zip;

namespace Quavilio.Support.Data
{
    public class Zip
    {
        public static void CreateFile(List<string> items, string destination)
        {
            using (ZipFile zipFile = new ZipFile())
            {
                foreach (string item in items)
                {
                    if (File.Exists(item))
                    {
                        zipFile.AddFile(item, "");
                    }
                    else if (Directory.Exists(item))
                    {
                        zipFile.AddDirectory(item, new DirectoryInfo(item).Name);
                    }

                }

                zipFile.Save(destination);
            }
        }
    }
}
