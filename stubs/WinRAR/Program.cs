// Stand-in for WinRAR, which can't be had here. It does what Form1 asks of WinRAR and nothing more:
// winrar u -afzip -y -ed -ep1 -r -x@EXCLUDELIST ARCHIVE @LISTFILE
// u adds the files that match a mask in LISTFILE to the zip ARCHIVE, replacing an entry whose file is
// newer; -r matches the masks in subfolders too; -ep1 names entries relative to the working directory;
// -ed writes no folder entries; -x@ skips files that match a mask in EXCLUDELIST; -afzip and -y are
// accepted.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text.RegularExpressions;

namespace WinRAR
{
    static class Program
    {
        static int Main(string[] args)
        {
            string archive = null;
            bool recurse = false;
            List<string> masks = new List<string>(), exclude = new List<string>();
            foreach (string arg in args)
            {
                if (arg == "-r")
                    recurse = true;
                else if (arg.StartsWith("-x@"))
                    exclude.AddRange(File.ReadAllLines(arg.Substring(3)));
                else if (arg.StartsWith("@"))
                    masks.AddRange(File.ReadAllLines(arg.Substring(1)));
                else if (arg != "u" && !arg.StartsWith("-"))
                    archive = arg;
            }
            if (archive == null)
            {
                Console.Error.WriteLine("No archive given.");
                return 1;
            }
            using (ZipArchive zip = ZipFile.Open(archive, ZipArchiveMode.Update))
            {
                foreach (string file in Directory.GetFiles(".", "*", recurse ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly))
                {
                    string name = Path.GetFileName(file);
                    if (!Matches(masks, name) || Matches(exclude, name))
                        continue;
                    // -ep1: the entry name is the path below the working directory, without "./".
                    string entryname = file.Substring(2).Replace('\\', '/');
                    ZipArchiveEntry entry = zip.GetEntry(entryname);
                    if (entry != null)
                    {
                        if (entry.LastWriteTime >= File.GetLastWriteTime(file))
                            continue;
                        entry.Delete();
                    }
                    zip.CreateEntryFromFile(file, entryname);
                }
            }
            return 0;
        }

        //True when the file name matches one of the wildcard masks (* and ?), ignoring case
        static bool Matches(List<string> masks, string name)
        {
            foreach (string mask in masks)
            {
                string pattern = "^" + Regex.Escape(mask.Trim()).Replace(@"\*", ".*").Replace(@"\?", ".") + "$";
                if (mask.Trim().Length > 0 && Regex.IsMatch(name, pattern, RegexOptions.IgnoreCase))
                    return true;
            }
            return false;
        }
    }
}
