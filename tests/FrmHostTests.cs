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
}
