/*
 * Drives Form1 through its real controls to check settings, folder browsing, copying, mod.desc
 * writing, packing and atlas generation against files in a temporary mods folder. The constructor
 * gives each test a fresh folder and removes settings.cfg, and Dispose removes both again. Click
 * answers the modal dialogs a button opens by polling for them on a timer while PerformClick
 * blocks. Background copying and the files from packing and atlas generation appear only after a
 * delay, so they are awaited with WaitFor, which keeps messages pumping.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using NormeTro;
using Xunit;

// Forms drawn on two threads at once crash libgdiplus.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Form1Tests : IDisposable
{
    /// <summary>
    /// The program folder holds settings.cfg and file_lists, and the packing tests also give it as
    /// the WinRAR folder.
    /// </summary>
    static readonly string cwd = Path.GetDirectoryName(Application.ExecutablePath);
    static readonly string settings = Path.Combine(cwd, "settings.cfg");
    /// <summary>
    /// A unique folder per test plays the game's mods folder, so the copy target created beside dev
    /// stays inside it.
    /// </summary>
    readonly string mods = Path.Combine(Path.GetTempPath(), "normetro-" + Guid.NewGuid().ToString("N"));
    readonly string devdir;
    Form1 form;

    public Form1Tests()
    {
        devdir = Path.Combine(mods, "dev");
        Directory.CreateDirectory(devdir);
        // Each test starts without saved settings, so the form opens with its defaults unless the
        // test writes the file itself.
        File.Delete(settings);
    }

    public void Dispose()
    {
        form?.Dispose();
        File.Delete(settings);
        Directory.Delete(mods, true);
    }

    Form1 Open()
    {
        form = new Form1();
        form.Show();
        return form;
    }

    /// <summary>
    /// Searches nested controls too and takes the first match; it throws if no control has the
    /// name.
    /// </summary>
    T Find<T>(string name) where T : Control => (T)form.Controls.Find(name, true)[0];

    void Write(string relative, string text = "x")
    {
        string path = Path.Combine(devdir, relative);
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        File.WriteAllText(path, text);
    }

    // Clicks the button and answers each window it opens with the given answers in turn, returning
    // the titles of the windows answered; a window left without an answer (a message box) is closed.
    List<string> Click(string button, params Action<Form>[] answers)
    {
        var seen = new List<string>();
        var queue = new Queue<Action<Form>>(answers);
        // A Windows Forms timer still ticks while a modal dialog runs its own message loop inside
        // PerformClick, which is what lets it answer the dialog.
        var timer = new Timer { Interval = 200 };
        timer.Tick += (s, e) =>
        {
            // Only modal windows are handled, so the main form and the modeless copy window are
            // left alone.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                seen.Add(f.Text);
                if (queue.Count == 0)
                    f.Close();
                else
                    queue.Dequeue()(f);
            }
        };
        timer.Start();
        // Returns only after every modal window it opened has been closed, so the answers must
        // close them.
        Find<Button>(button).PerformClick();
        timer.Dispose();
        return seen;
    }

    static Action<Form> Press(string text) => f => f.Controls.OfType<Button>().First(b => b.Text == text).PerformClick();

    // Picks a folder in the folder dialog's tree the way a user does, from Desktop, Personal (the home
    // folder) down, and presses OK.
    static Action<Form> Choose(params string[] path) => f =>
    {
        // The first root node is the Desktop, and Personal is looked for beneath it.
        TreeNode node = f.Controls.OfType<TreeView>().Single().Nodes[0];
        foreach (string name in new[] { "Personal" }.Concat(path))
        {
            // Children are looked up only after expanding, since the tree may fill a node's
            // children on expand; Single fails if a name is missing or appears twice.
            node.Expand();
            node = node.Nodes.Cast<TreeNode>().Single(n => n.Text == name);
        }
        node.TreeView.SelectedNode = node;
        Press("OK")(f);
    };

    /// <summary>
    /// Pumps messages so the BackgroundWorker's progress and completion handlers can run on this
    /// thread, and fails after 30 seconds.
    /// </summary>
    static void WaitFor(Func<bool> done)
    {
        var watch = Stopwatch.StartNew();
        while (!done())
        {
            Assert.True(watch.Elapsed.TotalSeconds < 30, "timed out");
            Application.DoEvents();
            System.Threading.Thread.Sleep(100);
        }
    }

    [Fact]
    public void StartShowsWelcomeTextAndIcon()
    {
        Open();
        Assert.Contains("release build", Find<Label>("welcometext1").Text);
        Assert.NotNull(form.Icon);
    }

    [Fact]
    public void SettingsAreShownOnLoadAndWrittenBackOnClose()
    {
        // Line one is the dev folder and line two is the WinRAR folder.
        File.WriteAllLines(settings, new[] { devdir, "/opt/rar" });
        Open();
        Assert.Equal(devdir, Find<TextBox>("textBox1").Text);
        Assert.Equal("/opt/rar", Find<TextBox>("textBox2").Text);
        // Deleting the file first proves that the file read afterwards was written on close.
        File.Delete(settings);
        Find<CheckBox>("chk_savesettings").Checked = true;
        form.Close();
        Assert.Equal(new[] { devdir, "/opt/rar" }, File.ReadAllLines(settings));
    }

    [Fact]
    public void OneLineSettingsKeepTheDefaultWinrarFolder()
    {
        File.WriteAllLines(settings, new[] { devdir });
        Open();
        Assert.Equal(devdir, Find<TextBox>("textBox1").Text);
        // With only one line in the file, the WinRAR box keeps its default of the Program Files
        // folder plus WinRAR.
        Assert.Equal(Environment.GetEnvironmentVariable("PROGRAMFILES") + @"\WinRAR", Find<TextBox>("textBox2").Text);
    }

    [Fact]
    public void BrowseTakesTheFolderChosenInTheDialog()
    {
        string home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        // The folders go under the home folder because Choose walks from Personal, and the name
        // borrows the unique temp name so runs don't collide.
        string top = Path.GetFileName(mods) + "-browse";
        Directory.CreateDirectory(Path.Combine(home, top, "dev"));
        Directory.CreateDirectory(Path.Combine(home, top, "WinRAR"));
        try
        {
            Open();
            Click("button2", Choose(top, "dev"));
            Assert.Equal(Path.Combine(home, top, "dev"), Find<TextBox>("textBox1").Text);
            Click("button1", Choose(top, "WinRAR"));
            Assert.Equal(Path.Combine(home, top, "WinRAR"), Find<TextBox>("textBox2").Text);
        }
        finally
        {
            Directory.Delete(Path.Combine(home, top), true);
        }
    }

    [Fact]
    public void PackAllAndThePartsFollowEachOther()
    {
        Open();
        var all = Find<CheckBox>("checkpackall");
        var parts = new[] { Find<CheckBox>("checkpackcommon"), Find<CheckBox>("checkpackmenu"), Find<CheckBox>("checkpackobjects") };
        foreach (var part in parts)
        {
            all.Checked = true;
            Assert.All(parts, p => Assert.True(p.Checked));
            part.Checked = false;
            Assert.False(all.Checked);
            // Unticking one part clears the all box but leaves the other two ticked, and unticking
            // all afterwards changes none of the parts.
            Assert.Equal(2, parts.Count(p => p.Checked));
        }
        all.Checked = false;
        Assert.Equal(2, parts.Count(p => p.Checked));
    }

    [Fact]
    public void CopyFillsTheNewFolderWithoutTheExcludedFolders()
    {
        Directory.CreateDirectory(Path.Combine(mods, "bf2"));
        Write("mod.png");
        Write(@"python/game/init.py", "nested");
        // The last assertion expects only python to survive, so these four are the folders the
        // exclude list must name.
        foreach (string part in new[] { "common", "menu", "objects", "levels" })
            Write(part + "/a.txt");
        Open();
        Find<TextBox>("textBox1").Text = devdir;
        Find<TextBox>("textBox3").Text = "release";
        Click("btn_copytofolder");
        // The copy window is modeless, so the click returns while the worker runs; Single fails if
        // it opened twice or not at all.
        var copying = Application.OpenForms.OfType<frm_copying>().Single();
        var close = (Button)copying.Controls.Find("btn_close", true)[0];
        // Close becomes enabled only in the completed handler, so this waits for the whole copy.
        WaitFor(() => close.Enabled);
        close.PerformClick();
        string release = Path.Combine(mods, "release");
        Assert.True(File.Exists(Path.Combine(release, "mod.png")));
        Assert.Equal("nested", File.ReadAllText(Path.Combine(release, "python/game/init.py")));
        Assert.Equal(new[] { Path.Combine(release, "python") }, Directory.GetDirectories(release));
    }

    [Fact]
    public void CopyRefusesAnExistingFolder()
    {
        Directory.CreateDirectory(Path.Combine(mods, "bf2"));
        Directory.CreateDirectory(Path.Combine(mods, "release"));
        Write("mod.png");
        Open();
        Find<TextBox>("textBox1").Text = devdir;
        Find<TextBox>("textBox3").Text = "release";
        // Exactly one modal window opens, the message refusing the existing folder, and no copy
        // window starts.
        Assert.Single(Click("btn_copytofolder"));
        Assert.Empty(Application.OpenForms.OfType<frm_copying>());
        Assert.Empty(Directory.GetFileSystemEntries(Path.Combine(mods, "release")));
    }

    [Fact]
    public void WriteModDescHoldsTheFourFields()
    {
        Directory.CreateDirectory(Path.Combine(mods, "release"));
        Open();
        Find<TextBox>("textBox1").Text = devdir;
        Find<TextBox>("textBox3").Text = "release";
        // The ampersand and angle brackets check escaping: the file parses as XML and the title
        // reads back unchanged.
        Find<TextBox>("modname").Text = "Cows & <Bulls>";
        Find<TextBox>("moddescription").Text = "Flowers";
        Find<TextBox>("modwebsite").Text = "http://cows.example";
        Find<TextBox>("modversion").Text = "2.0";
        Click("btn_savedesc");
        string desc = File.ReadAllText(Path.Combine(mods, "release", "mod.desc"));
        Assert.Equal("Cows & <Bulls>", XDocument.Parse(desc).Root.Element("title").Value);
        foreach (string field in new[] { "<desc>Flowers</desc>", "<url>http://cows.example</url>", "<version>2.0</version>" })
            Assert.Contains(field, desc);
    }

    [Fact]
    public void HelpDialogOpensAndCloses()
    {
        Open();
        Assert.Equal(new[] { "Help/Credits" }, Click("button3", Press("OK")));
    }

    // Writes a nested file and a texture into each part and opens the form on them.
    void OpenForPacking(string winrardir)
    {
        // Each part gets a nested .con file and a top-level .dds texture, so the zips show both
        // recursion and filtering.
        foreach (string part in new[] { "common", "menu", "objects" })
        {
            Write(part + "/sub/" + part + ".con");
            Write(part + "/" + part + ".dds");
        }
        Open();
        Find<TextBox>("textBox1").Text = devdir;
        Find<TextBox>("textBox2").Text = winrardir;
    }

    static List<string> Entries(string zip)
    {
        using (var archive = ZipFile.OpenRead(zip))
            return archive.Entries.Select(e => e.FullName).OrderBy(n => n).ToList();
    }

    [Fact]
    public void PackSelectedBuildsServerAndClientZips()
    {
        // The program's own folder is given as the WinRAR folder, so the archiver found there is
        // the one run.
        OpenForPacking(cwd);
        Click("btn_packselected");
        foreach (string part in new[] { "common", "menu", "objects" })
        {
            string server = Path.Combine(devdir, part + "_server.zip"), client = Path.Combine(devdir, part + "_client.zip");
            // The zips are written after a delay, so each pair is awaited before its entries are
            // read.
            WaitFor(() => Written(server) && Written(client));
            // Entry names are relative to the part folder; the server zip leaves out the texture
            // that the client zip holds.
            Assert.Equal(new[] { part + ".dds", "sub/" + part + ".con" }, Entries(client));
            Assert.Equal(new[] { "sub/" + part + ".con" }, Entries(server));
        }
    }

    // True once the archiver has finished writing the zip and let go of it.
    static bool Written(string zip)
    {
        try
        {
            return Entries(zip).Count > 0;
        }
        catch (Exception)
        {
            return false;
        }
    }

    [Fact]
    public void PackSelectedPacksOnlyTheTickedParts()
    {
        OpenForPacking(cwd);
        Find<CheckBox>("checkpackcommon").Checked = false;
        Find<CheckBox>("checkpackobjects").Checked = false;
        Click("btn_packselected");
        WaitFor(() => Written(Path.Combine(devdir, "menu_server.zip")) && Written(Path.Combine(devdir, "menu_client.zip")));
        // Only menu was ticked, so exactly its server and client zips exist.
        Assert.Equal(2, Directory.GetFiles(devdir, "*.zip").Length);
    }

    [Fact]
    public void PackSelectedWithoutWinrarWritesNoZip()
    {
        // The mods folder holds no archiver, so one message box appears and no zip is written.
        OpenForPacking(mods);
        Assert.Single(Click("btn_packselected"));
        Assert.Empty(Directory.GetFiles(devdir, "*.zip"));
    }

    /// <summary>
    /// Writes only a 128-byte DDS header, with height at offset 12 and width at 16, which is all
    /// the atlas step reads; there is no pixel data.
    /// </summary>
    static void WriteDds(string path, int width, int height)
    {
        var header = new byte[128];
        BitConverter.GetBytes(0x20534444).CopyTo(header, 0);
        BitConverter.GetBytes(124).CopyTo(header, 4);
        BitConverter.GetBytes(height).CopyTo(header, 12);
        BitConverter.GetBytes(width).CopyTo(header, 16);
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        File.WriteAllBytes(path, header);
    }

    [Fact]
    public void GenerateAtlasWritesTheIndex()
    {
        // Paths in the atlas list are relative to the dev folder.
        Write("menu/atlas/atlaslist.con", "menu/hud/a.dds\nmenu/hud/b.dds\n");
        WriteDds(Path.Combine(devdir, "menu/hud/a.dds"), 256, 128);
        WriteDds(Path.Combine(devdir, "menu/hud/b.dds"), 64, 64);
        Open();
        Find<TextBox>("textBox1").Text = devdir;
        Click("btn_generateatlas");
        string tai = Path.Combine(devdir, "menu/atlas/menuatlas.tai");
        // The index counts as done once it has a header line plus one line per texture.
        WaitFor(() => File.Exists(tai) && File.ReadAllLines(tai).Length == 3);
        var lines = File.ReadAllLines(tai);
        // The atlas is 2048 wide and, with one 128-high row, 128 high: a sits at x 0 with width
        // 256/2048 = 0.125 and height 128/128 = 1.
        Assert.StartsWith("menu/hud/a.dds\t\tmenuatlas0.dds, 0, 2D, 0.000000, 0.000000, 0.000000, 0.125000, 1.000000", lines[1]);
        // b follows a in the same row at x 256/2048 = 0.125, with width 64/2048 = 0.03125 and
        // height 64/128 = 0.5.
        Assert.StartsWith("menu/hud/b.dds\t\tmenuatlas0.dds, 0, 2D, 0.125000, 0.000000, 0.000000, 0.031250, 0.500000", lines[2]);
    }

    [Fact]
    public void GenerateAtlasWithoutAtlasListStartsNothing()
    {
        Directory.CreateDirectory(Path.Combine(devdir, "menu/atlas"));
        Open();
        Find<TextBox>("textBox1").Text = devdir;
        Assert.Single(Click("btn_generateatlas"));
        // Any step started by mistake is given time to write before the folder is checked to still
        // be empty.
        System.Threading.Thread.Sleep(2000);
        Assert.Empty(Directory.GetFiles(Path.Combine(devdir, "menu/atlas")));
    }
}
