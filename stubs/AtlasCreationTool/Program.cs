// Stand-in for NVIDIA's Texture Atlas Tools' AtlasCreationTool.exe, which can't be had here.
// AtlasCreationTool -o NAME < LIST
// reads the texture paths in LIST (one a line), takes each texture's size from its DDS header, lays the
// textures out in rows on one atlas and writes the atlas index NAME.tai. It composes no pixels, so the
// atlas texture NAME0.dds that the index names is not written.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace AtlasCreationTool
{
    static class Program
    {
        static int Main(string[] args)
        {
            int o = Array.IndexOf(args, "-o");
            if (o < 0 || o + 1 >= args.Length)
            {
                Console.Error.WriteLine("Usage: AtlasCreationTool -o NAME < LIST");
                return 1;
            }
            string name = args[o + 1].Replace('\\', Path.DirectorySeparatorChar);
            List<string> textures = new List<string>();
            List<int[]> sizes = new List<int[]>();
            string line;
            while ((line = Console.In.ReadLine()) != null)
            {
                if (line.Trim().Length == 0)
                    continue;
                textures.Add(line.Trim());
                using (BinaryReader reader = new BinaryReader(File.OpenRead(line.Trim().Replace('\\', Path.DirectorySeparatorChar))))
                {
                    // DDS header: "DDS ", size, flags, then height and width.
                    reader.ReadBytes(12);
                    int height = reader.ReadInt32();
                    sizes.Add(new int[] { reader.ReadInt32(), height });
                }
            }
            // Rows of textures, left to right, on an atlas at least 2048 wide.
            int atlaswidth = 2048;
            foreach (int[] size in sizes)
                atlaswidth = Math.Max(atlaswidth, size[0]);
            int x = 0, y = 0, rowheight = 0;
            List<int[]> offsets = new List<int[]>();
            foreach (int[] size in sizes)
            {
                if (x + size[0] > atlaswidth)
                {
                    x = 0;
                    y += rowheight;
                    rowheight = 0;
                }
                offsets.Add(new int[] { x, y });
                x += size[0];
                rowheight = Math.Max(rowheight, size[1]);
            }
            int atlasheight = 1;
            while (atlasheight < y + rowheight)
                atlasheight *= 2;
            string atlasfile = Path.GetFileName(name) + "0.dds";
            using (StreamWriter tai = new StreamWriter(name + ".tai"))
            {
                tai.WriteLine("# <filename>\t\t<atlas filename>, <atlas idx>, <atlas type>, <woffset>, <hoffset>, <depth offset>, <width>, <height>");
                for (int i = 0; i < textures.Count; i++)
                {
                    tai.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0}\t\t{1}, 0, 2D, {2:F6}, {3:F6}, 0.000000, {4:F6}, {5:F6}",
                        textures[i], atlasfile, (double)offsets[i][0] / atlaswidth, (double)offsets[i][1] / atlasheight,
                        (double)sizes[i][0] / atlaswidth, (double)sizes[i][1] / atlasheight));
                }
            }
            return 0;
        }
    }
}
