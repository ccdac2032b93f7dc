/*
 * Shows a dialog that lists signal entries read from the text file at ctlDevice.strPath, lets the
 * user search and pick one, and writes the chosen address back into the DeviceControl's address
 * box and, for DMC50, its device-type box. The constructor saves the current address and calls
 * ControlInitialize, which measures the layout, sets up the group-ID combo for DMC50 and calls
 * setlbSignalName to fill the list from one marked section of the file. Each change of the list
 * selection writes the address at once, so Cancel has to put the saved address text back. Paint
 * and resize handlers keep the selection scrolled into view and the controls placed as the form
 * changes size.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;
using System.Reflection;
using System.IO;

namespace ComSystem.Drivers.RALDETRO_CPLS
{
    public class SignalName : System.Windows.Forms.Form
	{
		/// <summary>
		/// Members are compared with usModelSeries through an int cast, so their order sets their
		/// values: DMC50 is 14 and SDC4546 is 16. Inserting or moving a member above them shifts
		/// these values.
		/// </summary>
		private enum Controller_Model
		{
			SDC10,
			SDC15,
			SDC2021,
			SDC2526,
			SDC3031,
			SDC3536,
			SDC40A,
			SDC40B,
			SDC40G,
			DMC10,
			DCP31,
			DCP32,
			DCP551,
			DCP552,
			DMC50,
			CMC10B,
			SDC4546,
			AUR350C,
			AUR450C,
			CMSCMF015,
			CMLCMF050,
			CMQV,
			MPC,
			MVF,
			PBC,
			RX,
			BC_R,
			C1M
		}

		/// <summary>
		/// Group-ID pattern from getPattern. It is only set for DMC50, and 0 means the file lines
		/// carry no group number.
		/// </summary>
		int intPattern;
		/// <summary>
		/// Address text when the dialog opened; btCancle_Click writes it back.
		/// </summary>
		string strOldAddress;
		string strOldGroupID;
		public System.Resources.ResourceManager m_resxString;
        DeviceControl ctlDevice = new DeviceControl();
        System.Windows.Forms.ListBox lbSignalName;
        System.Windows.Forms.TextBox tbSearch;
        System.Windows.Forms.Button btSearch;
        System.Windows.Forms.Button btSelect;
        System.Windows.Forms.Button btCancle;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Length of the leading key that groups file lines and separates the address from the
        /// rest: 8 for DMC50, 4 for SDC4546, 5 otherwise.
        /// </summary>
        ushort usLength;
		/// <summary>
		/// Set once the list is filled, so the next paint scrolls the selected item to the top.
		/// </summary>
		bool bInitialize=false;
        /// <summary>
        /// Form size at the last resize; ReferenceSizeChange moves controls by the difference from
        /// it.
        /// </summary>
        int iWindowWidth;
        int iWindowHeight;
        System.Windows.Forms.ComboBox comboBox1;
        System.Windows.Forms.Label lb_GroupID;
        /// <summary>
        /// Gap between the list's bottom and the select button, measured at start and kept as a
        /// minimum when the form shrinks.
        /// </summary>
        int iFixedDistance;
        bool bInitializeCombo = true;
		public SignalName(DeviceControl ctr)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// The address is read before ControlInitialize, because filling the list selects an
			// item, which overwrites EditAddress.
			ctlDevice = ctr;
			strOldAddress = ctlDevice.EditAddress.Text;
            m_resxString = new ResourceManager("ComSystem.Drivers.RALDETRO_CPLS.String",System.Reflection.Assembly.GetExecutingAssembly());
			ControlInitialize();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SignalName));
			this.lbSignalName = new System.Windows.Forms.ListBox();
			this.tbSearch = new System.Windows.Forms.TextBox();
			this.btSearch = new System.Windows.Forms.Button();
			this.btSelect = new System.Windows.Forms.Button();
			this.btCancle = new System.Windows.Forms.Button();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.lb_GroupID = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lbSignalName
			// 
			this.lbSignalName.AccessibleDescription = ((string)(resources.GetObject("lbSignalName.AccessibleDescription")));
			this.lbSignalName.AccessibleName = ((string)(resources.GetObject("lbSignalName.AccessibleName")));
			this.lbSignalName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbSignalName.Anchor")));
			this.lbSignalName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lbSignalName.BackgroundImage")));
			this.lbSignalName.ColumnWidth = ((int)(resources.GetObject("lbSignalName.ColumnWidth")));
			this.lbSignalName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbSignalName.Dock")));
			this.lbSignalName.Enabled = ((bool)(resources.GetObject("lbSignalName.Enabled")));
			this.lbSignalName.Font = ((System.Drawing.Font)(resources.GetObject("lbSignalName.Font")));
			this.lbSignalName.HorizontalExtent = ((int)(resources.GetObject("lbSignalName.HorizontalExtent")));
			this.lbSignalName.HorizontalScrollbar = ((bool)(resources.GetObject("lbSignalName.HorizontalScrollbar")));
			this.lbSignalName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbSignalName.ImeMode")));
			this.lbSignalName.IntegralHeight = ((bool)(resources.GetObject("lbSignalName.IntegralHeight")));
			this.lbSignalName.ItemHeight = ((int)(resources.GetObject("lbSignalName.ItemHeight")));
			this.lbSignalName.Location = ((System.Drawing.Point)(resources.GetObject("lbSignalName.Location")));
			this.lbSignalName.Name = "lbSignalName";
			this.lbSignalName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbSignalName.RightToLeft")));
			this.lbSignalName.ScrollAlwaysVisible = ((bool)(resources.GetObject("lbSignalName.ScrollAlwaysVisible")));
			this.lbSignalName.Size = ((System.Drawing.Size)(resources.GetObject("lbSignalName.Size")));
			this.lbSignalName.TabIndex = ((int)(resources.GetObject("lbSignalName.TabIndex")));
			this.lbSignalName.Visible = ((bool)(resources.GetObject("lbSignalName.Visible")));
			this.lbSignalName.DoubleClick += new System.EventHandler(this.lb_DoubleClick);
			this.lbSignalName.SelectedIndexChanged += new System.EventHandler(this.lb_SelectedIndexChange);
			// 
			// tbSearch
			// 
			this.tbSearch.AccessibleDescription = ((string)(resources.GetObject("tbSearch.AccessibleDescription")));
			this.tbSearch.AccessibleName = ((string)(resources.GetObject("tbSearch.AccessibleName")));
			this.tbSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbSearch.Anchor")));
			this.tbSearch.AutoSize = ((bool)(resources.GetObject("tbSearch.AutoSize")));
			this.tbSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbSearch.BackgroundImage")));
			this.tbSearch.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbSearch.Dock")));
			this.tbSearch.Enabled = ((bool)(resources.GetObject("tbSearch.Enabled")));
			this.tbSearch.Font = ((System.Drawing.Font)(resources.GetObject("tbSearch.Font")));
			this.tbSearch.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbSearch.ImeMode")));
			this.tbSearch.Location = ((System.Drawing.Point)(resources.GetObject("tbSearch.Location")));
			this.tbSearch.MaxLength = ((int)(resources.GetObject("tbSearch.MaxLength")));
			this.tbSearch.Multiline = ((bool)(resources.GetObject("tbSearch.Multiline")));
			this.tbSearch.Name = "tbSearch";
			this.tbSearch.PasswordChar = ((char)(resources.GetObject("tbSearch.PasswordChar")));
			this.tbSearch.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbSearch.RightToLeft")));
			this.tbSearch.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbSearch.ScrollBars")));
			this.tbSearch.Size = ((System.Drawing.Size)(resources.GetObject("tbSearch.Size")));
			this.tbSearch.TabIndex = ((int)(resources.GetObject("tbSearch.TabIndex")));
			this.tbSearch.Text = resources.GetString("tbSearch.Text");
			this.tbSearch.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbSearch.TextAlign")));
			this.tbSearch.Visible = ((bool)(resources.GetObject("tbSearch.Visible")));
			this.tbSearch.WordWrap = ((bool)(resources.GetObject("tbSearch.WordWrap")));
			this.tbSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSearch_KeyDown);
			this.tbSearch.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.tbSearch_PreviewKeyDown);
			// 
			// btSearch
			// 
			this.btSearch.AccessibleDescription = ((string)(resources.GetObject("btSearch.AccessibleDescription")));
			this.btSearch.AccessibleName = ((string)(resources.GetObject("btSearch.AccessibleName")));
			this.btSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btSearch.Anchor")));
			this.btSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btSearch.BackgroundImage")));
			this.btSearch.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btSearch.Dock")));
			this.btSearch.Enabled = ((bool)(resources.GetObject("btSearch.Enabled")));
			this.btSearch.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btSearch.FlatStyle")));
			this.btSearch.Font = ((System.Drawing.Font)(resources.GetObject("btSearch.Font")));
			this.btSearch.Image = ((System.Drawing.Image)(resources.GetObject("btSearch.Image")));
			this.btSearch.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btSearch.ImageAlign")));
			this.btSearch.ImageIndex = ((int)(resources.GetObject("btSearch.ImageIndex")));
			this.btSearch.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btSearch.ImeMode")));
			this.btSearch.Location = ((System.Drawing.Point)(resources.GetObject("btSearch.Location")));
			this.btSearch.Name = "btSearch";
			this.btSearch.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btSearch.RightToLeft")));
			this.btSearch.Size = ((System.Drawing.Size)(resources.GetObject("btSearch.Size")));
			this.btSearch.TabIndex = ((int)(resources.GetObject("btSearch.TabIndex")));
			this.btSearch.Text = resources.GetString("btSearch.Text");
			this.btSearch.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btSearch.TextAlign")));
			this.btSearch.Visible = ((bool)(resources.GetObject("btSearch.Visible")));
			this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
			// 
			// btSelect
			// 
			this.btSelect.AccessibleDescription = ((string)(resources.GetObject("btSelect.AccessibleDescription")));
			this.btSelect.AccessibleName = ((string)(resources.GetObject("btSelect.AccessibleName")));
			this.btSelect.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btSelect.Anchor")));
			this.btSelect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btSelect.BackgroundImage")));
			this.btSelect.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btSelect.Dock")));
			this.btSelect.Enabled = ((bool)(resources.GetObject("btSelect.Enabled")));
			this.btSelect.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btSelect.FlatStyle")));
			this.btSelect.Font = ((System.Drawing.Font)(resources.GetObject("btSelect.Font")));
			this.btSelect.Image = ((System.Drawing.Image)(resources.GetObject("btSelect.Image")));
			this.btSelect.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btSelect.ImageAlign")));
			this.btSelect.ImageIndex = ((int)(resources.GetObject("btSelect.ImageIndex")));
			this.btSelect.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btSelect.ImeMode")));
			this.btSelect.Location = ((System.Drawing.Point)(resources.GetObject("btSelect.Location")));
			this.btSelect.Name = "btSelect";
			this.btSelect.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btSelect.RightToLeft")));
			this.btSelect.Size = ((System.Drawing.Size)(resources.GetObject("btSelect.Size")));
			this.btSelect.TabIndex = ((int)(resources.GetObject("btSelect.TabIndex")));
			this.btSelect.Text = resources.GetString("btSelect.Text");
			this.btSelect.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btSelect.TextAlign")));
			this.btSelect.Visible = ((bool)(resources.GetObject("btSelect.Visible")));
			this.btSelect.Click += new System.EventHandler(this.btSelect_Click);
			// 
			// btCancle
			// 
			this.btCancle.AccessibleDescription = ((string)(resources.GetObject("btCancle.AccessibleDescription")));
			this.btCancle.AccessibleName = ((string)(resources.GetObject("btCancle.AccessibleName")));
			this.btCancle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btCancle.Anchor")));
			this.btCancle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btCancle.BackgroundImage")));
			this.btCancle.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btCancle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btCancle.Dock")));
			this.btCancle.Enabled = ((bool)(resources.GetObject("btCancle.Enabled")));
			this.btCancle.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btCancle.FlatStyle")));
			this.btCancle.Font = ((System.Drawing.Font)(resources.GetObject("btCancle.Font")));
			this.btCancle.Image = ((System.Drawing.Image)(resources.GetObject("btCancle.Image")));
			this.btCancle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btCancle.ImageAlign")));
			this.btCancle.ImageIndex = ((int)(resources.GetObject("btCancle.ImageIndex")));
			this.btCancle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btCancle.ImeMode")));
			this.btCancle.Location = ((System.Drawing.Point)(resources.GetObject("btCancle.Location")));
			this.btCancle.Name = "btCancle";
			this.btCancle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btCancle.RightToLeft")));
			this.btCancle.Size = ((System.Drawing.Size)(resources.GetObject("btCancle.Size")));
			this.btCancle.TabIndex = ((int)(resources.GetObject("btCancle.TabIndex")));
			this.btCancle.Text = resources.GetString("btCancle.Text");
			this.btCancle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btCancle.TextAlign")));
			this.btCancle.Visible = ((bool)(resources.GetObject("btCancle.Visible")));
			this.btCancle.Click += new System.EventHandler(this.btCancle_Click);
			// 
			// comboBox1
			// 
			this.comboBox1.AccessibleDescription = ((string)(resources.GetObject("comboBox1.AccessibleDescription")));
			this.comboBox1.AccessibleName = ((string)(resources.GetObject("comboBox1.AccessibleName")));
			this.comboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboBox1.Anchor")));
			this.comboBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboBox1.BackgroundImage")));
			this.comboBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboBox1.Dock")));
			this.comboBox1.Enabled = ((bool)(resources.GetObject("comboBox1.Enabled")));
			this.comboBox1.Font = ((System.Drawing.Font)(resources.GetObject("comboBox1.Font")));
			this.comboBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboBox1.ImeMode")));
			this.comboBox1.IntegralHeight = ((bool)(resources.GetObject("comboBox1.IntegralHeight")));
			this.comboBox1.ItemHeight = ((int)(resources.GetObject("comboBox1.ItemHeight")));
			this.comboBox1.Location = ((System.Drawing.Point)(resources.GetObject("comboBox1.Location")));
			this.comboBox1.MaxDropDownItems = ((int)(resources.GetObject("comboBox1.MaxDropDownItems")));
			this.comboBox1.MaxLength = ((int)(resources.GetObject("comboBox1.MaxLength")));
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboBox1.RightToLeft")));
			this.comboBox1.Size = ((System.Drawing.Size)(resources.GetObject("comboBox1.Size")));
			this.comboBox1.TabIndex = ((int)(resources.GetObject("comboBox1.TabIndex")));
			this.comboBox1.Text = resources.GetString("comboBox1.Text");
			this.comboBox1.Visible = ((bool)(resources.GetObject("comboBox1.Visible")));
			this.comboBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox1_KeyPress);
			this.comboBox1.TextChanged += new System.EventHandler(this.comboBox1_TextChanged);
			// 
			// lb_GroupID
			// 
			this.lb_GroupID.AccessibleDescription = ((string)(resources.GetObject("lb_GroupID.AccessibleDescription")));
			this.lb_GroupID.AccessibleName = ((string)(resources.GetObject("lb_GroupID.AccessibleName")));
			this.lb_GroupID.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lb_GroupID.Anchor")));
			this.lb_GroupID.AutoSize = ((bool)(resources.GetObject("lb_GroupID.AutoSize")));
			this.lb_GroupID.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lb_GroupID.Dock")));
			this.lb_GroupID.Enabled = ((bool)(resources.GetObject("lb_GroupID.Enabled")));
			this.lb_GroupID.Font = ((System.Drawing.Font)(resources.GetObject("lb_GroupID.Font")));
			this.lb_GroupID.Image = ((System.Drawing.Image)(resources.GetObject("lb_GroupID.Image")));
			this.lb_GroupID.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lb_GroupID.ImageAlign")));
			this.lb_GroupID.ImageIndex = ((int)(resources.GetObject("lb_GroupID.ImageIndex")));
			this.lb_GroupID.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lb_GroupID.ImeMode")));
			this.lb_GroupID.Location = ((System.Drawing.Point)(resources.GetObject("lb_GroupID.Location")));
			this.lb_GroupID.Name = "lb_GroupID";
			this.lb_GroupID.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lb_GroupID.RightToLeft")));
			this.lb_GroupID.Size = ((System.Drawing.Size)(resources.GetObject("lb_GroupID.Size")));
			this.lb_GroupID.TabIndex = ((int)(resources.GetObject("lb_GroupID.TabIndex")));
			this.lb_GroupID.Text = resources.GetString("lb_GroupID.Text");
			this.lb_GroupID.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lb_GroupID.TextAlign")));
			this.lb_GroupID.Visible = ((bool)(resources.GetObject("lb_GroupID.Visible")));
			// 
			// SignalName
			// 
			this.AcceptButton = this.btSelect;
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.AutoScale = false;
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.CancelButton = this.btCancle;
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.ControlBox = false;
			this.Controls.Add(this.lb_GroupID);
			this.Controls.Add(this.comboBox1);
			this.Controls.Add(this.btCancle);
			this.Controls.Add(this.btSelect);
			this.Controls.Add(this.btSearch);
			this.Controls.Add(this.tbSearch);
			this.Controls.Add(this.lbSignalName);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximizeBox = false;
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimizeBox = false;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "SignalName";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.SizeChanged += new System.EventHandler(this.ReferenceSizeChange);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.SignalNamePaint);
			this.ResumeLayout(false);

		}
		#endregion
		public void ControlInitialize()
		{
			string strGroupID=null;
            string strDeviceType = null;
            iWindowWidth = this.Width;
            iWindowHeight = this.Height;
            Point ptSignalName = lbSignalName.Location;
            Point ptbtnSelect = btSelect.Location;
            // Layout is measured before the file check, so resizing still works when the file is
            // missing and the list stays empty.
            iFixedDistance = ptbtnSelect.Y - ptSignalName.Y - lbSignalName.Height;
            if (!File.Exists(ctlDevice.strPath))
                return;
            comboBox1.Visible = false;
            lb_GroupID.Visible = false;
			if(ctlDevice.usModelSeries == (int)Controller_Model.DMC50)
			{
                int iParaID;
                int intMaxGroupID=0;
                strDeviceType = ctlDevice.ComboDeviceType.Text;
				// Device type text is read as hex, for example "C05" gives 0xC05; text that is not
				// hex makes Convert throw.
				iParaID = Convert.ToInt32(strDeviceType, 16);
				intPattern = getPattern(iParaID);
				if(intPattern != 0)
				{
					// Only patterns 1 and 2 come from getPattern. Pattern 1 allows groups 1 to 99,
					// shown in hex as "001" to "063".
					if(intPattern == 1)
						intMaxGroupID = 99;
					else if(intPattern == 2)
						intMaxGroupID = 4095;
					else if(intPattern == 3)
						intMaxGroupID = 4;
					else if(intPattern == 4)
						intMaxGroupID = 16;
					else if(intPattern == 5)
						intMaxGroupID = 2;
					for(iParaID=1;iParaID<=intMaxGroupID;iParaID++)
						comboBox1.Items.Add(iParaID.ToString("X3"));
                    // The group comes from the first three address characters, for example
                    // "0A2..." gives 0xA2 = 162, which is above 99 for pattern 1 and falls back to
                    // "001".
                    if (ctlDevice.EditAddress.Text.Length >= 3)
                    {
                        strGroupID = ctlDevice.EditAddress.Text.Substring(0, 3);
                    }
                    else
                    {
                        strGroupID = "001";
                    }
                    iParaID = Convert.ToInt32(strGroupID, 16);
                    if (iParaID < 1 || iParaID > intMaxGroupID)
                    {
                        strGroupID = "001";
                    }
					comboBox1.Text = strGroupID;						
                    strOldGroupID = strGroupID;
					comboBox1.Visible = true;
					lb_GroupID.Visible = true;
				}
			}
			setlbSignalName();
		}
		/// <summary>
		/// Lists the lines between the begin and end markers of the file. For DMC50 the markers
		/// include the device type text, and with a pattern, characters 3 to 5 of each line are
		/// replaced by the combo's group number.
		/// </summary>
		void setlbSignalName()
		{
			string strBegin=null;
			string strEnd=null;
			string strNo=null;
			strBegin = "[SigData]";
			strEnd = "[SigDataEnd]";
			usLength = 5;
            if (ctlDevice.usModelSeries == (int)Controller_Model.DMC50)
			{
				usLength = 8;
				strBegin="["+ctlDevice.ComboDeviceType.Text+"-SigData]";
				strEnd="["+ctlDevice.ComboDeviceType.Text+"-SigDataEnd]";
				if(intPattern != 0)
				{
					if(comboBox1.Text.Length!=0)
					{
						// The group number is padded and cut to its last three characters: "A"
						// becomes "00A", and "1234" becomes "234".
						strNo = "000"+comboBox1.Text.ToUpper();
						strNo = strNo.Substring(strNo.Length-3,3);
					}
					else
						strNo = "001";
				}
				else
					strNo=null;
			}
			else if(ctlDevice.usModelSeries == (int)Controller_Model.SDC4546)
			{
				usLength = 4;
			}
			else
			{
				usLength = 5;
			}
			lbSignalName.Items.Clear();
			StreamReader Reader;
			Reader = File.OpenText(ctlDevice.strPath);
			string readLine;
			int readLen;
			int i=0;
			int j;
			string v1=null;
			string v2;
            bool bIncludeInSameGroup = false;
			// The reader is closed in finally, also when a line of the file fails to parse.
			try
			{
			// Skips lines up to the begin marker. If the marker is absent, readLine ends as null
			// and the next loop does not run.
			do
			{
			}
			while((readLine = Reader.ReadLine()) != strBegin && readLine != null);
			while((readLine = Reader.ReadLine())!= strEnd && readLine != null)
			{
				i = 0;
				while((readLen = readLine.IndexOf("\t",i))>=0)
				{
					for(j=9-(readLen-i)%9;j>0;j--)
						readLine += "  ";
					
					i = readLen+1;
				}
				if(intPattern != 0)
				{
					// The line must be at least six characters long. For example "C05000 Temp"
					// with group "00A" becomes "C0500A Temp".
					v2 = readLine.Substring(0, 3) + strNo + readLine.Substring(6);
				}
				else
					v2 = readLine;
				// Without bits, only the first line of each run of lines sharing the
				// usLength-character key is listed. v1 holds the key last listed, and a line
				// shorter than usLength makes Substring throw.
				if(!ctlDevice.BitFlag)
				{
					if(v2.Substring(0,usLength)!=v1)
					{
						lbSignalName.Items.Add(v2);
						v1 = v2.Substring(0, usLength);
					}
				}
				else 
				{
					// With bits, v1 holds the first line of the current run. In a run such as A1,
					// A2, A3 with one key, A2 and A3 are listed and A1 is not; a line alone in its
					// run is listed when the next run starts.
					if(v1 == null)
						v1 = v2;
					else
					{
						if(v1.Length >= usLength && v2.Length >= usLength && v1.Substring(0, usLength ) == v2.Substring(0, usLength))
						{
							lbSignalName.Items.Add(v2);
                            bIncludeInSameGroup = true;
						}
						else
						{
							if(!bIncludeInSameGroup)
								lbSignalName.Items.Add(v1);
							v1 = v2;
                            bIncludeInSameGroup = false;
						}
					}
				}
			}
			// Flushes the last held line, which the loop only lists when the next line starts a
			// new prefix. An empty section holds none.
			if(ctlDevice.BitFlag && !bIncludeInSameGroup && v1 != null)
				lbSignalName.Items.Add(v1);
			}
			finally
			{
            Reader.Close();
			}
			bInitialize = true;

            string strKeyWord;
			// DMC50 lines begin with the device type, so the type is put in front of the address
			// to find the current entry.
			if(ctlDevice.usModelSeries == (int)Controller_Model.DMC50)
				strKeyWord =  ctlDevice.ComboDeviceType.Text+ctlDevice.EditAddress.Text;
			else
				strKeyWord = ctlDevice.EditAddress.Text;
			strKeyWord = strKeyWord.ToUpper();
			// A prefix search is done. If it finds nothing, the first item is selected, which also
			// writes that item's address into the device control.
			if(!SearchIdentifer(strKeyWord,true))
				if(lbSignalName.Items.Count > 0)
					lbSignalName.SelectedIndex = 0;
			lbSignalName.Refresh();
		}
		/// <summary>
		/// Cuts the address out of the selected line by model and bit mode. For example, DMC50 with
		/// bits turns "C050012A.03 Temp" into "C050012A.03", and turns "C050012A Temp" into
		/// "C050012A.00". Short lines give an all-zero address.
		/// </summary>
		private void lb_SelectedIndexChange(object sender,System.EventArgs e)
		{
			if(lbSignalName.SelectedItem == null)
				return;
			string strString = lbSignalName.SelectedItem.ToString();
			string strAttrib;
            if(ctlDevice.usModelSeries == (int)Controller_Model.DMC50)
			{
				if(ctlDevice.BitFlag)
				{
					if(strString.Length >= 11 && strString.Substring(8,1) == ".")
						strAttrib = strString.Substring(0, 11);
					else if(strString.Length >= 9)
						strAttrib = strString.Substring(0, 8)+".00";
					else
						strAttrib = "00000000.00";
				}
				else
				{
					if(strString.Length >= 8)
						strAttrib = strString.Substring(0, 8);
					else
						strAttrib = "00000000";
				}
			}
			else if(ctlDevice.usModelSeries == (int)Controller_Model.SDC4546)
			{
				if(ctlDevice.BitFlag)
				{
					if(strString.Length >= 6 && strString.Substring(4,1) == ".")
						strAttrib = strString.Substring(0, 6);
					else if(strString.Length >= 5)
						strAttrib = strString.Substring(0, 4)+".0";
					else
						strAttrib = "0000.0";
				}
				else
				{
					if(strString.Length >= 4)
						strAttrib = strString.Substring(0, 4);
					else
						strAttrib = "0000";
				}
			}
			else
			{
				if(ctlDevice.BitFlag)
				{
					if(strString.Length >= 7 && strString.Substring(5,1) == ".")
						strAttrib = strString.Substring(0, 7);
					else if(strString.Length >= 6)
						strAttrib = strString.Substring(0, 5)+".0";
					else
						strAttrib = "00000.0";
				}
				else
				{
					if(strString.Length >= 5)
						strAttrib = strString.Substring(0, 5);
					else
						strAttrib = "00000";
				}
				
			}

            if (ctlDevice.usModelSeries == (int)Controller_Model.DMC50)
			{
				// DMC50 splits the result: the first three characters go to the device type and
				// the rest to the address, for example "0012A.03".
				ctlDevice.EditAddress.Text = strAttrib.Substring(3);
				ctlDevice.ComboDeviceType.Text = strAttrib.Substring(0, 3);
			}
			else
				ctlDevice.EditAddress.Text = strAttrib;
            // Invalidate followed by Update repaints the device control right away, not at the
            // next idle.
            ctlDevice.Invalidate();
            ctlDevice.Update();
		}

		private void btSelect_Click(object sender,System.EventArgs e)
		{
			// Applies the current selection again before closing, in case it was not applied yet.
			lb_SelectedIndexChange(sender,e);
			Close();
		}

		private void btSearch_Click(object sender,System.EventArgs e)
		{
            string strKeyWord;
			bool bFind;
			// Unlike the start-up search, this one matches the text anywhere in an item and starts
			// after the current selection.
			if(tbSearch.Text.Length != 0)
			{
				strKeyWord = tbSearch.Text;
				bFind = SearchIdentifer(strKeyWord,false);
				if(!bFind)
				{
					MessageBox.Show(this,m_resxString.GetString("SearchNone"),
						m_resxString.GetString("TitleInfo"),MessageBoxButtons.OK,
						MessageBoxIcon.Information);
				}
			}
			else
				MessageBox.Show(this,m_resxString.GetString("WarnInput"),
					m_resxString.GetString("TitleWarn"),MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
		}

		private void btCancle_Click(object sender,System.EventArgs e)
		{
			// Only the address text is put back; the device type box keeps what the selection last
			// wrote.
			ctlDevice.EditAddress.Text = strOldAddress;
			ctlDevice.Invalidate();
			ctlDevice.Update();
			Close();
		}

		private void tbSearch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				btSearch_Click(sender,e);
			}
		}

		private void tbSearch_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			// Return in the search box is input, so it reaches tbSearch_KeyDown and not the
			// dialog's accept button.
			if(e.KeyCode == Keys.Return)
				e.IsInputKey = true;
		}
		private void lb_DoubleClick(object sender, System.EventArgs e)
		{
            try
            {
                // A double click counts only over an item, not over the empty area below the
                // items.
                Point pt = lbSignalName.PointToClient(Control.MousePosition);
                if (lbSignalName.IndexFromPoint(pt) != -1)
                {
                    btSelect_Click(sender, e);
                }
            }
            catch
            {
            }
		}

		/// <summary>
		/// Finds and selects the first matching item and returns whether one was selected. With
		/// bInit, each item is cut to the keyword's length, so only prefix matches count. Otherwise
		/// the keyword may appear anywhere in the item.
		/// </summary>
		private bool SearchIdentifer(string strKeyWord,bool bInit)
		{
			string strItem;
			int count = 0;
            int intStartSearchIndex = -1;
            int intFindIndex=0;
            int intFindCount=0;
			if(!bInit)
				intStartSearchIndex = lbSignalName.SelectedIndex;
			do
			{
				// Searching resumes after the current selection and then wraps to the top, so
				// earlier items are also examined, each item once.
				for(int i=intStartSearchIndex+1;i<lbSignalName.Items.Count && count<lbSignalName.Items.Count;i++)
				{
					// count caps the search at one visit per item over both passes. An empty list
					// ends at once and returns false.
					count++;
					strItem = lbSignalName.Items[i].ToString();
                    strItem = strItem.ToUpper();
					strKeyWord = strKeyWord.ToUpper();
					if(bInit && strItem.Length > strKeyWord.Length)
						strItem = strItem.Substring(0,strKeyWord.Length);
					if(strItem.IndexOf(strKeyWord)!=-1)
					{
						lbSignalName.SetSelected(i,true);
						return true;
					}
					// Bit-mode fallback: items whose usLength key equals the keyword's are
					// counted. For example, keyword "00123.4" matches item "00123.0 Temp" on the
					// key "00123".
					if(ctlDevice.BitFlag && strKeyWord.Length >= usLength && strItem.Length >= usLength && strKeyWord.Substring(0,usLength) == strItem.Substring(0,usLength))
					{
						intFindIndex = i;
						intFindCount++;
					}

				}
				intStartSearchIndex = -1;
			}
			while(count < lbSignalName.Items.Count);
			// The fallback selects an item only when exactly one item shares the key; if two or
			// more share it, nothing is selected.
			if(intFindCount==1)
			{
				lbSignalName.SetSelected(intFindIndex,true);
				return true;
			}
			return false;
		}
		/// <summary>
		/// Runs once after the list is filled, so the selected item is scrolled to the top of the
		/// list.
		/// </summary>
		private void SignalNamePaint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			if(bInitialize)
			{
                if (bInitializeCombo && comboBox1.Visible == true)
                {
                    string str = comboBox1.Text;
                    // Setting "0" and then the old text raises TextChanged twice. "0" is below the
                    // range and is ignored, and the old text reloads the list.
                    comboBox1.Text = "0";
                    comboBox1.Text = str;
                }
                bInitializeCombo = false;
				lbSignalName.TopIndex = lbSignalName.SelectedIndex;
				bInitialize = false;
			}
		}

		/// <summary>
		/// Moves the bottom controls by the change in height and grows the list with the form. For
		/// example, a form that is 40 pixels taller moves each of them down 40 and makes the list
		/// 40 taller.
		/// </summary>
		private void ReferenceSizeChange(object sender, System.EventArgs e)
		{
            Point ptChldrOld = tbSearch.Location;
			// Each control moves down by the change in form height. Right-side buttons also move
			// by the change in width.
			Point ptChldrNew = new Point(ptChldrOld.X, ptChldrOld.Y + this.Height - iWindowHeight);
			tbSearch.Location = ptChldrNew;
            ptChldrOld = comboBox1.Location;
            ptChldrNew = new Point(ptChldrOld.X, ptChldrOld.Y + this.Height - iWindowHeight);
            comboBox1.Location = ptChldrNew;
            ptChldrOld = lb_GroupID.Location;
            ptChldrNew = new Point(ptChldrOld.X, ptChldrOld.Y + this.Height - iWindowHeight);
            lb_GroupID.Location = ptChldrNew;
            ptChldrOld = btSelect.Location;
            ptChldrNew = new Point(ptChldrOld.X, ptChldrOld.Y + this.Height - iWindowHeight);
            btSelect.Location = ptChldrNew;
            ptChldrOld = btSearch.Location;
            ptChldrNew = new Point(ptChldrOld.X + this.Width - iWindowWidth, ptChldrOld.Y + this.Height - iWindowHeight);
            btSearch.Location = ptChldrNew;
            ptChldrOld = btCancle.Location;
            ptChldrNew = new Point(ptChldrOld.X + this.Width - iWindowWidth, ptChldrOld.Y + this.Height - iWindowHeight);
            btCancle.Location = ptChldrNew;
            lbSignalName.Width = lbSignalName.Width + this.Width - iWindowWidth;
            lbSignalName.Height = lbSignalName.Height + this.Height - iWindowHeight;
            Point ptSignalName = lbSignalName.Location;
            Point ptbtnSelect = btSelect.Location;
            int iDistance = ptbtnSelect.Y - ptSignalName.Y - lbSignalName.Height;
            // When the form shrinks, the list's height is cut so its bottom stays iFixedDistance
            // above the select button.
            if (iDistance < iFixedDistance)  
            {
                lbSignalName.Height = ptbtnSelect.Y - ptSignalName.Y - iFixedDistance;
            }
    
            iWindowWidth = this.Width;
            iWindowHeight = this.Height;
            this.Invalidate();
		}

		/// <summary>
		/// Reloads the list when the combo holds a hex group in 1..max. With pattern 0 the max is
		/// 0, so every value is ignored.
		/// </summary>
		private void comboBox1_TextChanged(object sender, System.EventArgs e)
		{
            int intMaxGroupId=0;
            int iParaID=0;
			
			if(intPattern == 1)
				intMaxGroupId = 99;
			else if(intPattern == 2)
				intMaxGroupId = 4095;
			else if(intPattern == 3)
				intMaxGroupId = 4;
			else if(intPattern == 4)
				intMaxGroupId = 16;
			else if(intPattern == 5)
				intMaxGroupId = 2;
			if(comboBox1.Text.Length == 0)
				return;
            iParaID = Convert.ToInt32(comboBox1.Text, 16);

            if (iParaID < 1 || iParaID > intMaxGroupId)
            {
                return;
            }
            strOldGroupID = comboBox1.Text;
			if(!File.Exists(ctlDevice.strPath))
				return;
			setlbSignalName();
		}
		/// <summary>
		/// Maps a DMC50 device type number to a pattern: 1 for 0xC00 to 0xC63, 2 for the listed
		/// IDs, and 0 for all others.
		/// </summary>
		int getPattern(int intParaID)
		{
			if(intParaID >= 0xc00 && intParaID <= 0xc63) //groupID
				return 1;
			else if(intParaID == 0x201 || intParaID == 0x202 || intParaID == 0x203 || 
					(intParaID >= 0x211 && intParaID <= 0x214) ||
					(intParaID >= 0x234 && intParaID <= 0x236) ||
					(intParaID >= 0x241 && intParaID <= 0x243) ||
					intParaID == 0x301 || 
					intParaID == 0xCF1)
				return 2;
			else
				return 0;
		}

		private void comboBox1_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Only hex digits and backspace (char 8) reach the combo box; any other key is marked
			// handled and dropped.
			if((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar < 'A' || e.KeyChar > 'F') && (e.KeyChar < 'a' || e.KeyChar > 'f') && (e.KeyChar != 8))
					e.Handled = true;
		}


	}
}
