using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WebAppInstaller;
using Xunit;

public class FrmHostTests : IDisposable
{
    static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;
    readonly string temp = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    readonly string site;
    readonly frmHost form = new frmHost();

    public FrmHostTests()
    {
        // The websites come from this test's own data folder, with a reserved folder beside the sample.
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", temp);
        site = Path.Combine(temp, "Giggig", "Web Dev", "SampleSite");
        Directory.CreateDirectory(Path.Combine(temp, "Giggig", "Web Dev", "Temp"));
        Directory.CreateDirectory(site);
        File.Copy(Path.Combine(Bin, "SampleSite", "site.xml"), Path.Combine(site, "site.xml"));
        File.WriteAllText(Path.Combine(site, "database.main.xml"),
            "<database><host>db.local</host><name>shop</name><user>dbuser</user><pass>dbpass</pass></database>");
        form.Show();
    }

    public void Dispose()
    {
        form.Dispose();
        Directory.Delete(temp, true);
    }

    ComboBox Combo(string name) { return (ComboBox)form.Controls.Find(name, true)[0]; }

    string[] Items(string name) { return Combo(name).Items.Cast<object>().Select(o => o.ToString()).ToArray(); }

    void LoadPlugins(params string[] files)
    {
        // files holds pairs: the file to copy and its name in Plugins.
        string plugins = Path.Combine(temp, "Plugins");
        Directory.CreateDirectory(plugins);
        for (int i = 0; i < files.Length; i += 2)
            File.Copy(Path.Combine(Bin, files[i]), Path.Combine(plugins, files[i + 1]));
        typeof(frmHost).GetMethod("GetPlugins", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { plugins });
    }

    // Runs open, which blocks on a dialog, and lets act handle the first form that opens over frmHost.
    static string WithDialog(Action open, Action<Form> act)
    {
        string seen = null;
        var timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is frmHost));
            if (dialog == null)
                return;
            timer.Stop();
            FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            seen = text == null ? dialog.GetType().Name : (string)text.GetValue(dialog);
            act(dialog);
        };
        timer.Start();
        try { open(); }
        finally { timer.Dispose(); }
        return seen;
    }

    string Install()
    {
        return WithDialog(() => ((Button)form.Controls.Find("button1", true)[0]).PerformClick(), f => f.Close());
    }

    [Fact]
    public void StartListsPluginsAndWebsites()
    {
        LoadPlugins("InstallerSample.dll", "InstallerSample.dll");
        Assert.Equal(new[] { "Sample Web App" }, Items("cb_ProductDisplay"));
        Assert.Equal(new[] { "SampleSite" }, Items("cb_Website"));
    }

    [Fact]
    public void PluginsNeedInstallerNameAndMarkedType()
    {
        LoadPlugins("InstallerSample.dll", "InstallerSample.dll", "InstallerSample.dll", "Sample.dll",
            "xunit.abstractions.dll", "InstallerNone.dll");
        Assert.Equal(new[] { "Not a recognized plugin", "Sample Web App" }, Items("cb_ProductDisplay").OrderBy(n => n));
    }

    [Fact]
    public void ChoosingProductDescribesIt()
    {
        LoadPlugins("InstallerSample.dll", "InstallerSample.dll");
        Combo("cb_ProductDisplay").SelectedIndex = 0;
        Assert.Equal("Name: Sample Web App\r\nAuthor: WebAppInstaller\r\nVersion: 1.0", form.Controls.Find("lbl_productDescription", true)[0].Text);
    }

    [Fact]
    public void ChoosingWebsiteShowsFtpRootAndDatabases()
    {
        Combo("cb_Website").SelectedIndex = 0;
        Assert.Equal("/public_html", form.Controls.Find("installDirTbl", true)[0].Text);
        Assert.Equal(new[] { "New Database Connection...", "main" }, Items("cb_Database"));
    }

    [Fact]
    public void NewDatabaseConnectionIsSavedAndListed()
    {
        Combo("cb_Website").SelectedIndex = 0;
        string seen = WithDialog(() => Combo("cb_Database").SelectedIndex = 0, f =>
        {
            string[] values = { "tb_ConnectionName", "blog", "tb_Host", "h", "tb_Database", "d", "tb_User", "u", "tb_Password", "p" };
            for (int i = 0; i < values.Length; i += 2)
                f.Controls.Find(values[i], true)[0].Text = values[i + 1];
            ((Button)f.Controls.Find("btn_Save", true)[0]).PerformClick();
        });
        Assert.Equal("NewDBConnection", seen);
        Assert.Contains("blog", Items("cb_Database"));
        Assert.EndsWith("<database><host>h</host><name>d</name><user>u</user><pass>p</pass></database>",
            File.ReadAllText(Path.Combine(site, "database.blog.xml")));
    }

    [Fact]
    public void NewDatabaseConnectionNeedsWebsite()
    {
        string seen = WithDialog(() => Combo("cb_Database").SelectedIndex = 0, f => f.Close());
        Assert.Equal("Please select a Website First", seen);
    }

    [Fact]
    public void InstallUploadsConfigurationToFtp()
    {
        string ftp = Path.Combine(temp, "ftp");
        Directory.CreateDirectory(Path.Combine(ftp, "public_html"));
        // The README's FTP server, with the user that the sample website's site.xml names.
        Process server = Process.Start(new ProcessStartInfo("/usr/bin/python3",
            "-m pyftpdlib -i 127.0.0.1 -p 21 -w -d " + ftp + " -u webdev -P webdev") { UseShellExecute = false, RedirectStandardError = true });
        try
        {
            for (int tries = 0; ; tries++)
            {
                try { new TcpClient("127.0.0.1", 21).Close(); break; }
                catch (SocketException) when (tries < 50) { Thread.Sleep(100); }
            }
            LoadPlugins("InstallerSample.dll", "InstallerSample.dll");
            Combo("cb_ProductDisplay").SelectedIndex = 0;
            Combo("cb_Website").SelectedIndex = 0;
            Combo("cb_Database").SelectedIndex = 1;
            form.Controls.Find("Password", true)[0].Text = "adminpass";
            Assert.Equal("True", Install());
            Assert.Equal("siteURL=http://localhost/\nadminUser=admin\nadminPass=adminpass\ndbHost=db.local\ndbName=shop\ndbUser=dbuser\ndbPass=dbpass\ntablePrefix=wp_\n",
                File.ReadAllText(Path.Combine(ftp, "public_html", "config.ini")));
        }
        finally
        {
            server.Kill();
        }
    }

    [Fact]
    public void InstallNamesFirstMissingChoice()
    {
        LoadPlugins("InstallerSample.dll", "InstallerSample.dll");
        Assert.Equal("Please choose a valid Product", Install());
        Combo("cb_ProductDisplay").SelectedIndex = 0;
        Assert.Equal("Please choose a valid Website", Install());
        Combo("cb_Website").SelectedIndex = 0;
        Assert.Equal("Please choose a valid Database", Install());
        // The "New Database Connection..." entry, with its dialog cancelled, is no database either.
        WithDialog(() => Combo("cb_Database").SelectedIndex = 0, f => f.Close());
        Assert.Equal("Please choose a valid Database", Install());
    }
}
