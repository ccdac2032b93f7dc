/*
 * Windows Forms panel that edits one serial node's settings. The constructor fills the model list,
 * takes the label text into m_TitleTbl and places the default button. DoDataExchange then moves
 * the model, station number and sub-unit number between the controls and their "[node]," keys.
 * When saving, it first checks the typed numbers and puts back the last accepted value for any
 * entry that is out of range. The default button hands off to SetDefaultValue(true).
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using System.ComponentModel;
using ComSystem.BaseClasses.EditDriver;

namespace ComSystem.Drivers.RALDETRO_CPLS
{
	/// <summary>
	/// Summary description for MachineSIOControl.
	/// </summary>
	public class MachineSIOControl : DriverControl
	{
		private Button bnDefault;
		private NumericUpDown udStaNo;
		private Label lbStaNo;
		private ComboBox cbSeries;
		private Label lbSeries;
		private Label ModelMsg;
        private NumericUpDown udSubUnitNo;
		private Label lbSubUnitNo;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Last accepted station number. It starts at 1 to match udStaNo's Minimum and initial
		/// Value, so a bad first entry falls back into range.
		/// </summary>
		private decimal decStaNoOldVal = 1;
		/// <summary>
		/// Last accepted sub-unit number. It defaults to 0, the low end of udSubUnitNo's range.
		/// </summary>
		private decimal decSubNoOldVal;
		public MachineSIOControl()
		{
			InitializeComponent();
			ResourceManager rm = new ResourceManager(GetType().Namespace +".String",Assembly.GetExecutingAssembly());
			// The order of these items has to match the code array passed to DDX_Combo in
			// DoDataExchange, position by position.
			cbSeries.Items.Add("SDC10");
			cbSeries.Items.Add("SDC15");
			cbSeries.Items.Add("SDC20/21");
			cbSeries.Items.Add("SDC25/26");
			cbSeries.Items.Add("SDC30/31");
			cbSeries.Items.Add("SDC35/36");
			cbSeries.Items.Add("SDC40A");
			cbSeries.Items.Add("SDC40B");
			cbSeries.Items.Add("SDC40G");
			cbSeries.Items.Add("SDC45/46");
			cbSeries.Items.Add("DMC10");
			cbSeries.Items.Add("DMC50");
			cbSeries.Items.Add("DCP31");
			cbSeries.Items.Add("DCP32");
			cbSeries.Items.Add("DCP551");
			cbSeries.Items.Add("DCP552");
			cbSeries.Items.Add("CMC10B");
			cbSeries.Items.Add("AUR350C");
			cbSeries.Items.Add("AUR450C");
			cbSeries.Items.Add("CMS/CMF015");
			cbSeries.Items.Add("CML/CMF050");
			cbSeries.Items.Add("CMQV");
			cbSeries.Items.Add("MPC");
			cbSeries.Items.Add("MVF");
			cbSeries.Items.Add("PBC");
			cbSeries.Items.Add("RX");
			cbSeries.Items.Add("BC-R");
			cbSeries.Items.Add("C1M");

			// Replaces the designer text of ModelMsg with the string from the namespace's String
			// resource.
			string strMsg = rm.GetString("ModelMsg");
			ModelMsg.Text = strMsg;
			Group = "guimachinesio";
			// These title keys are the same keys that DoDataExchange uses for data exchange.
			m_TitleTbl["[node]," + "UnitNo"] = lbStaNo.Text;
			m_TitleTbl["[node]," + "model"] = lbSeries.Text;
			m_TitleTbl["[node]," + "SubUnitNo"] = lbSubUnitNo.Text;
			// Sets the default button's top-left corner so that its bottom-right corner meets the
			// control's bottom-right corner.
			Point pt = new Point(Size.Width - bnDefault.Size.Width, Size.Height - bnDefault.Size.Height );
			bnDefault.Location = pt;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing ){
				if(components != null){
                    components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent(){
			ResourceManager resources = new ResourceManager ( typeof ( MachineSIOControl ) );
			this.bnDefault = new System.Windows.Forms.Button();
			this.udStaNo = new System.Windows.Forms.NumericUpDown();
			this.lbStaNo = new System.Windows.Forms.Label();
			this.cbSeries = new System.Windows.Forms.ComboBox();
			this.lbSeries = new System.Windows.Forms.Label();
			this.ModelMsg = new System.Windows.Forms.Label();
            this.udSubUnitNo = new System.Windows.Forms.NumericUpDown();
			this.lbSubUnitNo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.udStaNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSubUnitNo)).BeginInit();
            this.SuspendLayout();
			// 
            // bnDefault
			// 
			this.bnDefault.AccessibleDescription = ((string)(resources.GetObject("bnDefault.AccessibleDescription")));
			this.bnDefault.AccessibleName = ((string)(resources.GetObject("bnDefault.AccessibleName")));
			this.bnDefault.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bnDefault.Anchor")));
			this.bnDefault.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bnDefault.BackgroundImage")));
			this.bnDefault.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bnDefault.Dock")));
			this.bnDefault.Enabled = ((bool)(resources.GetObject("bnDefault.Enabled")));
			this.bnDefault.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("bnDefault.FlatStyle")));
			this.bnDefault.Font = ((System.Drawing.Font)(resources.GetObject("bnDefault.Font")));
			this.bnDefault.Image = ((System.Drawing.Image)(resources.GetObject("bnDefault.Image")));
			this.bnDefault.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bnDefault.ImageAlign")));
            this.bnDefault.ImageIndex = ((int)(resources.GetObject("bnDefault.ImageIndex")));
			this.bnDefault.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bnDefault.ImeMode")));
            this.bnDefault.Location = ((System.Drawing.Point)(resources.GetObject("bnDefault.Location")));
            this.bnDefault.Name = "bnDefault";
			this.bnDefault.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bnDefault.RightToLeft")));
            this.bnDefault.Size = ((System.Drawing.Size)(resources.GetObject("bnDefault.Size")));
            this.bnDefault.TabIndex = ((int)(resources.GetObject("bnDefault.TabIndex")));
            this.bnDefault.Text = resources.GetString("bnDefault.Text");
			this.bnDefault.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bnDefault.TextAlign")));
			this.bnDefault.Visible = ((bool)(resources.GetObject("bnDefault.Visible")));
            this.bnDefault.Click += new System.EventHandler(this.bnDefault_Click);
			// 
			// udStaNo
			// 
			this.udStaNo.AccessibleDescription = ((string)(resources.GetObject("udStaNo.AccessibleDescription")));
			this.udStaNo.AccessibleName = ((string)(resources.GetObject("udStaNo.AccessibleName")));
			this.udStaNo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("udStaNo.Anchor")));
			this.udStaNo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("udStaNo.Dock")));
			this.udStaNo.Enabled = ((bool)(resources.GetObject("udStaNo.Enabled")));
			this.udStaNo.Font = ((System.Drawing.Font)(resources.GetObject("udStaNo.Font")));
			this.udStaNo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("udStaNo.ImeMode")));
			this.udStaNo.Location = ((System.Drawing.Point)(resources.GetObject("udStaNo.Location")));
			this.udStaNo.Maximum = new System.Decimal(new int[] {
																	127,
																	0,
																	0,
																	0});
			this.udStaNo.Minimum = new System.Decimal(new int[] {
																	1,
																	0,
																	0,
																	0});
			this.udStaNo.Name = "udStaNo";
			this.udStaNo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("udStaNo.RightToLeft")));
			this.udStaNo.Size = ((System.Drawing.Size)(resources.GetObject("udStaNo.Size")));
			this.udStaNo.TabIndex = ((int)(resources.GetObject("udStaNo.TabIndex")));
			this.udStaNo.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("udStaNo.TextAlign")));
			this.udStaNo.ThousandsSeparator = ((bool)(resources.GetObject("udStaNo.ThousandsSeparator")));
			this.udStaNo.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("udStaNo.UpDownAlign")));
			this.udStaNo.Value = new System.Decimal(new int[] {
																  1,
																  0,
																  0,
																  0});
			this.udStaNo.Visible = ((bool)(resources.GetObject("udStaNo.Visible")));
			// 
			// lbStaNo
			// 
			this.lbStaNo.AccessibleDescription = ((string)(resources.GetObject("lbStaNo.AccessibleDescription")));
			this.lbStaNo.AccessibleName = ((string)(resources.GetObject("lbStaNo.AccessibleName")));
			this.lbStaNo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbStaNo.Anchor")));
			this.lbStaNo.AutoSize = ((bool)(resources.GetObject("lbStaNo.AutoSize")));
			this.lbStaNo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbStaNo.Dock")));
			this.lbStaNo.Enabled = ((bool)(resources.GetObject("lbStaNo.Enabled")));
			this.lbStaNo.Font = ((System.Drawing.Font)(resources.GetObject("lbStaNo.Font")));
			this.lbStaNo.Image = ((System.Drawing.Image)(resources.GetObject("lbStaNo.Image")));
			this.lbStaNo.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbStaNo.ImageAlign")));
			this.lbStaNo.ImageIndex = ((int)(resources.GetObject("lbStaNo.ImageIndex")));
			this.lbStaNo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbStaNo.ImeMode")));
			this.lbStaNo.Location = ((System.Drawing.Point)(resources.GetObject("lbStaNo.Location")));
			this.lbStaNo.Name = "lbStaNo";
			this.lbStaNo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbStaNo.RightToLeft")));
			this.lbStaNo.Size = ((System.Drawing.Size)(resources.GetObject("lbStaNo.Size")));
			this.lbStaNo.TabIndex = ((int)(resources.GetObject("lbStaNo.TabIndex")));
			this.lbStaNo.Text = resources.GetString("lbStaNo.Text");
			this.lbStaNo.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbStaNo.TextAlign")));
			this.lbStaNo.Visible = ((bool)(resources.GetObject("lbStaNo.Visible")));
			// 
			// cbSeries
			// 
			this.cbSeries.AccessibleDescription = ((string)(resources.GetObject("cbSeries.AccessibleDescription")));
			this.cbSeries.AccessibleName = ((string)(resources.GetObject("cbSeries.AccessibleName")));
			this.cbSeries.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cbSeries.Anchor")));
			this.cbSeries.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cbSeries.BackgroundImage")));
			this.cbSeries.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cbSeries.Dock")));
			this.cbSeries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSeries.Enabled = ((bool)(resources.GetObject("cbSeries.Enabled")));
			this.cbSeries.Font = ((System.Drawing.Font)(resources.GetObject("cbSeries.Font")));
			this.cbSeries.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cbSeries.ImeMode")));
			this.cbSeries.IntegralHeight = ((bool)(resources.GetObject("cbSeries.IntegralHeight")));
			this.cbSeries.ItemHeight = ((int)(resources.GetObject("cbSeries.ItemHeight")));
			this.cbSeries.Location = ((System.Drawing.Point)(resources.GetObject("cbSeries.Location")));
			this.cbSeries.MaxDropDownItems = ((int)(resources.GetObject("cbSeries.MaxDropDownItems")));
			this.cbSeries.MaxLength = ((int)(resources.GetObject("cbSeries.MaxLength")));
			this.cbSeries.Name = "cbSeries";
			this.cbSeries.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cbSeries.RightToLeft")));
			this.cbSeries.Size = ((System.Drawing.Size)(resources.GetObject("cbSeries.Size")));
			this.cbSeries.TabIndex = ((int)(resources.GetObject("cbSeries.TabIndex")));
			this.cbSeries.Text = resources.GetString("cbSeries.Text");
			this.cbSeries.Visible = ((bool)(resources.GetObject("cbSeries.Visible")));
			// 
			// lbSeries
			// 
			this.lbSeries.AccessibleDescription = ((string)(resources.GetObject("lbSeries.AccessibleDescription")));
			this.lbSeries.AccessibleName = ((string)(resources.GetObject("lbSeries.AccessibleName")));
			this.lbSeries.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbSeries.Anchor")));
			this.lbSeries.AutoSize = ((bool)(resources.GetObject("lbSeries.AutoSize")));
			this.lbSeries.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbSeries.Dock")));
			this.lbSeries.Enabled = ((bool)(resources.GetObject("lbSeries.Enabled")));
			this.lbSeries.Font = ((System.Drawing.Font)(resources.GetObject("lbSeries.Font")));
			this.lbSeries.Image = ((System.Drawing.Image)(resources.GetObject("lbSeries.Image")));
			this.lbSeries.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbSeries.ImageAlign")));
			this.lbSeries.ImageIndex = ((int)(resources.GetObject("lbSeries.ImageIndex")));
			this.lbSeries.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbSeries.ImeMode")));
			this.lbSeries.Location = ((System.Drawing.Point)(resources.GetObject("lbSeries.Location")));
			this.lbSeries.Name = "lbSeries";
			this.lbSeries.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbSeries.RightToLeft")));
			this.lbSeries.Size = ((System.Drawing.Size)(resources.GetObject("lbSeries.Size")));
			this.lbSeries.TabIndex = ((int)(resources.GetObject("lbSeries.TabIndex")));
			this.lbSeries.Text = resources.GetString("lbSeries.Text");
			this.lbSeries.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbSeries.TextAlign")));
			this.lbSeries.Visible = ((bool)(resources.GetObject("lbSeries.Visible")));
			// 
			// ModelMsg
			// 
			this.ModelMsg.AccessibleDescription = ((string)(resources.GetObject("ModelMsg.AccessibleDescription")));
			this.ModelMsg.AccessibleName = ((string)(resources.GetObject("ModelMsg.AccessibleName")));
			this.ModelMsg.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ModelMsg.Anchor")));
			this.ModelMsg.AutoSize = ((bool)(resources.GetObject("ModelMsg.AutoSize")));
			this.ModelMsg.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ModelMsg.Dock")));
			this.ModelMsg.Enabled = ((bool)(resources.GetObject("ModelMsg.Enabled")));
			this.ModelMsg.Font = ((System.Drawing.Font)(resources.GetObject("ModelMsg.Font")));
			this.ModelMsg.Image = ((System.Drawing.Image)(resources.GetObject("ModelMsg.Image")));
			this.ModelMsg.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ModelMsg.ImageAlign")));
			this.ModelMsg.ImageIndex = ((int)(resources.GetObject("ModelMsg.ImageIndex")));
			this.ModelMsg.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ModelMsg.ImeMode")));
			this.ModelMsg.Location = ((System.Drawing.Point)(resources.GetObject("ModelMsg.Location")));
			this.ModelMsg.Name = "ModelMsg";
			this.ModelMsg.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ModelMsg.RightToLeft")));
			this.ModelMsg.Size = ((System.Drawing.Size)(resources.GetObject("ModelMsg.Size")));
			this.ModelMsg.TabIndex = ((int)(resources.GetObject("ModelMsg.TabIndex")));
			this.ModelMsg.Text = resources.GetString("ModelMsg.Text");
			this.ModelMsg.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ModelMsg.TextAlign")));
			this.ModelMsg.Visible = ((bool)(resources.GetObject("ModelMsg.Visible")));
			// 
			// udSubUnitNo
			// 
            this.udSubUnitNo.AccessibleDescription = ((string)(resources.GetObject("udSubUnitNo.AccessibleDescription")));
			this.udSubUnitNo.AccessibleName = ((string)(resources.GetObject("udSubUnitNo.AccessibleName")));
			this.udSubUnitNo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("udSubUnitNo.Anchor")));
			this.udSubUnitNo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("udSubUnitNo.Dock")));
            this.udSubUnitNo.Enabled = ((bool)(resources.GetObject("udSubUnitNo.Enabled")));
            this.udSubUnitNo.Font = ((System.Drawing.Font)(resources.GetObject("udSubUnitNo.Font")));
			this.udSubUnitNo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("udSubUnitNo.ImeMode")));
            this.udSubUnitNo.Location = ((System.Drawing.Point)(resources.GetObject("udSubUnitNo.Location")));
            this.udSubUnitNo.Maximum = new System.Decimal(new int[] {
																31,
																0,
																0,
																0});
            this.udSubUnitNo.Name = "udSubUnitNo";
			this.udSubUnitNo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("udSubUnitNo.RightToLeft")));
            this.udSubUnitNo.Size = ((System.Drawing.Size)(resources.GetObject("udSubUnitNo.Size")));
            this.udSubUnitNo.TabIndex = ((int)(resources.GetObject("udSubUnitNo.TabIndex")));
			this.udSubUnitNo.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("udSubUnitNo.TextAlign")));
			this.udSubUnitNo.ThousandsSeparator = ((bool)(resources.GetObject("udSubUnitNo.ThousandsSeparator")));
			this.udSubUnitNo.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("udSubUnitNo.UpDownAlign")));
            this.udSubUnitNo.Visible = ((bool)(resources.GetObject("udSubUnitNo.Visible")));
			// 
			// lbSubUnitNo
			// 
			this.lbSubUnitNo.AccessibleDescription = ((string)(resources.GetObject("lbSubUnitNo.AccessibleDescription")));
			this.lbSubUnitNo.AccessibleName = ((string)(resources.GetObject("lbSubUnitNo.AccessibleName")));
			this.lbSubUnitNo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbSubUnitNo.Anchor")));
			this.lbSubUnitNo.AutoSize = ((bool)(resources.GetObject("lbSubUnitNo.AutoSize")));
			this.lbSubUnitNo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbSubUnitNo.Dock")));
			this.lbSubUnitNo.Enabled = ((bool)(resources.GetObject("lbSubUnitNo.Enabled")));
			this.lbSubUnitNo.Font = ((System.Drawing.Font)(resources.GetObject("lbSubUnitNo.Font")));
			this.lbSubUnitNo.Image = ((System.Drawing.Image)(resources.GetObject("lbSubUnitNo.Image")));
			this.lbSubUnitNo.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbSubUnitNo.ImageAlign")));
			this.lbSubUnitNo.ImageIndex = ((int)(resources.GetObject("lbSubUnitNo.ImageIndex")));
			this.lbSubUnitNo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbSubUnitNo.ImeMode")));
			this.lbSubUnitNo.Location = ((System.Drawing.Point)(resources.GetObject("lbSubUnitNo.Location")));
			this.lbSubUnitNo.Name = "lbSubUnitNo";
			this.lbSubUnitNo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbSubUnitNo.RightToLeft")));
			this.lbSubUnitNo.Size = ((System.Drawing.Size)(resources.GetObject("lbSubUnitNo.Size")));
			this.lbSubUnitNo.TabIndex = ((int)(resources.GetObject("lbSubUnitNo.TabIndex")));
			this.lbSubUnitNo.Text = resources.GetString("lbSubUnitNo.Text");
			this.lbSubUnitNo.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbSubUnitNo.TextAlign")));
			this.lbSubUnitNo.Visible = ((bool)(resources.GetObject("lbSubUnitNo.Visible")));
			// 
			// MachineSIOControl
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.udSubUnitNo);
			this.Controls.Add(this.lbSubUnitNo);
			this.Controls.Add(this.ModelMsg);
            this.Controls.Add(this.cbSeries);
            this.Controls.Add(this.lbSeries);
            this.Controls.Add(this.bnDefault);
			this.Controls.Add(this.udStaNo);
			this.Controls.Add(this.lbStaNo);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "MachineSIOControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            ((System.ComponentModel.ISupportInitialize)(this.udStaNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSubUnitNo)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
		override public UInt32 DoDataExchange(bool bSave)
		{
			// Codes pair with items by position, and they are not in order. For example, item 9
			// "SDC45/46" pairs with "16" and item 10 "DMC10" pairs with "9". There are 28 codes
			// for 28 items.
			DDX_Combo( bSave, cbSeries, "[node]," + "model", new string []{"0","1","2","3","4","5","6","7","8",
																													   "16","9","14","10","11","12","13","15","17","18","19","20","21","22","23",
                                                                                                                         "24","25","26","27"} );
			// Text of four or more characters is always rolled back. Shorter text that can't be
			// parsed becomes 0, so saving "abc" or "200" fails the 1–127 check and restores the
			// last value.
			if (udStaNo.Text.Length< 4){
				UInt32 uiVal;
				if (!UInt32.TryParse(udStaNo.Text, out uiVal)){
					uiVal = 0;
				}
				if (bSave == true){
					if (uiVal<1 || uiVal >127) {
						udStaNo.Text = decStaNoOldVal.ToString();
						udStaNo.Value = decStaNoOldVal;
					}
				}
			}else{
				udStaNo.Text = decStaNoOldVal.ToString();
				udStaNo.Value = decStaNoOldVal;
			}
			DDX_Text(bSave, udStaNo, "[node]," + "UnitNo");
			// Recording the value after DDX_Text makes it the fallback for the next exchange.
			decStaNoOldVal = udStaNo.Value;
            // Sub-unit text of three or more characters is rolled back. When saving, text that
            // can't be parsed or is above 31 is also rolled back.
            if (udSubUnitNo.Text.Length < 3)
            {
                UInt32 uiValUnit;
                bool bValid = UInt32.TryParse(udSubUnitNo.Text, out uiValUnit);
                if (bSave == true)
                {
                    if (!bValid || uiValUnit > 31)
                    {
                        udSubUnitNo.Text = decSubNoOldVal.ToString();
                        udSubUnitNo.Value = decSubNoOldVal;
                    }
                }
            }
            else
            {
                udSubUnitNo.Text = decSubNoOldVal.ToString();
                udSubUnitNo.Value = decSubNoOldVal;
            }
            DDX_Text(bSave, udSubUnitNo, "[node]," + "SubUnitNo");
            decSubNoOldVal = udSubUnitNo.Value;
            return 0;
        }

        private void bnDefault_Click(object sender, EventArgs e)
        {
            SetDefaultValue(true);
        }
	}
}
