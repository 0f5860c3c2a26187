/*
 * Main window of the installer: on load it fills a hidden product list with Plugin objects built
 * from Installer*.dll files in the Plugins folder and a visible list with their names, then lists
 * website folders from the user's application-data folder. Picking a website fills the install
 * directory from its site.xml and lists its database.*.xml files; the first database entry opens a
 * dialog to add one. The Install button reads URL and FTP settings from site.xml and database
 * settings from the chosen database file, then passes them with the text box values to the
 * selected plugin's Install. The two product lists are matched only by index.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using Interfaces;
using System.Xml;

namespace WebAppInstaller
{
    public partial class frmHost : Form
    {
        public frmHost()
        {
            InitializeComponent();
        }

        private void frmHost_Load(object sender, EventArgs e)
        {
            //load the webapps
            GetPlugins(Application.StartupPath + @"\Plugins");

            //populate the websites
            populateWebsites();
            
        
        }

        void populateWebsites()
        {
            cb_Website.Items.Clear();
            // Each subfolder here is one website; the other handlers append its name to the same
            // base path to find site.xml and the database files.
            DirectoryInfo directory = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Giggig\Web Dev\");
            DirectoryInfo[] directories = directory.GetDirectories();
            foreach (DirectoryInfo info in directories)
            {
                // Folders with these five reserved names are not listed as websites; the
                // comparison is case-sensitive.
                if (info.Name != "Temp" & info.Name != "WebsiteScripts" & info.Name != "Update" & info.Name != "WebScripts" & info.Name != "template")
                    cb_Website.Items.Add(info.Name);
            }

        }

        /// <summary>
        /// Rebuilds the database list for one website: index 0 is always the entry that opens the
        /// new-connection dialog, and each later entry is a name taken from a database.*.xml file.
        /// </summary>
        void populateDatabases(string website)
        {
            cb_Database.Items.Clear();
            cb_Database.Items.Add("New Database Connection...");
            DirectoryInfo directory = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Giggig\Web Dev\" + website);
            FileInfo[] files = directory.GetFiles("database.*.xml");
            // Removing the first 9 characters drops "database." and the Replace drops the
            // extension, so "database.main.xml" is listed as "main".
            foreach (FileInfo info in files)
                cb_Database.Items.Add(info.Name.Remove(0, 9).Replace(".xml", ""));
        }
        #region Get plugins

        private void GetPlugins(string Path)
        {
            if (!Directory.Exists(Path))
                return;

            // The current selection is saved so it can be restored by path after the list is
            // rebuilt.
            Plugin selectedPlugin = cb_Product.SelectedItem as Plugin;
            cb_Product.BeginUpdate();
            cb_Product.Items.Clear();

            foreach (string filePath in Directory.GetFiles(Path))
            {
                // Only files directly in the folder whose names start with "Installer" pass; the
                // first test covers a Path that already ends with a separator, the second one that
                // does not.
                if (filePath.Contains(Path + "Installer") | filePath.Contains(Path + System.IO.Path.DirectorySeparatorChar + "Installer"))
                {
                    FileInfo fi = new FileInfo(filePath);
                    // The comparison is exact, so ".dll" matches but ".DLL" does not.
                    if (fi.Extension.Equals(".dll"))
                    {
                        // Each file is loaded into two separate Plugin instances. cb_Product and
                        // cb_ProductDisplay must be filled in the same order, because
                        // cb_ProductDisplay_SelectedIndexChanged maps between them by index.
                        cb_Product.Items.Add (new Plugin(filePath));
                        Plugin p = new Plugin(filePath);
                        cb_ProductDisplay.Items.Add(p.Name);
                    }
 
                }
            }
            cb_Product.EndUpdate();

            if (selectedPlugin != null)
            {
                // try to reselect it
                for (int i = 0; i < cb_Product.Items.Count; i++)
                {
                    Plugin plug = cb_Product.Items[i] as Plugin;
                    // Paths are compared as exact strings; if several entries match, the last one
                    // stays selected.
                    if (plug.Path == selectedPlugin.Path)
                    {
                        cb_Product.SelectedIndex = i;
                    }
                }
            }
        }
        #endregion






        private void cb_Product_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetPluginInfo();
           

           
        }

        private void SetPluginInfo()
        {
            Plugin p = cb_Product.SelectedItem as Plugin;
            // Shows name, author and version on three lines; for an entry whose load failed these
            // are the fallback name and two empty fields.
            lbl_productDescription.Text = "Name: " + p.Name + "\r\nAuthor: " + p.Author + "\r\nVersion: " + p.Version;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Plugin p = cb_Product.SelectedItem as Plugin;

            // The checks run in this order, and only the first one that fails is reported.
            if (cb_Product.SelectedIndex == -1)
            {MessageBox.Show("Please choose a valid Product");}

            else if (cb_Website.SelectedIndex == -1)
            { MessageBox.Show("Please choose a valid Website"); }

            // Index 0 is the "New Database Connection..." entry, which stays selected when its dialog
            // is cancelled, so it is no database either.
            else if (cb_Database.SelectedIndex < 1)
            { MessageBox.Show("Please choose a valid Database"); }

            else
            { 
                //set website var
                String websitepath;
                String sitexml;
                String databasexml;
                bool result;

                // Same base path as populateWebsites, with the chosen website folder name
                // appended.
                websitepath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Giggig\Web Dev\" + cb_Website.SelectedItem;
                sitexml = websitepath + @"\site.xml";
                // This rebuilds the file name shown in cb_Database, the reverse of the mapping in
                // populateDatabases: "main" becomes database.main.xml.
                databasexml = websitepath + @"\database." + cb_Database.SelectedItem + ".xml";

                // The FTP port is fixed at 21; site URL and FTP settings come from site.xml,
                // database settings from the chosen database file, and user name, password,
                // install dir and table prefix from the text boxes.
                result = p.Install(readXML(sitexml, "siteURL"), Username.Text, Password.Text,
                                readXML(sitexml, "ftpHost"), readXML(sitexml, "ftpUser"), readXML(sitexml, "ftpPass"), 21, installDirTbl.Text,
                                readXML(databasexml, "host"), readXML(databasexml, "name"), readXML(databasexml, "user"), readXML(databasexml, "pass"),
                                TablePrefix.Text);

                // The boolean result is shown as its text, "True" or "False".
                MessageBox.Show(result.ToString());
            }
        }

        /// <summary>
        /// Returns the text of the first element with the given tag anywhere in the file; a missing
        /// file or tag throws instead of returning a value.
        /// </summary>
        string readXML(string file, string node)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            return doc.GetElementsByTagName(node)[0].InnerText;
        }

        private void cb_ProductDisplay_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Passes the visible choice to the hidden cb_Product by index, which fires that box's
            // handler and refreshes the description.
            cb_Product.SelectedIndex = cb_ProductDisplay.SelectedIndex;
        }

        private void cb_Website_SelectedIndexChanged(object sender, EventArgs e)
        {
            //gather data from the site.xml
            XmlDocument doc = new XmlDocument();
            doc.Load(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Giggig\Web Dev\" + cb_Website.SelectedItem + @"\site.xml");
            XmlNodeList elemList;
            
            //install dir
            elemList = doc.GetElementsByTagName("ftpRoot");
            // Fills the install directory with the site's ftpRoot value, replacing the "/" default
            // or anything typed earlier.
            installDirTbl.Text = elemList[0].InnerText;
            
            //load databases
            populateDatabases(cb_Website.SelectedItem.ToString());


        }

        /// <summary>
        /// Only index 0 acts here; picking an existing database just leaves the selection for the
        /// Install button to read.
        /// </summary>
        private void cb_Database_SelectedIndexChanged(object sender, EventArgs e)
        {
            //create a new database input
            if (cb_Database.SelectedIndex == 0)
            {
                //make sure they picked a website
                if (cb_Website.SelectedIndex == -1)
                {
                    MessageBox.Show("Please select a Website First");
                    // Resetting to -1 fires this handler again, but index -1 leads to no action.
                    cb_Database.SelectedIndex = -1;
                }
                else
                {
                    NewDBConnection form = new NewDBConnection();
                    form.Website = cb_Website.SelectedItem.ToString();
                    // The list is reloaded only on OK, so after a cancelled dialog index 0 stays
                    // selected.
                    if (form.ShowDialog() == DialogResult.OK)
                        populateDatabases(cb_Website.SelectedItem.ToString());
                   
                }
            }
            

           
        }
    }
}
