namespace ZenreRo.com___Email_Grabber
{
    partial class frmMAIN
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
            this.components = new System.ComponentModel.Container();
            this.lblKEYWORDS = new System.Windows.Forms.Label();
            this.txtKEYWORDS = new System.Windows.Forms.TextBox();
            this.lblENGINE = new System.Windows.Forms.Label();
            this.cmbENGINE = new System.Windows.Forms.ComboBox();
            this.lblCOUNTRY = new System.Windows.Forms.Label();
            this.cmbCOUNTRY = new System.Windows.Forms.ComboBox();
            this.lblLIMIT = new System.Windows.Forms.Label();
            this.nudLIMIT = new System.Windows.Forms.NumericUpDown();
            this.btnSTART = new System.Windows.Forms.Button();
            this.btnSTOP = new System.Windows.Forms.Button();
            this.picBUSY = new System.Windows.Forms.PictureBox();
            this.picLED = new System.Windows.Forms.PictureBox();
            this.lblPAGES = new System.Windows.Forms.Label();
            this.lbPAGES = new System.Windows.Forms.ListBox();
            this.lblSITES = new System.Windows.Forms.Label();
            this.lbSITES = new System.Windows.Forms.ListBox();
            this.lvEMAILS = new System.Windows.Forms.ListView();
            this.colEMAIL = new System.Windows.Forms.ColumnHeader();
            this.colURL = new System.Windows.Forms.ColumnHeader();
            this.tmrGRAB = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.nudLIMIT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBUSY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLED)).BeginInit();
            this.SuspendLayout();
            // 
            // lblKEYWORDS
            // 
            this.lblKEYWORDS.AutoSize = true;
            this.lblKEYWORDS.Location = new System.Drawing.Point(12, 15);
            this.lblKEYWORDS.Name = "lblKEYWORDS";
            this.lblKEYWORDS.Text = "Keywords / address:";
            // 
            // txtKEYWORDS
            // 
            this.txtKEYWORDS.Location = new System.Drawing.Point(130, 12);
            this.txtKEYWORDS.Name = "txtKEYWORDS";
            this.txtKEYWORDS.Size = new System.Drawing.Size(360, 20);
            this.txtKEYWORDS.TabIndex = 0;
            // 
            // lblENGINE
            // 
            this.lblENGINE.AutoSize = true;
            this.lblENGINE.Location = new System.Drawing.Point(12, 42);
            this.lblENGINE.Name = "lblENGINE";
            this.lblENGINE.Text = "Source:";
            // 
            // cmbENGINE
            // 
            this.cmbENGINE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbENGINE.Items.AddRange(new object[] {
            "Google",
            "Yahoo",
            "Website"});
            this.cmbENGINE.Location = new System.Drawing.Point(130, 39);
            this.cmbENGINE.Name = "cmbENGINE";
            this.cmbENGINE.Size = new System.Drawing.Size(100, 21);
            this.cmbENGINE.TabIndex = 1;
            // 
            // lblCOUNTRY
            // 
            this.lblCOUNTRY.AutoSize = true;
            this.lblCOUNTRY.Location = new System.Drawing.Point(245, 42);
            this.lblCOUNTRY.Name = "lblCOUNTRY";
            this.lblCOUNTRY.Text = "Country:";
            // 
            // cmbCOUNTRY
            // 
            this.cmbCOUNTRY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCOUNTRY.Items.AddRange(new object[] {
            "", "Ascension Island", "Andorra", "United Arab Emirates", "Afghanistan", "Antigua and Barbuda",
            "Anguilla", "Armenia", "Angola", "Argentina", "American Samoa", "Austria", "Australia",
            "Azerbaijan", "Bosnia and Herzegovina", "Bangladesh", "Belgium", "Burkina Faso", "Bulgaria",
            "Bahrain", "Burundi", "Benin", "Brunei", "Bolivia", "Brazil", "Bahamas", "Botswana", "Belarus",
            "Belize", "Canada", "Cambodia", "Cocos (Keeling) Islands", "Democratic Republic of the Congo",
            "Central African Republic", "Catalan Countries", "Republic of the Congo", "Switzerland",
            "Côte d'Ivoire", "Cook Islands", "Chile", "Cameroon", "China", "Colombia", "Costa Rica", "Cuba",
            "Cape Verde", "Czech Republic", "Germany", "Djibouti", "Denmark", "Dominica",
            "Dominican Republic", "Algeria", "Ecuador", "Estonia", "Egypt", "Spain", "Ethiopia", "Finland",
            "Fiji", "Federated States of Micronesia", "France", "Gabon", "Grenada", "Georgia",
            "French Guiana", "Guernsey", "Ghana", "Gibraltar", "Greenland", "Gambia", "Guadeloupe", "Greece",
            "Guatemala", "Guyana", "hong Kong", "honduras", "Croatia", "haiti", "hungary", "Indonesia",
            "Iraq", "Ireland", "Israel", "Isle of Man", "India", "British Indian Ocean Territory", "Iceland",
            "Italy", "Jersey", "Jamaica", "Jordan", "Japan", "Kenya", "Kiribati", "Kyrgyzstan",
            "South Korea", "Kuwait", "Kazakhstan", "Laos", "Lebanon", "Saint Lucia", "Liechtenstein",
            "Sri Lanka", "Lesotho", "Lithuania", "Luxembourg", "Latvia", "Libya", "Morocco", "Moldova",
            "Montenegro", "Madagascar", "Macedonia", "Mali", "Mongolia", "Montserrat", "Malta", "Mauritius",
            "Maldives", "Malawi", "Mexico", "Malaysia", "Mozambique", "Namibia", "Niger", "Norfolk Island",
            "Nigeria", "Nicaragua", "Netherlands", "Norway", "Nepal", "Nauru", "Niue", "New Zealand", "Oman",
            "Panama", "Peru", "Philippines", "Pakistan", "Poland", "Pitcairn Islands", "Puerto Rico",
            "Palestinian territories", "Portugal", "Paraguay", "Qatar", "Romania", "Serbia", "Russia",
            "Rwanda", "Saudi Arabia", "Solomon Islands", "Seychelles", "Sweden", "Singapore",
            "Saint Helena, Ascension and Tristan da Cunha", "Slovenia", "Slovakia", "Sierra Leone",
            "Senegal", "San Marino", "Somalia", "São Tomé and Príncipe", "El Salvador", "Chad", "Togo",
            "Thailand", "Tajikistan", "Tokelau", "Timor-Leste", "Turkmenistan", "Tonga", "Tunisia", "Turkey",
            "Trinidad and Tobago", "Taiwan", "Tanzania", "Ukraine", "Uganda", "United Kingdom",
            "United States", "Uruguay", "Uzbekistan", "Saint Vincent and the Grenadines", "Venezuela",
            "British Virgin Islands", "    United States Virgin Islands", "Vietnam", "Vanuatu", "Samoa",
            "South Africa", "Zambia", "Zimbabwe"
});
            this.cmbCOUNTRY.Location = new System.Drawing.Point(310, 39);
            this.cmbCOUNTRY.Name = "cmbCOUNTRY";
            this.cmbCOUNTRY.Size = new System.Drawing.Size(180, 21);
            this.cmbCOUNTRY.TabIndex = 2;
            // 
            // lblLIMIT
            // 
            this.lblLIMIT.AutoSize = true;
            this.lblLIMIT.Location = new System.Drawing.Point(12, 69);
            this.lblLIMIT.Name = "lblLIMIT";
            this.lblLIMIT.Text = "E-mail limit:";
            // 
            // nudLIMIT
            // 
            this.nudLIMIT.Location = new System.Drawing.Point(130, 66);
            this.nudLIMIT.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudLIMIT.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudLIMIT.Name = "nudLIMIT";
            this.nudLIMIT.Size = new System.Drawing.Size(100, 20);
            this.nudLIMIT.TabIndex = 3;
            this.nudLIMIT.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // btnSTART
            // 
            this.btnSTART.Location = new System.Drawing.Point(510, 10);
            this.btnSTART.Name = "btnSTART";
            this.btnSTART.Size = new System.Drawing.Size(75, 23);
            this.btnSTART.TabIndex = 4;
            this.btnSTART.Text = "Start";
            this.btnSTART.Click += new System.EventHandler(this.btnSTART_Click);
            // 
            // btnSTOP
            // 
            this.btnSTOP.Location = new System.Drawing.Point(510, 39);
            this.btnSTOP.Name = "btnSTOP";
            this.btnSTOP.Size = new System.Drawing.Size(75, 23);
            this.btnSTOP.TabIndex = 5;
            this.btnSTOP.Text = "Stop";
            this.btnSTOP.Click += new System.EventHandler(this.btnSTOP_Click);
            // 
            // picBUSY
            // 
            this.picBUSY.Location = new System.Drawing.Point(600, 10);
            this.picBUSY.Name = "picBUSY";
            this.picBUSY.Size = new System.Drawing.Size(32, 32);
            this.picBUSY.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // picLED
            // 
            this.picLED.Image = global::ZenreRo.com___Email_Grabber.Properties.Resources.ledred;
            this.picLED.Location = new System.Drawing.Point(640, 10);
            this.picLED.Name = "picLED";
            this.picLED.Size = new System.Drawing.Size(16, 16);
            this.picLED.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // lblPAGES
            // 
            this.lblPAGES.AutoSize = true;
            this.lblPAGES.Location = new System.Drawing.Point(12, 84);
            this.lblPAGES.Name = "lblPAGES";
            this.lblPAGES.Text = "Result pages:";
            // 
            // lbPAGES
            // 
            this.lbPAGES.HorizontalScrollbar = true;
            this.lbPAGES.Location = new System.Drawing.Point(12, 102);
            this.lbPAGES.Name = "lbPAGES";
            this.lbPAGES.Size = new System.Drawing.Size(360, 160);
            this.lbPAGES.TabIndex = 6;
            // 
            // lblSITES
            // 
            this.lblSITES.AutoSize = true;
            this.lblSITES.Location = new System.Drawing.Point(380, 84);
            this.lblSITES.Name = "lblSITES";
            this.lblSITES.Text = "Pages to visit:";
            // 
            // lbSITES
            // 
            this.lbSITES.HorizontalScrollbar = true;
            this.lbSITES.Location = new System.Drawing.Point(380, 102);
            this.lbSITES.Name = "lbSITES";
            this.lbSITES.Size = new System.Drawing.Size(360, 160);
            this.lbSITES.TabIndex = 7;
            // 
            // lvEMAILS
            // 
            this.lvEMAILS.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colEMAIL,
            this.colURL});
            this.lvEMAILS.FullRowSelect = true;
            this.lvEMAILS.Location = new System.Drawing.Point(12, 270);
            this.lvEMAILS.Name = "lvEMAILS";
            this.lvEMAILS.Size = new System.Drawing.Size(728, 240);
            this.lvEMAILS.TabIndex = 8;
            this.lvEMAILS.View = System.Windows.Forms.View.Details;
            // 
            // colEMAIL
            // 
            this.colEMAIL.Text = "Email";
            this.colEMAIL.Width = 280;
            // 
            // colURL
            // 
            this.colURL.Text = "URL";
            this.colURL.Width = 420;
            // 
            // tmrGRAB
            // 
            this.tmrGRAB.Tick += new System.EventHandler(this.tmrGRAB_Tick);
            // 
            // frmMAIN
            // 
            this.ClientSize = new System.Drawing.Size(752, 522);
            this.Controls.Add(this.lblKEYWORDS);
            this.Controls.Add(this.txtKEYWORDS);
            this.Controls.Add(this.lblENGINE);
            this.Controls.Add(this.cmbENGINE);
            this.Controls.Add(this.lblCOUNTRY);
            this.Controls.Add(this.cmbCOUNTRY);
            this.Controls.Add(this.lblLIMIT);
            this.Controls.Add(this.nudLIMIT);
            this.Controls.Add(this.btnSTART);
            this.Controls.Add(this.btnSTOP);
            this.Controls.Add(this.picBUSY);
            this.Controls.Add(this.picLED);
            this.Controls.Add(this.lblPAGES);
            this.Controls.Add(this.lbPAGES);
            this.Controls.Add(this.lblSITES);
            this.Controls.Add(this.lbSITES);
            this.Controls.Add(this.lvEMAILS);
            this.Name = "frmMAIN";
            this.Text = "Email Grabber";
            ((System.ComponentModel.ISupportInitialize)(this.nudLIMIT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBUSY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLED)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblKEYWORDS;
        private System.Windows.Forms.TextBox txtKEYWORDS;
        private System.Windows.Forms.Label lblENGINE;
        private System.Windows.Forms.ComboBox cmbENGINE;
        private System.Windows.Forms.Label lblCOUNTRY;
        private System.Windows.Forms.ComboBox cmbCOUNTRY;
        private System.Windows.Forms.Label lblLIMIT;
        private System.Windows.Forms.NumericUpDown nudLIMIT;
        private System.Windows.Forms.Button btnSTART;
        private System.Windows.Forms.Button btnSTOP;
        private System.Windows.Forms.PictureBox picBUSY;
        private System.Windows.Forms.PictureBox picLED;
        private System.Windows.Forms.Label lblPAGES;
        private System.Windows.Forms.ListBox lbPAGES;
        private System.Windows.Forms.Label lblSITES;
        private System.Windows.Forms.ListBox lbSITES;
        private System.Windows.Forms.ListView lvEMAILS;
        private System.Windows.Forms.ColumnHeader colEMAIL;
        private System.Windows.Forms.ColumnHeader colURL;
        private System.Windows.Forms.Timer tmrGRAB;
    }
}
