using System;
using System.Windows.Forms;
using System.Xml;

namespace WebAppInstaller
{
    public partial class NewDBConnection : Form
    {
        public NewDBConnection()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The folder name of the saved website that the connection belongs to.
        /// </summary>
        public string Website { get; set; }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            // Saved beside site.xml as database.<name>.xml, the name that populateDatabases lists.
            string databasexml = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Giggig\Web Dev\" + Website + @"\database." + tb_ConnectionName.Text + ".xml";
            using (XmlWriter writer = XmlWriter.Create(databasexml))
            {
                writer.WriteStartElement("database");
                writer.WriteElementString("host", tb_Host.Text);
                writer.WriteElementString("name", tb_Database.Text);
                writer.WriteElementString("user", tb_User.Text);
                writer.WriteElementString("pass", tb_Password.Text);
                writer.WriteEndElement();
            }
            DialogResult = DialogResult.OK;
        }
    }
}
