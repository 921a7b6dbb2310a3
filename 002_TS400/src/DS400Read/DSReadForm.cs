/*
 * Drives a docking station over a serial port through one TS400Config object and shows the results
 * in a single dialog. The constructors fill the port list and the month and year pickers, and
 * subscribe EvtDataDa to the device's SampleEvent. That handler sets the shared ErrorResponse flag
 * and refreshes the info labels, and the button handlers read the flag right after each command to
 * decide whether to go on. Connecting reads the configuration and then the service data, and both
 * must succeed before reading is enabled. Reading opens one month's log on the station and pulls
 * it block by block into a new numbered local file. It stops on the last block, on an error, or
 * when the cancel flag is set from the status bar.
 */
namespace DS400Read
{
    using VallaTix;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using TS400;

    public class DSReadForm : Form
    {
        private Button ConnectButton;
        private NumericUpDown ConnectIDBox;
        private ComboBox PortComboBox;
        private PictureBox pictureBox1;
        private IContainer components;
        /// <summary>
        /// Set by EvtDataDa on every device event: true for no reply, a port error or a device
        /// error code, and false otherwise; also true when a command throws. Callers check it
        /// right after each command.
        /// </summary>
        private bool ErrorResponse;
        private NumericUpDown YearUpDown1;
        private StatusStrip statusStrip1;
        private Button DsReadBtn;
        private Label label2;
        private Label label1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripProgressBar toolStripProgressBar1;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ComboBox MonthBox;
        /// <summary>
        /// Set by clicking the status-bar cancel label, cleared at the start of each read, and
        /// polled by DSReadBlock.
        /// </summary>
        private bool fReadCancel;
        private Label label4;
        private Label label3;
        private Panel panel1;
        private Button DataDirSearchBtn;
        private FolderBrowserDialog DataDirFolderBrowserDialog;
        private Label LDSAlias;
        private Label LDSFirmware;
        private Label FDSFirmware;
        private Label LSerialNo;
        private Label FDsSerialNo;
        private Label LNextService;
        private Label FNextServiceDate;
        private Label FDSAlias;
        /// <summary>
        /// Full path of the local file being written. It is reset to an empty string when the file
        /// is deleted after a failed, cancelled or empty read.
        /// </summary>
        private string fFileName;

        /// <summary>
        /// The single device object used for every command; its DS_ fields hold the latest replies,
        /// and its SampleEvent feeds EvtDataDa.
        /// </summary>
        private TS400Config DS400 = new TS400.TS400Config();

        public DSReadForm()
        {
            this.InitializeComponent();
            // A missing or empty setting falls back to a subfolder of the shared documents folder,
            // and the value is saved so later runs reuse it.
            if ((Properties.Settings.Default.DataDirectory == null) || (Properties.Settings.Default.DataDirectory.Length == 0))
            {
                Properties.Settings.Default.DataDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments) + @"\TalneZo\DS(TS)400";
                Properties.Settings.Default.Save();
            }
            if (!Directory.Exists(Properties.Settings.Default.DataDirectory))
            {
                Directory.CreateDirectory(Properties.Settings.Default.DataDirectory);
            }
            this.PortComboBox.Items.Clear();
            // The list is rebuilt from SerialCom with the saved LastPort passed in; the first
            // entry is selected only when at least one port is returned.
            this.PortComboBox.Items.AddRange(SerialCom.FillPortList((byte)SerialCom.USBIDNo.GfGRS485, Properties.Settings.Default.LastPort));
            if (this.PortComboBox.Items.Count > 0)
            {
                this.PortComboBox.SelectedIndex = 0;
            }
            this.DS400.SampleEvent += new EventHandler<DvEvtArgs>(this.EvtDataDa);
            this.YearUpDown1.Value = DateTime.Now.Year;
            // Months are held as indexes 0 to 11, so March (3) selects index 2.
            this.MonthBox.SelectedIndex = DateTime.Now.Month - 1;
        }

        /// <summary>
        /// Opens the form on a given year and a month from 1 to 12. With TS400 true, the port list
        /// prefers the IR adapter's port to the RS485 adapter's (the last port used still comes
        /// first), and the client ID is fixed at 1 and hidden. This constructor does not create the data directory;
        /// DSReadTheFile creates it before writing.
        /// </summary>
        public DSReadForm(int AYear, int AMonth, bool TS400)
        {
            this.InitializeComponent();
            this.PortComboBox.Items.Clear();
            if (TS400)
            {
                this.PortComboBox.Items.AddRange(SerialCom.FillPortList((byte)SerialCom.USBIDNo.GfGIRCom, Properties.Settings.Default.LastPort));
            }
            else
            {
                this.PortComboBox.Items.AddRange(SerialCom.FillPortList((byte)SerialCom.USBIDNo.GfGRS485, Properties.Settings.Default.LastPort));
            }
            if (this.PortComboBox.Items.Count > 0)
            {
                this.PortComboBox.SelectedIndex = 0;
            }
            this.DS400.SampleEvent += new EventHandler<DvEvtArgs>(this.EvtDataDa);
            this.YearUpDown1.Value = AYear;
            this.MonthBox.SelectedIndex = AMonth - 1;
            if (TS400)
            {
                this.ConnectIDBox.Value = 1M;
                this.ConnectIDBox.Visible = false;
                this.label4.Visible = false;
            }
            else
            {
                this.ConnectIDBox.Visible = true;
                this.label4.Visible = true;
            }
        }

        /// <summary>
        /// Copies the latest configuration and service replies into the labels. Only MemVer 1 and 4
        /// change the alias caption. Firmware shows as the software string, a slash, then the
        /// hardware version. ServiceState 1 colours the service date yellow, 2 colours it red, and
        /// any other value restores the default control colour.
        /// </summary>
        private void SetSDInfo()
        {
            StringBuilder SBuilder = new StringBuilder();
            if (this.DS400.DS_Config.MemVer == 1)
            {
                this.LDSAlias.Text = "DS400 Alias:";
            }
            else if (this.DS400.DS_Config.MemVer == 4)
            {
                this.LDSAlias.Text = "DS404 Alias:";
            }
            this.FDSAlias.Text = this.DS400.DS_Config.DSName;
            SBuilder.Append(this.DS400.DS_Config.SVer_Str).Append('/').Append(this.DS400.DS_Config.HVer);
            this.FDSFirmware.Text = SBuilder.ToString();
            this.FDsSerialNo.Text = this.DS400.DS_Config.Serialno_Str;
            this.FNextServiceDate.Text = this.DS400.DS_NextServDateStr;
            switch (this.DS400.DS_Service.ServiceState)
            {
                case 1:
                    this.FNextServiceDate.BackColor = Color.Yellow;
                    break;

                case 2:
                    this.FNextServiceDate.BackColor = Color.Red;
                    break;

                default:
                    this.FNextServiceDate.BackColor = SystemColors.Control;
                    break;
            }
        }

        /// <summary>
        /// Closes the port and returns the controls to the unconnected state. The finally block
        /// runs even if ClosePort throws, so a port can always be picked again. Reading stays
        /// disabled until a new connect succeeds.
        /// </summary>
        private void Disconnect()
        {
            try
            {
                if (this.DS400 != null)
                {
                    this.DS400.ClosePort();
                }
            }
            finally
            {
                this.PortComboBox.Enabled = true;
                this.ConnectIDBox.Enabled = true;
                this.ConnectButton.Enabled = true;
                this.DsReadBtn.Enabled = false;
                this.DataDirSearchBtn.Enabled = true;
            }
        }

        /// <summary>
        /// Receives every device event. ID 255 with CM 0 marks a link failure: SubCm 0xff shows the
        /// no-reply message and 254 shows the port error, and both disconnect. A CM above 0x7f is
        /// reported as a device error with 0x80 subtracted; for example, CM 0x83 with SubCm 5 shows
        /// 3 and 5, and the port stays open. Anything else clears ErrorResponse, and CM 0x48 with
        /// the service write or read sub-command also refreshes the labels.
        /// </summary>
        private void EvtDataDa(object src, DvEvtArgs e)
        {
            if (((e.ID == 255) && (e.SubCm == 0xff)) && (e.CM == 0))
            {
                this.Disconnect();
                this.ErrorResponse = true;
                MessageBox.Show(Properties.Resources.NoReplayStr);
            }
            else if (((e.ID == 255) && (e.SubCm == 254)) && (e.CM == 0))
            {
                this.Disconnect();
                this.ErrorResponse = true;
                MessageBox.Show(Properties.Resources.IOPortErrorStr);
            }
            else if (e.CM > 0x7f)
            {
                this.ErrorResponse = true;
                MessageBox.Show(string.Format(Properties.Resources.DeviceErrorStr, e.CM - 0x80, e.SubCm));
            }
            else
            {
                this.ErrorResponse = false;
                if ((e.CM == 0x48) && ((e.SubCm == (byte)TS400Config.SubComandList.DSServiceWrite) || (e.SubCm == (byte)TS400Config.SubComandList.DSServiceRead)))
                {
                    this.SetSDInfo();
                }
            }
        }

        /// <summary>
        /// Runs one command and turns any exception into a set ErrorResponse, a disconnect and an
        /// error box. Callers therefore never see the exception and go on to their ErrorResponse
        /// check.
        /// </summary>
        private void TS400DoCnfCommand(TS400Config.SubComandList TheCommand)
        {
            try
            {
                this.DS400.DoTS400Command(TheCommand);
            }
            catch (Exception exception)
            {
                this.ErrorResponse = true;
                this.Disconnect();
                MessageBox.Show(exception.Message, Properties.Resources.IOPortErrorStr, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Opens the port, locks the port, ID and folder controls, and reads the configuration.
        /// Only MemVer 1 or 4 is accepted; any other value disconnects and shows the wrong-device
        /// message.
        /// </summary>
        private void ConnectButton_Click(object sender, EventArgs e)
        {
            try
            {
                // If opening fails, nothing has been locked yet, so returning here leaves the form
                // unchanged.
                this.DS400.ConnectDevice(this.PortComboBox.Text);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Properties.Resources.ErrorStr, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The chosen ID, limited by the box to 1 to 247, is given to the device object before
            // the first command.
            this.DS400.ClientID = (byte)this.ConnectIDBox.Value;
            this.ConnectButton.Enabled = false;
            this.PortComboBox.Enabled = false;
            this.ConnectIDBox.Enabled = false;
            this.DataDirSearchBtn.Enabled = false;
            this.TS400DoCnfCommand(TS400Config.SubComandList.DSCnfRead);
            if ((this.DS400.DS_Config.MemVer == 1) || (this.DS400.DS_Config.MemVer == 4))
            {
                if (!this.ErrorResponse)
                {
                    // The service read runs only after a good configuration read, and a failure in
                    // either read ends in Disconnect.
                    this.TS400DoCnfCommand(TS400Config.SubComandList.DSServiceRead);
                }
                if (this.ErrorResponse)
                {
                    this.Disconnect();
                }
                else if (this.MonthBox.SelectedIndex >= 0)
                {
                    // The read button follows the form's own Enabled state, and only when a month
                    // is selected.
                    this.DsReadBtn.Enabled = this.Enabled;
                }
            }
            else
            {
                this.Disconnect();
                MessageBox.Show(Properties.Resources.WrongDeviceStr, Properties.Resources.ErrorStr, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void DsReadBtn_Click(object sender, EventArgs e)
        {
            this.fReadCancel = false;
            int year = ((int)this.YearUpDown1.Value) % 100;
            // The station name is built from the last two digits of the year, the month, and the
            // ID as two hex digits. For example, 2023, March and ID 200 give /2303__c8.TXT. The
            // name is always 13 characters because the ID stops at 247 (f7), and DSReadTheFile
            // relies on this when it cuts the name apart.
            string filenamebase = string.Format(@"/{0:00}{1:00}__{2:x2}.TXT", year, this.MonthBox.SelectedIndex + 1, (int)this.ConnectIDBox.Value);
            this.DS400.DS_OpenFile.Filename = filenamebase;
            this.TS400DoCnfCommand(TS400Config.SubComandList.DSOpenFile);
            if (!this.ErrorResponse)
            {
                // Any FileOpenState other than 1 is reported as no data for that month, and
                // nothing is downloaded.
                if (this.DS400.DS_OpenFile.FileOpenState != 1)
                {
                    MessageBox.Show(Properties.Resources.DSNoDataFound, Properties.Resources.ErrorStr, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    this.DSReadTheFile();
                }
            }
        }

        /// <summary>
        /// Repeats the read command until FileState is 0, 1 or 3, so any other state is retried.
        /// Returns -2 if ErrorResponse is set, -1 if cancelled, and otherwise the state. When both
        /// flags are set, the error takes precedence over the cancel.
        /// </summary>
        private int DSReadBlock()
        {
            int RetVal;
            do
            {
                this.TS400DoCnfCommand(TS400Config.SubComandList.DSReadFile);
                RetVal = this.DS400.DS_ReadFile.FileState;
            }
            while (RetVal != 0 && RetVal != 1 && RetVal != 3 && !this.fReadCancel && !this.ErrorResponse);
            if (this.ErrorResponse)
            {
                RetVal = -2;
            }
            else if (this.fReadCancel)
            {
                RetVal = -1;
            }
            return RetVal;
        }

        /// <summary>
        /// Always inserts a counter before the extension, starting at 1 even when the plain name is
        /// free. The counter is raised until no file with that name exists: Data\log.TXT becomes
        /// Data\log.1.TXT, or Data\log.2.TXT if that one exists.
        /// </summary>
        private string CheckPCFileName(string AFilename)
        {
            StringBuilder newFilename = new StringBuilder();
            int j = 0;
            string Path = System.IO.Path.GetDirectoryName(AFilename);
            string Filename = System.IO.Path.GetFileNameWithoutExtension(AFilename);
            string Ext = System.IO.Path.GetExtension(AFilename);
            do
            {
                j++;
                newFilename.Clear();
                newFilename.Append(Path).Append("\\").Append(Filename).Append('.').Append(j.ToString("g4")).Append(Ext);
            }
            while (File.Exists(newFilename.ToString()));
            return newFilename.ToString();
        }

        /// <summary>
        /// Downloads the open station file into a new local file, one block per loop pass. State 1
        /// appends the block and continues, and state 3 appends the last block and stops. State 0
        /// reports the file as not found, and -1 or -2 stop on cancel or error. The pickers and
        /// read button are locked for the whole run and unlocked at the end in every case, the
        /// read button only while still connected.
        /// </summary>
        private void DSReadTheFile()
        {
            bool Finished =  false;
            int n = -2 ;

            this.DsReadBtn.Enabled = false;
            this.MonthBox.Enabled = false;
            this.YearUpDown1.Enabled=false ;
            if (!Directory.Exists(Properties.Settings.Default.DataDirectory))
            {
                Directory.CreateDirectory(Properties.Settings.Default.DataDirectory);
            }
            StringBuilder filenamebuilder = new StringBuilder();
            // Trace for /2303__c8.TXT: the 8 characters from index 1 give 2303__c8, and the prefix
            // makes 202303__c8. Adding _DS400 and the extension from index 9 gives
            // 202303__c8_DS400.TXT.
            filenamebuilder.Append("20").Append(DS400.DS_OpenFile.Filename.Substring(1, DS400.DS_OpenFile.Filename.Length - 5)).Append("_DS400").Append(DS400.DS_OpenFile.Filename.Substring(9, DS400.DS_OpenFile.Filename.Length - 9));
            string filename = filenamebuilder.ToString() ;
            this.fFileName = Path.Combine(Properties.Settings.Default.DataDirectory, filename);
            // The numbered name keeps earlier downloads of the same month, so FileMode.Create
            // below does not overwrite them.
            fFileName = this.CheckPCFileName(this.fFileName);
            FileStream DSFile = new FileStream(this.fFileName, FileMode.Create)  ;
            // The bar runs from 0 to 100 only until the first block sets Maximum to the real file
            // size.
            this.toolStripProgressBar1.Value = 0;
            this.toolStripProgressBar1.Maximum = 100;
            this.toolStripProgressBar1.Visible = true;
            this.toolStripStatusLabel1.Visible = true;
            this.toolStripStatusLabel2.Visible = true;
            this.statusStrip1.Refresh();
            while (!Finished)
            {
                n = this.DSReadBlock();
                switch (n)
                {
                    case -2:
                    case -1:
                        {
                            Finished = true;
                            DSFile.Close();
                            // A cancelled or failed download leaves no partial file behind.
                            if (File.Exists(this.fFileName))
                            {
                                File.Delete(this.fFileName);
                            }
                            this.fFileName = "";
                            break;
                        }
                    case 0:
                        {
                            Finished = true;
                            DSFile.Close();
                            MessageBox.Show(string.Format(Properties.Resources.DSFileNotFound, DS400.DS_OpenFile.Filename), Properties.Resources.ErrorStr, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            if (File.Exists(this.fFileName))
                            {
                                File.Delete(this.fFileName);
                            }
                            this.fFileName = "";
                            break;
                        }
                    case 1:
                        // Maximum is reset to the reported size on every block, and Value grows by
                        // each block's length. The label shows the total size, then the bytes
                        // received so far.
                        this.toolStripProgressBar1.Maximum = (int)DS400.DS_ReadFile.FileSize;
                        if (DS400.DS_ReadFile.DLC > 0)
                        {
                            DSFile.Write(DS400.DS_ReadFile.Data, 0, DS400.DS_ReadFile.Data.Length);
                        }
                        this.toolStripProgressBar1.Value += DS400.DS_ReadFile.Data.Length;
                        this.toolStripStatusLabel1.Text = string.Format("{0,8:G} / {1,8:G}", DS400.DS_ReadFile.FileSize, this.toolStripProgressBar1.Value);
                        break;

                    case 3:
                        this.toolStripProgressBar1.Maximum = (int)DS400.DS_ReadFile.FileSize;
                        if (DS400.DS_ReadFile.DLC > 0)
                        {
                            DSFile.Write(DS400.DS_ReadFile.Data, 0, DS400.DS_ReadFile.Data.Length);
                        }
                        this.toolStripProgressBar1.Value += DS400.DS_ReadFile.Data.Length;
                        this.toolStripStatusLabel1.Text = string.Format("{0,8:G} / {1,8:G}", DS400.DS_ReadFile.FileSize, this.toolStripProgressBar1.Value);
                        Finished = true;
                        {
                            // A last block that leaves the local file empty is treated like a
                            // missing file: the empty file is removed and the user is told.
                            if (DSFile.Length == 0L)
                            {
                                DSFile.Close();
                                MessageBox.Show(string.Format(Properties.Resources.DSFileNotFound, DS400.DS_OpenFile.Filename), Properties.Resources.ErrorStr, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                if (File.Exists(this.fFileName))
                                {
                                    File.Delete(this.fFileName);
                                }
                                this.fFileName = "";
                            }
                        }
                        break ;
                }
                this.statusStrip1.Refresh();
                // DoEvents repaints the status bar and lets a click on the cancel label set
                // fReadCancel before the next block is read.
                Application.DoEvents();
            }
            DSFile.Dispose();
            this.toolStripProgressBar1.Visible = false;
            this.toolStripStatusLabel1.Visible = false;
            this.toolStripStatusLabel2.Visible = false;
            this.DsReadBtn.Enabled = !this.ConnectButton.Enabled;
            this.MonthBox.Enabled = true;
            this.YearUpDown1.Enabled = true;
        }

        private void DSReadForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void DSReadForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Disconnect();
        }

        /// <summary>
        /// Only raises the flag; the read loop sees it at its next check.
        /// </summary>
        private void toolStripStatusLabel2_Click(object sender, EventArgs e)
        {
            this.fReadCancel = true;
        }

        /// <summary>
        /// Lets the user pick the download folder, starting at the current one, and saves the
        /// choice. The button is disabled while connected, so the folder cannot change during a
        /// session.
        /// </summary>
        private void DataDirSearchBtn_Click(object sender, EventArgs e)
        {
            this.DataDirFolderBrowserDialog.SelectedPath = Properties.Settings.Default.DataDirectory;
            this.DataDirFolderBrowserDialog.RootFolder = Environment.SpecialFolder.MyComputer;
            if (this.DataDirFolderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                Properties.Settings.Default.DataDirectory = this.DataDirFolderBrowserDialog.SelectedPath;
                Properties.Settings.Default.Save();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, applies their layout and text from the form resources, and wires
        /// the click and close handlers. The ID box is limited to 1 to 247. The month list holds
        /// twelve resource strings that match indexes 0 to 11.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DSReadForm));
            this.panel1 = new Panel();
            this.DataDirSearchBtn = new Button();
            this.label4 = new Label();
            this.label3 = new Label();
            this.ConnectButton = new Button();
            this.ConnectIDBox = new NumericUpDown();
            this.PortComboBox = new ComboBox();
            this.pictureBox1 = new PictureBox();
            this.YearUpDown1 = new NumericUpDown();
            this.label1 = new Label();
            this.label2 = new Label();
            this.MonthBox = new ComboBox();
            this.LDSAlias = new Label();
            this.LDSFirmware = new Label();
            this.FDSFirmware = new Label();
            this.LSerialNo = new Label();
            this.FDsSerialNo = new Label();
            this.LNextService = new Label();
            this.FNextServiceDate = new Label();
            this.FDSAlias = new Label();
            this.DsReadBtn = new Button();
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.toolStripProgressBar1 = new ToolStripProgressBar();
            this.toolStripStatusLabel2 = new ToolStripStatusLabel();
            this.DataDirFolderBrowserDialog = new FolderBrowserDialog();
            this.panel1.SuspendLayout();
            this.ConnectIDBox.BeginInit();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            this.YearUpDown1.BeginInit();
            this.statusStrip1.SuspendLayout();
            base.SuspendLayout();
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.DataDirSearchBtn);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.ConnectButton);
            this.panel1.Controls.Add(this.ConnectIDBox);
            this.panel1.Controls.Add(this.PortComboBox);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Name = "panel1";
            resources.ApplyResources(this.DataDirSearchBtn, "DataDirSearchBtn");
            this.DataDirSearchBtn.Image = Properties.Resources.btn_search_down;
            this.DataDirSearchBtn.Name = "DataDirSearchBtn";
            this.DataDirSearchBtn.UseVisualStyleBackColor = true;
            this.DataDirSearchBtn.Click += new EventHandler(this.DataDirSearchBtn_Click);
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            resources.ApplyResources(this.ConnectButton, "ConnectButton");
            this.ConnectButton.Name = "ConnectButton";
            this.ConnectButton.UseVisualStyleBackColor = true;
            this.ConnectButton.Click += new EventHandler(this.ConnectButton_Click);
            resources.ApplyResources(this.ConnectIDBox, "ConnectIDBox");
            this.ConnectIDBox.Maximum = new decimal(new int[]{ 247, 0, 0, 0});
            this.ConnectIDBox.Minimum = new decimal(new int[]{ 1, 0, 0, 0});
            this.ConnectIDBox.Name = "ConnectIDBox";
            this.ConnectIDBox.Value = new decimal(new int[]{ 1, 0, 0, 0});
            resources.ApplyResources(this.PortComboBox, "PortComboBox");
            this.PortComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.PortComboBox.FormattingEnabled = true;
            this.PortComboBox.Name = "PortComboBox";
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Image = Properties.Resources.TalneZo_Logo;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            resources.ApplyResources(this.YearUpDown1, "YearUpDown1");
            this.YearUpDown1.Maximum = new decimal(new int[]{ 2050, 0, 0, 0});
            this.YearUpDown1.Minimum = new decimal(new int[]{ 2000, 0, 0, 0});
            this.YearUpDown1.Name = "YearUpDown1";
            this.YearUpDown1.Value = new decimal(new int[]{ 2000, 0, 0, 0});
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            resources.ApplyResources(this.MonthBox, "MonthBox");
            this.MonthBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.MonthBox.FormattingEnabled = true;
            this.MonthBox.Items.AddRange(new object[]{resources.GetString("MonthBox.Items"), resources.GetString("MonthBox.Items1"), resources.GetString("MonthBox.Items2"), resources.GetString("MonthBox.Items3"), resources.GetString("MonthBox.Items4"), resources.GetString("MonthBox.Items5"), resources.GetString("MonthBox.Items6"), resources.GetString("MonthBox.Items7"), resources.GetString("MonthBox.Items8"), resources.GetString("MonthBox.Items9"), resources.GetString("MonthBox.Items10"), resources.GetString("MonthBox.Items11")});
            this.MonthBox.Name = "MonthBox";
            resources.ApplyResources(this.LDSAlias, "LDSAlias");
            this.LDSAlias.Name = "LDSAlias";
            resources.ApplyResources(this.LDSFirmware, "LDSFirmware");
            this.LDSFirmware.Name = "LDSFirmware";
            resources.ApplyResources(this.FDSFirmware, "FDSFirmware");
            this.FDSFirmware.MinimumSize = new Size(10, 17);
            this.FDSFirmware.Name = "FDSFirmware";
            resources.ApplyResources(this.LSerialNo, "LSerialNo");
            this.LSerialNo.Name = "LSerialNo";
            resources.ApplyResources(this.FDsSerialNo, "FDsSerialNo");
            this.FDsSerialNo.MinimumSize = new Size(10, 17);
            this.FDsSerialNo.Name = "FDsSerialNo";
            resources.ApplyResources(this.LNextService, "LNextService");
            this.LNextService.Name = "LNextService";
            resources.ApplyResources(this.FNextServiceDate, "FNextServiceDate");
            this.FNextServiceDate.MinimumSize = new Size(10, 17);
            this.FNextServiceDate.Name = "FNextServiceDate";
            resources.ApplyResources(this.FDSAlias, "FDSAlias");
            this.FDSAlias.MinimumSize = new Size(10, 17);
            this.FDSAlias.Name = "FDSAlias";
            resources.ApplyResources(this.DsReadBtn, "DsReadBtn");
            this.DsReadBtn.Name = "DsReadBtn";
            this.DsReadBtn.UseVisualStyleBackColor = true;
            this.DsReadBtn.Click += new EventHandler(this.DsReadBtn_Click);
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Items.AddRange(new ToolStripItem[]{ this.toolStripStatusLabel1, this.toolStripProgressBar1, this.toolStripStatusLabel2});
            this.statusStrip1.Name = "statusStrip1";
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            resources.ApplyResources(this.toolStripProgressBar1, "toolStripProgressBar1");
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Step = 1;
            this.toolStripProgressBar1.Style = ProgressBarStyle.Continuous;
            resources.ApplyResources(this.toolStripStatusLabel2, "toolStripStatusLabel2");
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Click += new EventHandler(this.toolStripStatusLabel2_Click);
            resources.ApplyResources(this.DataDirFolderBrowserDialog, "DataDirFolderBrowserDialog");
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.statusStrip1);
            base.Controls.Add(this.DsReadBtn);
            base.Controls.Add(this.FDSAlias);
            base.Controls.Add(this.FNextServiceDate);
            base.Controls.Add(this.LNextService);
            base.Controls.Add(this.FDsSerialNo);
            base.Controls.Add(this.LSerialNo);
            base.Controls.Add(this.FDSFirmware);
            base.Controls.Add(this.LDSFirmware);
            base.Controls.Add(this.LDSAlias);
            base.Controls.Add(this.MonthBox);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.YearUpDown1);
            base.Controls.Add(this.panel1);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "DSReadForm";
            base.FormClosing += new FormClosingEventHandler(this.DSReadForm_FormClosing);
            base.FormClosed += new FormClosedEventHandler(this.DSReadForm_FormClosed);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ConnectIDBox.EndInit();
            ((ISupportInitialize)this.pictureBox1).EndInit();
            this.YearUpDown1.EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
