namespace WebAppInstaller
{
    partial class frmHost
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHost));
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Password = new System.Windows.Forms.TextBox();
            this.customlbl2 = new System.Windows.Forms.Label();
            this.Username = new System.Windows.Forms.TextBox();
            this.customlbl3 = new System.Windows.Forms.Label();
            this.TablePrefix = new System.Windows.Forms.TextBox();
            this.customlbl1 = new System.Windows.Forms.Label();
            this.installDirTbl = new System.Windows.Forms.TextBox();
            this.InstallDir = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cb_Database = new System.Windows.Forms.ComboBox();
            this.lbl_productDescription = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cb_Website = new System.Windows.Forms.ComboBox();
            this.cb_Product = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.cb_ProductDisplay = new System.Windows.Forms.ComboBox();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(538, 54);
            this.label3.TabIndex = 2;
            this.label3.Text = resources.GetString("label3.Text");
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Password);
            this.groupBox2.Controls.Add(this.customlbl2);
            this.groupBox2.Controls.Add(this.Username);
            this.groupBox2.Controls.Add(this.customlbl3);
            this.groupBox2.Controls.Add(this.TablePrefix);
            this.groupBox2.Controls.Add(this.customlbl1);
            this.groupBox2.Controls.Add(this.installDirTbl);
            this.groupBox2.Controls.Add(this.InstallDir);
            this.groupBox2.Location = new System.Drawing.Point(13, 190);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(538, 127);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Additional Infomation";
            // 
            // Password
            // 
            this.Password.Location = new System.Drawing.Point(76, 91);
            this.Password.Name = "Password";
            this.Password.Size = new System.Drawing.Size(453, 20);
            this.Password.TabIndex = 8;
            // 
            // customlbl2
            // 
            this.customlbl2.AutoSize = true;
            this.customlbl2.Location = new System.Drawing.Point(6, 68);
            this.customlbl2.Name = "customlbl2";
            this.customlbl2.Size = new System.Drawing.Size(58, 13);
            this.customlbl2.TabIndex = 21;
            this.customlbl2.Text = "Username:";
            // 
            // Username
            // 
            this.Username.Location = new System.Drawing.Point(76, 67);
            this.Username.Name = "Username";
            this.Username.Size = new System.Drawing.Size(453, 20);
            this.Username.TabIndex = 7;
            this.Username.Text = "admin";
            // 
            // customlbl3
            // 
            this.customlbl3.AutoSize = true;
            this.customlbl3.Location = new System.Drawing.Point(6, 91);
            this.customlbl3.Name = "customlbl3";
            this.customlbl3.Size = new System.Drawing.Size(56, 13);
            this.customlbl3.TabIndex = 19;
            this.customlbl3.Text = "Password:";
            // 
            // TablePrefix
            // 
            this.TablePrefix.Location = new System.Drawing.Point(76, 43);
            this.TablePrefix.Name = "TablePrefix";
            this.TablePrefix.Size = new System.Drawing.Size(453, 20);
            this.TablePrefix.TabIndex = 6;
            this.TablePrefix.Text = "wp_";
            // 
            // customlbl1
            // 
            this.customlbl1.AutoSize = true;
            this.customlbl1.Location = new System.Drawing.Point(6, 45);
            this.customlbl1.Name = "customlbl1";
            this.customlbl1.Size = new System.Drawing.Size(66, 13);
            this.customlbl1.TabIndex = 13;
            this.customlbl1.Text = "Table Prefix:";
            // 
            // installDirTbl
            // 
            this.installDirTbl.Location = new System.Drawing.Point(76, 19);
            this.installDirTbl.Name = "installDirTbl";
            this.installDirTbl.Size = new System.Drawing.Size(453, 20);
            this.installDirTbl.TabIndex = 5;
            this.installDirTbl.Text = "/";
            // 
            // InstallDir
            // 
            this.InstallDir.AutoSize = true;
            this.InstallDir.Location = new System.Drawing.Point(6, 22);
            this.InstallDir.Name = "InstallDir";
            this.InstallDir.Size = new System.Drawing.Size(53, 13);
            this.InstallDir.TabIndex = 11;
            this.InstallDir.Text = "Install Dir:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cb_ProductDisplay);
            this.groupBox1.Controls.Add(this.cb_Database);
            this.groupBox1.Controls.Add(this.cb_Product);
            this.groupBox1.Controls.Add(this.lbl_productDescription);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.cb_Website);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(10, 55);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(538, 129);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Web Software Installer";
            // 
            // cb_Database
            // 
            this.cb_Database.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Database.FormattingEnabled = true;
            this.cb_Database.Items.AddRange(new object[] {
            "New Database Connection..."});
            this.cb_Database.Location = new System.Drawing.Point(79, 73);
            this.cb_Database.Name = "cb_Database";
            this.cb_Database.Size = new System.Drawing.Size(160, 21);
            this.cb_Database.TabIndex = 4;
            this.cb_Database.SelectedIndexChanged += new System.EventHandler(this.cb_Database_SelectedIndexChanged);
            // 
            // lbl_productDescription
            // 
            this.lbl_productDescription.AutoEllipsis = true;
            this.lbl_productDescription.Location = new System.Drawing.Point(245, 19);
            this.lbl_productDescription.Name = "lbl_productDescription";
            this.lbl_productDescription.Size = new System.Drawing.Size(287, 100);
            this.lbl_productDescription.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(17, 79);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Database:";
            // 
            // cb_Website
            // 
            this.cb_Website.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Website.FormattingEnabled = true;
            this.cb_Website.Location = new System.Drawing.Point(79, 46);
            this.cb_Website.Name = "cb_Website";
            this.cb_Website.Size = new System.Drawing.Size(160, 21);
            this.cb_Website.TabIndex = 3;
            this.cb_Website.SelectedIndexChanged += new System.EventHandler(this.cb_Website_SelectedIndexChanged);
            // 
            // cb_Product
            // 
            this.cb_Product.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Product.FormattingEnabled = true;
            this.cb_Product.Location = new System.Drawing.Point(245, 19);
            this.cb_Product.Name = "cb_Product";
            this.cb_Product.Size = new System.Drawing.Size(94, 21);
            this.cb_Product.TabIndex = 1;
            this.cb_Product.Visible = false;
            this.cb_Product.SelectedIndexChanged += new System.EventHandler(this.cb_Product_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(24, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Website:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Product:";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(476, 323);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 14;
            this.button1.Text = "&Install";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // cb_ProductDisplay
            // 
            this.cb_ProductDisplay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_ProductDisplay.FormattingEnabled = true;
            this.cb_ProductDisplay.Location = new System.Drawing.Point(79, 19);
            this.cb_ProductDisplay.Name = "cb_ProductDisplay";
            this.cb_ProductDisplay.Size = new System.Drawing.Size(160, 21);
            this.cb_ProductDisplay.TabIndex = 11;
            this.cb_ProductDisplay.SelectedIndexChanged += new System.EventHandler(this.cb_ProductDisplay_SelectedIndexChanged);
            // 
            // frmHost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 358);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmHost";
            this.Text = "Web Software Installer";
            this.Load += new System.EventHandler(this.frmHost_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox Password;
        private System.Windows.Forms.Label customlbl2;
        private System.Windows.Forms.TextBox Username;
        private System.Windows.Forms.Label customlbl3;
        private System.Windows.Forms.TextBox TablePrefix;
        private System.Windows.Forms.Label customlbl1;
        private System.Windows.Forms.TextBox installDirTbl;
        private System.Windows.Forms.Label InstallDir;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cb_Database;
        private System.Windows.Forms.Label lbl_productDescription;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cb_Website;
        private System.Windows.Forms.ComboBox cb_Product;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox cb_ProductDisplay;

    }
}
