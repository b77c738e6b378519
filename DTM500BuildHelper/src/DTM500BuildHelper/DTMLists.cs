/*
 * Builds a scrollable grid with one row per section of a settings file, showing a name, two
 * version strings and three checkboxes, and writes the checkbox states back into that file. The
 * constructor loads the localized texts, then LoadControls reads every section, sets each row's
 * initial checks and enabled states, hides rows whose files are absent, and only then wires the
 * CheckedChanged handlers. Those handlers keep three running counts that EnableDisableNextClick
 * turns into the Next button's state. Next copies the checks into the sections and saves, Back
 * leaves without saving, and any other close asks for confirmation; the outcome is left in
 * intResult.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Windows.Forms.ComponentModel;
using System.Reflection;
using System.Resources;
using System.Globalization;
using System.Diagnostics;
using BuildHelper;
using System.IO;

namespace DTM500BuildHelper
{
    public class DTMLists : System.Windows.Forms.Form
    {
        private Panel panel1;

        /// <summary>
        /// Target of every SaveFile call in this form; neither constructor assigns it.
        /// </summary>
        internal string strPath;
        /// <summary>
        /// Folder prefix that a section name is appended to when checking whether that package's
        /// directory exists.
        /// </summary>
        private string strSourcePath;

        private CultureInfo objCultureInfo;

        /// <summary>
        /// Parallel lists indexed by section number: entry i belongs to section i even when its row
        /// is hidden, because controls are created for every section.
        /// </summary>
        private List<Label> lblDtmName = new List<Label>();
        private List<Label> lblVerInPackage = new List<Label>();
        private List<Label> lblVerInstalled = new List<Label>();
        private List<CheckBox> cbInstall = new List<CheckBox>();
        private List<CheckBox> cbUInstall = new List<CheckBox>();
        private List<CheckBox> cbUpdate = new List<CheckBox>();
        /// <summary>
        /// Hold the controls of the row being built; after each loop pass the three checkbox fields
        /// still point at that row's boxes, which is how the handlers get attached to them.
        /// </summary>
        private Label lblName = new Label();
        private Label lblVerInPack = new Label();
        private Label lblVerInst = new Label();

        private CheckBox cbIstall = new CheckBox();
        private CheckBox cbUIstall = new CheckBox();
        private CheckBox cbUdate = new CheckBox();

        private DTM500SetupHelper ini;

        private PictureBox pictureBox1;
        /// <summary>
        /// Section count fixed by LoadControls (the rows built, where loading stopped early) and
        /// reused by btnNext_Click as its loop bound.
        /// </summary>
        private int intCount;

        private Label lblDisplayInstall;
        private Label lblDisplayUpdate;
        private Label lblDisplayUnInstall;
        private Label lblDisplayVerInPackage;
        private Label lblDisplayVerInSys;
        private Label lblInstallShield;

        private Button btnCancel;
        private Button btnNext;
        private Button btnBack;
        
        /// <summary>
        /// Outcome for the caller: 1 after Next, 0 after Back, 2 after a confirmed cancel.
        /// </summary>
        public int intResult;

        /// <summary>
        /// Checked boxes per action in rows other than row 0; the handlers add or subtract one on
        /// each change and EnableDisableNextClick reads their sum.
        /// </summary>
        private int intInstallCount;
        private int intUnInstallCount;
        private int intUpdateCount;

        /// <summary>
        /// Stands in for row 0 in the Next-button rule, since row 0's boxes are disabled and never
        /// counted.
        /// </summary>
        private bool blnLibraryInstalled;
        /// <summary>
        /// Rows hidden so far; subtracted from the section index so visible rows stack without
        /// gaps, 22 pixels apart.
        /// </summary>
        private int intSkipDTM;
        private Label label7;
        private System.Resources.ResourceManager objResourceManager;
        private Resourcer objResourcer;
        ToolTip toolTip1;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// True makes DTMLists_FormClosing ask for confirmation; Next and Back clear it before
        /// closing so they leave without the prompt.
        /// </summary>
        private bool blnCloseGUI = true;

        /// <summary>
        /// Settings file whose sections drive the rows; the parameterised constructor replaces this
        /// empty instance with the caller's.
        /// </summary>
        INIFile CDIniFile = new INIFile();
        /// <summary>
        /// When true, every row shows "-" as its package version.
        /// </summary>
        bool bvAddrRemove;

        public DTMLists()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: InitializeComponent must create panel1, toolTip1 and the header labels
        /// before LoadControls fills and relabels them.
        /// </summary>
        public DTMLists(INIFile CdIni, string filePath, int countryCode ,bool bAddrRemove)
        {
            InitializeComponent();

            CDIniFile = CdIni;
            // Drops the last 11 characters of filePath to get the folder prefix; a shorter path
            // throws here.
            this.strSourcePath = filePath.Substring(0, filePath.Length - 11);
            this.objResourcer = new Resourcer(countryCode, strSourcePath, "ABBDTM500SETUP");
            this.objResourceManager = new System.Resources.ResourceManager("Resources", Assembly.GetExecutingAssembly());
            this.objCultureInfo = new System.Globalization.CultureInfo(countryCode);
            bvAddrRemove = bAddrRemove;
            LoadControls();
        }

        /// <summary>
        /// Disposing the container also disposes the tooltip registered with it, before the base
        /// form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if ((this.components != null))
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fixed layout; the header, button and footer texts set here are replaced by
        /// ApplyResources when the parameterised constructor runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DTMLists));
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblDisplayInstall = new System.Windows.Forms.Label();
            this.lblDisplayUpdate = new System.Windows.Forms.Label();
            this.lblDisplayUnInstall = new System.Windows.Forms.Label();
            this.lblDisplayVerInPackage = new System.Windows.Forms.Label();
            this.lblDisplayVerInSys = new System.Windows.Forms.Label();
            this.lblInstallShield = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.toolTip1= new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Location = new System.Drawing.Point(0, 113);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(710, 253);
            this.panel1.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(-1, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(709, 59);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            
            // 
            // lblDisplayInstall
            // 
            this.lblDisplayInstall.AllowDrop = true;
            this.lblDisplayInstall.AutoSize = true;
            this.lblDisplayInstall.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lblDisplayInstall.Location = new System.Drawing.Point(316, 78);
            this.lblDisplayInstall.Name = "lblDisplayInstall";
            this.lblDisplayInstall.Size = new System.Drawing.Size(34, 13);
            this.lblDisplayInstall.TabIndex = 3;
            this.lblDisplayInstall.Text = "Install";
            this.lblDisplayInstall.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDisplayUpdate
            // 
            this.lblDisplayUpdate.AllowDrop = true;
            this.lblDisplayUpdate.AutoSize = true;
            this.lblDisplayUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lblDisplayUpdate.Location = new System.Drawing.Point(381, 78);
            this.lblDisplayUpdate.Name = "lblDisplayUpdate";
            this.lblDisplayUpdate.Size = new System.Drawing.Size(42, 13);
            this.lblDisplayUpdate.TabIndex = 4;
            this.lblDisplayUpdate.Text = "Update";
            this.lblDisplayUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDisplayUnInstall
            // 
            this.lblDisplayUnInstall.AllowDrop = true;
            this.lblDisplayUnInstall.AutoSize = true;
            this.lblDisplayUnInstall.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lblDisplayUnInstall.Location = new System.Drawing.Point(449, 78);
            this.lblDisplayUnInstall.Name = "lblDisplayUnInstall";
            this.lblDisplayUnInstall.Size = new System.Drawing.Size(48, 13);
            this.lblDisplayUnInstall.TabIndex = 5;
            this.lblDisplayUnInstall.Text = "UnInstall";
            this.lblDisplayUnInstall.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDisplayVerInPackage
            // 
            this.lblDisplayVerInPackage.AllowDrop = true;
            this.lblDisplayVerInPackage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lblDisplayVerInPackage.Location = new System.Drawing.Point(532, 71);
            this.lblDisplayVerInPackage.Name = "lblDisplayVerInPackage";
            this.lblDisplayVerInPackage.Size = new System.Drawing.Size(55, 31);
            this.lblDisplayVerInPackage.TabIndex = 6;
            this.lblDisplayVerInPackage.Text = "Version in Package";
            // 
            // lblDisplayVerInSys
            // 
            this.lblDisplayVerInSys.AllowDrop = true;
            this.lblDisplayVerInSys.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDisplayVerInSys.Location = new System.Drawing.Point(619, 71);
            this.lblDisplayVerInSys.Name = "lblDisplayVerInSys";
            this.lblDisplayVerInSys.Size = new System.Drawing.Size(55, 31);
            this.lblDisplayVerInSys.TabIndex = 7;
            this.lblDisplayVerInSys.Text = "Version Installed";
            this.lblInstallShield.AutoSize = true;
            this.lblInstallShield.BackColor = System.Drawing.Color.Transparent;
            this.lblInstallShield.Enabled = false;
            this.lblInstallShield.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblInstallShield.Location = new System.Drawing.Point(8, 369);
            this.lblInstallShield.Name = "lblInstallShield";
            this.lblInstallShield.Size = new System.Drawing.Size(63, 13);
            this.lblInstallShield.TabIndex = 8;
            this.lblInstallShield.Text = "InstallSheild";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(618, 392);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(536, 392);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 10;
            this.btnNext.Text = "Next >";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            //
            // btnBack
            //
            this.btnBack.Location = new System.Drawing.Point(460, 392);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 23);
            this.btnBack.TabIndex = 11;
            this.btnBack.Text = "< Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            this.label7.BackColor = System.Drawing.SystemColors.Control;
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label7.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label7.ForeColor = System.Drawing.Color.Silver;
            this.label7.Location = new System.Drawing.Point(72, 377);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(637, 2);
            this.label7.TabIndex = 12;
            //
            //DTMLists
            //
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(707,429);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblInstallShield);
            this.Controls.Add(this.lblDisplayVerInSys);
            this.Controls.Add(this.lblDisplayVerInPackage);
            this.Controls.Add(this.lblDisplayUnInstall);
            this.Controls.Add(this.lblDisplayUpdate);
            this.Controls.Add(this.lblDisplayInstall);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DTMLists";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ABBDTM500 - InstallShield Wizard";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DTMLists_FormClosing);
            this.Load += new EventHandler(DTMLists_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Shows the page for the package INI named first on the command line, through ShowGUI,
        /// with an optional system INI and country code; the page's outcome is the exit code.
        /// </summary>
        [STAThreadAttribute()]
        static void Main(string[] args)
        {
            Environment.ExitCode = new DTM500SetupHelper().ShowGUI(args[0], args.Length > 1 ? args[1] : null, args.Length > 2 ? Convert.ToInt32(args[2]) : 1033);
        }

        /// <summary>
        /// Writes every row's boxes into flags of the matching section: key 3 install, key 4
        /// uninstall, key 5 update, as "1" or "0". Row 0 gets only its install and update flags;
        /// its uninstall flag keeps the loaded value. Hidden rows have unchecked boxes, so their
        /// flags are written as "0".
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
         {
            if (cbInstall[0].Checked)
            { 
                CDIniFile.Sections[0].Keys[3].Value = "1"; 
            }
            else
            {
                CDIniFile.Sections[0].Keys[3].Value = "0";
            }

            if (cbUpdate[0].Checked)
            { 
                CDIniFile.Sections[0].Keys[5].Value = "1"; 
            }
            else
            {
                CDIniFile.Sections[0].Keys[5].Value = "0";
            }
            // Starts at 1 because row 0 was handled above.
            for (int i = 1; i < intCount; i++)
            {
                if (cbInstall[i].Checked)
                {
                    CDIniFile.Sections[i].Keys[3].Value = "1";
                }
                else
                { 
                    CDIniFile.Sections[i].Keys[3].Value = "0"; 
                }
                if (cbUInstall[i].Checked)
                { 
                    CDIniFile.Sections[i].Keys[4].Value = "1";
                }
                else
                { 
                    CDIniFile.Sections[i].Keys[4].Value = "0"; 
                }
                if (cbUpdate[i].Checked)
                { 
                    CDIniFile.Sections[i].Keys[5].Value = "1";
                }
                else
                { 
                    CDIniFile.Sections[i].Keys[5].Value = "0"; 
                }
            }
            // Saving before Close lets the caller read the choices; clearing blnCloseGUI skips the
            // confirmation prompt.
            CDIniFile.SaveFile(strPath);
            intResult = 1;
            blnCloseGUI = false;
            this.Close();
        }

        /// <summary>
        /// Only re-arms the prompt; the close itself comes from the button's DialogResult when the
        /// form is shown modally, and passes through DTMLists_FormClosing.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            blnCloseGUI = true;
        }

        /// <summary>
        /// Keys read by position: 0 name, 1 package version, 2 installed version, 3/4/5
        /// install/uninstall/update flags, 6 a flag that chooses version shortening, 7 an optional
        /// display name. Any exception ends the loop and is only traced, so rows after the failing
        /// section are not built; the count and Next then follow the rows that were built.
        /// </summary>
        private void LoadControls()
        {
            try
            {
                new DTM500SetupHelper();
                intInstallCount = 0;
                intUnInstallCount = 0;
                intUpdateCount = 0;

                ApplyResources();

                intCount = CDIniFile.Sections.Count;
                for (int i = 0; i < intCount; i++)
                {
                    string strTempDTMDirectory;
                    string _DtmName = "";
                    // Key 7 is optional; a missing or empty value falls back to key 0.
                    if (CDIniFile.Sections[i].Keys.Count > 7)
                    {
                        _DtmName = CDIniFile.Sections[i].Keys[7].Value;
                    }
                    if (String.IsNullOrEmpty(_DtmName))
                    {
                        _DtmName = CDIniFile.Sections[i].Keys[0].Value;
                    }
                    string _VerInPackage = CDIniFile.Sections[i].Keys[1].Value;
                    string _VerInSuystem = CDIniFile.Sections[i].Keys[2].Value;

                    string _DisplayVerInPackage = _VerInPackage;
                    string _DisplayVerInSuystem = _VerInSuystem;
                    strTempDTMDirectory = CDIniFile.Sections[i].Name;
                    // When key 6 is 0, versions other than "-" are cut to their first 8 characters
                    // for display.
                    int bvRegFlag = Convert.ToInt32(CDIniFile.Sections[i].Keys[6].Value);
                    if (bvRegFlag == 0)
                    {
                        if (_VerInPackage != "-")
                        {
                            _DisplayVerInPackage = _VerInPackage.Substring(0, Math.Min(8, _VerInPackage.Length));
                        }
                        if (_VerInSuystem != "-")
                        {
                            _DisplayVerInSuystem = _VerInSuystem.Substring(0, Math.Min(8, _VerInSuystem.Length));
                        }
                    }
                    // A "#" hides the package version in the grid and is stripped from the stored
                    // value, which is saved at once: "#1.2.3 " becomes "1.2.3" after Remove and
                    // Trim.
                    if ((_VerInPackage.Contains("#")))
                    {
                        _DisplayVerInPackage = "-";
                        int i1 = _VerInPackage.IndexOf("#");
                        _VerInPackage = _VerInPackage.Remove(i1, 1);
                        _VerInPackage = _VerInPackage.Trim();
                        CDIniFile.Sections[i].Keys[1].Value = _VerInPackage;
                        CDIniFile.SaveFile(strPath);
                    }

                    if (bvAddrRemove)
                    {
                        _DisplayVerInPackage= "-";
                    }

                    // Convert.ToInt32 throws on non-numeric flag text, which ends loading.
                    int Install = Convert.ToInt32(CDIniFile.Sections[i].Keys[3].Value);
                    int Uninstall = Convert.ToInt32(CDIniFile.Sections[i].Keys[4].Value);
                    int Update = Convert.ToInt32(CDIniFile.Sections[i].Keys[5].Value);

                    // The tooltip gets the full name before shortening, so hovering shows all of
                    // it.
                    lblName = new Label();
                    lblName.Location = new System.Drawing.Point(15,(i - intSkipDTM) * 22);
                    lblName.AutoSize = true;
                    toolTip1.SetToolTip(lblName, _DtmName);

                    // Names over 45 characters are cut to 42 plus "...", 45 in all.
                    if(_DtmName.Length > 45)
                    {
                        _DtmName = _DtmName.Remove(42);
                        _DtmName += "...";
                    }
                    
                    lblName.Text = _DtmName;

                    cbIstall = new CheckBox();
                    // The handlers parse this index suffix back: "cbInstall" is 9 characters, so
                    // "cbInstall12" yields 12.
                    cbIstall.Name = "cbInstall" + i;
                    cbIstall.Size = new Size(15, 14);
                    cbIstall.Location = new System.Drawing.Point(328, (i - intSkipDTM) * 22);
                    cbUIstall = new CheckBox();
                    cbUIstall.Name = "cbUInstall" + i;
                    cbUIstall.Size = new Size(15, 14);
                    cbUIstall.Location = new System.Drawing.Point(464, (i - intSkipDTM) * 22);
                    cbUdate = new CheckBox();
                    cbUdate.Name = "cbUpdate" + i;
                    cbUdate.Size = new Size(15, 14);
                    cbUdate.Location = new System.Drawing.Point(396, (i - intSkipDTM) * 22);
                    lblVerInPack = new Label();
                    lblVerInPack.Location = new System.Drawing.Point(530, (i - intSkipDTM) * 22);
                    lblVerInPack.Text = _DisplayVerInPackage;
                    lblVerInPack.AutoSize = true;
                    lblVerInst = new Label();
                    lblVerInst.Location = new System.Drawing.Point(615, (i - intSkipDTM) * 22);
                    lblVerInst.Text = _DisplayVerInSuystem;
                    lblVerInst.AutoSize = true;
                    lblDtmName.Add(lblName);
                    lblVerInPackage.Add(lblVerInPack);
                    lblVerInstalled.Add(lblVerInst);
                    cbInstall.Add(cbIstall);
                    cbUInstall.Add(cbUIstall);
                    cbUpdate.Add(cbUdate);
                    // Only the first set flag applies, in the order install, uninstall, update.
                    // Checks made here raise no handler, since handlers are attached at the end of
                    // the pass, so counts are raised by hand; row 0 sets blnLibraryInstalled
                    // instead. The uninstall case leaves its box unchecked and uncounted.
                    if (Install == 1)
                    {
                        cbIstall.Checked = true;
                        cbUdate.Enabled = false;
                        cbUIstall.Enabled = false;
                        if (i == 0)
                        {
                            blnLibraryInstalled = false;
                        }
                        else
                        {
                            intInstallCount = intInstallCount + 1;
                        }
                    }
                    else if (Uninstall == 1)
                    {
                        cbUIstall.Enabled = true;
                        cbUdate.Enabled = false;
                        cbIstall.Enabled = false;
                        if (i == 0)
                        {
                            blnLibraryInstalled = false;
                        }
                    }
                    else if (Update == 1)
                    {
                        cbIstall.Enabled = false;
                        cbUdate.Checked = true;
                        cbUIstall.Enabled = true;
                        if (i == 0)
                        {
                            blnLibraryInstalled = true;
                        }
                        else
                        {
                            intUpdateCount = intUpdateCount + 1;
                        }
                    }

                    // Compares the raw strings after "#" removal, not the shortened display ones;
                    // equal versions clear all boxes and leave only uninstall enabled.
                    if (_VerInPackage == _VerInSuystem)
                    {
                        cbIstall.Checked = false;
                        cbUIstall.Checked = false;
                        cbUdate.Checked = false;
                        cbIstall.Enabled = false;
                        cbUIstall.Enabled = true;
                        cbUdate.Enabled = false;
                    }

                    // A section with no installed version and no matching directory under
                    // strSourcePath is hidden: its flags are forced to "0" and saved, and
                    // intSkipDTM moves later rows up. Its controls stay in the lists so indexes
                    // still match sections.
                    if ((_VerInSuystem == "-") && !(Directory.Exists(strSourcePath + strTempDTMDirectory)))
                    {
                        intSkipDTM++;
                        CDIniFile.Sections[i].Keys[3].Value = "0";
                        CDIniFile.Sections[i].Keys[5].Value = "0";
                        CDIniFile.Sections[i].Keys[4].Value = "0";
                        cbInstall[i].Checked = false;
                        cbUpdate[i].Checked = false;
                        cbUInstall[i].Checked = false;
                        CDIniFile.SaveFile(strPath);
                    }
                    else
                    {
                        panel1.Controls.Add(lblDtmName[i]);
                        panel1.Controls.Add(cbInstall[i]);
                        panel1.Controls.Add(cbUpdate[i]);
                        panel1.Controls.Add(cbUInstall[i]);
                        panel1.Controls.Add(lblVerInPackage[i]);
                        panel1.Controls.Add(lblVerInstalled[i]);
                    }
                    // Row 0 is display-only: its boxes end disabled whatever the branches above
                    // set.
                    cbInstall[0].Enabled = false;
                    cbUpdate[0].Enabled = false;
                    cbUInstall[0].Enabled = false;

                    // Attached last so the Checked changes made above fire no handler and leave
                    // the counts alone.
                    this.cbUIstall.CheckedChanged += new System.EventHandler(this.cbUIstall_CheckedChanged);
                    this.cbIstall.CheckedChanged += new System.EventHandler(this.cbIstall_CheckedChanged);
                    this.cbUdate.CheckedChanged += new System.EventHandler(this.cbUdate_CheckedChanged);
                }
                // Sets Next once from the initial counts and blnLibraryInstalled.
                EnableDisableNextClick();
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.Message, ex.StackTrace);
                intCount = cbInstall.Count;
                EnableDisableNextClick();
            }
        }

        /// <summary>
        /// Index follows "cbUpdate", 8 characters. Unchecking a checked uninstall box here fires
        /// cbUIstall_CheckedChanged, which lowers intUnInstallCount; in both directions install
        /// stays disabled and uninstall enabled.
        /// </summary>
        private void cbUdate_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            int intControlIndex;
            CheckBox checkbox = (CheckBox)sender;
            intControlIndex = Convert.ToInt32(checkbox.Name.Substring(8));

            if (checkbox.Checked)
            {
                cbInstall[intControlIndex].Enabled = false;
                cbUInstall[intControlIndex].Checked = false;
                cbUInstall[intControlIndex].Enabled = true;
                intUpdateCount = intUpdateCount + 1;
            }
            else if (checkbox.Checked == false)
            {
                cbInstall[intControlIndex].Enabled = false;
                cbUInstall[intControlIndex].Enabled = true;
                intUpdateCount = intUpdateCount - 1;
            }
            EnableDisableNextClick();
        }

        /// <summary>
        /// Index follows "cbInstall", 9 characters. Both directions leave update and uninstall
        /// disabled; only the count changes.
        /// </summary>
        private void cbIstall_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            int intControlIndex;
            CheckBox checkbox = (CheckBox)sender;
            intControlIndex = Convert.ToInt32(checkbox.Name.Substring(9));

            if (checkbox.Checked == true)
            {
                cbUpdate[intControlIndex].Enabled = false;
                cbUInstall[intControlIndex].Enabled = false;
                intInstallCount = intInstallCount + 1;
            }
            else if (checkbox.Checked == false)
            {
                cbUpdate[intControlIndex].Enabled = false;
                cbUInstall[intControlIndex].Enabled = false;
                intInstallCount = intInstallCount - 1;
            }
            EnableDisableNextClick();
        }

        /// <summary>
        /// Index follows "cbUInstall", 10 characters. Whether update may be re-enabled depends on
        /// the stored uninstall flag (key 4) as loaded or last saved, not on this box: "1" clears
        /// and locks update. Clearing a checked update box fires cbUdate_CheckedChanged, which
        /// lowers intUpdateCount.
        /// </summary>
        private void cbUIstall_CheckedChanged(object sender, EventArgs e)
        {
            int intControlIndex;
            CheckBox checkbox = (CheckBox)sender;
            intControlIndex = Convert.ToInt32(checkbox.Name.Substring(10));

            if (checkbox.Checked == true)
            {
                intUnInstallCount = intUnInstallCount + 1;
                if (CDIniFile.Sections[intControlIndex].Keys[4].Value == "1")
                {
                    cbUpdate[intControlIndex].Checked = false;
                    cbUpdate[intControlIndex].Enabled = false;
                }
                else
                {
                    cbUpdate[intControlIndex].Checked = false;
                    cbUpdate[intControlIndex].Enabled = true;
                }
                cbInstall[intControlIndex].Enabled = false;
            }
            else if (checkbox.Checked == false)
            {
                if (CDIniFile.Sections[intControlIndex].Keys[4].Value == "1")
                {
                    cbUpdate[intControlIndex].Checked = false;
                    cbUpdate[intControlIndex].Enabled = false;
                }
                else
                {
                    cbUpdate[intControlIndex].Enabled = true;
                }
                cbInstall[intControlIndex].Enabled = false;
                intUnInstallCount = intUnInstallCount - 1;
            }
            EnableDisableNextClick();
        }

        /// <summary>
        /// No save and no prompt, so changes since the last Next are not written.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            intResult = 0;
            blnCloseGUI = false ;
            this.Close();
        }
        /// <summary>
        /// Next is enabled when any action is counted; with none, only if row 0 was loaded with its
        /// update flag. Example: counts 0, 0, 0 with row 0 flagged for update gives an enabled
        /// Next.
        /// </summary>
        private void EnableDisableNextClick()
        {
            if ((intUpdateCount + intUnInstallCount + intInstallCount) == 0)
            {
                if (blnLibraryInstalled == true)
                {
                    btnNext.Enabled = true;
                }
                else
                {
                    btnNext.Enabled = false;
                }
            }
            else
            {
                btnNext.Enabled = true;
            }
        }

        /// <summary>
        /// Replaces the designer texts and header image with entries from objResourcer for the
        /// country code given to the constructor.
        /// </summary>
        private void ApplyResources()
        {
            lblDisplayInstall.Text = this.objResourcer.GetString("RES_INSTALL");
            lblDisplayUnInstall.Text = this.objResourcer.GetString("RES_UNINSTALL");
            lblDisplayUpdate.Text = this.objResourcer.GetString("RES_UPDATE");
            lblDisplayVerInPackage.Text = this.objResourcer.GetString("RES_VERINPACKAGE");
            lblDisplayVerInSys.Text = this.objResourcer.GetString("RES_VERINSYSTEM");
            btnBack.Text = this.objResourcer.GetString("BTN_BACK");
            btnNext.Text = this.objResourcer.GetString("BTN_NEXT");
            btnCancel.Text = this.objResourcer.GetString("BTN_CANCEL");
            lblInstallShield.Text = this.objResourcer.GetString("RES_INSTALLSHIELD");
            pictureBox1.Image = this.objResourcer.GetImage("RES_HEADERIMAGE");
        }
        /// <summary>
        /// Runs on every close, including the title-bar close box, where blnCloseGUI is still true.
        /// Yes lets the form close with intResult 2; No cancels the close and the form stays open.
        /// With blnCloseGUI false it closes silently, keeping the intResult set by Next or Back.
        /// </summary>
        private void DTMLists_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (blnCloseGUI)
            {
                if (MessageBox.Show(this.objResourcer.GetString("RES_CANCELMESSAGE"), this.objResourcer.GetString("RES_MESSAGEBOX"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    e.Cancel = false;
                    intResult = 2;
                }
                else
                {
                    e.Cancel = true;

                }
            }
        }
        private void DTMLists_Load(object sender, EventArgs e)
        {
        }
        
    }
}
