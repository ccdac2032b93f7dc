// The host's part, and no more: hands one of the driver's panels its settings, shows it in a form
// with OK and Cancel, and on OK prints the settings that the panel saved.
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using ComSystem.BaseClasses.EditDriver;
using ComSystem.Drivers.RALDETRO_CPLS;

namespace Example
{
	/// <summary>
	/// The two static fields carry state from Main to bnOk_Click, which needs the panel to save and
	/// read its settings and needs the form to close it.
	/// </summary>
	static class Program
	{
		private static DriverControl m_ctlPanel;
		private static Form m_frmHost;

		/// <summary>
		/// Example.exe machine [MODEL UNITNO SUBUNITNO]
		/// Example.exe device MODEL GROUP [ADDRESS]
		/// </summary>
		[STAThread]
		static int Main(string[] args)
		{
			// In machine mode the words after "machine" fill the node settings in key order, and
			// any that are missing take the default. For example, "machine 14 5" gives model 14,
			// UnitNo 5 and SubUnitNo 0.
			if (args.Length >= 1 && args[0] == "machine")
			{
				// Keys and defaults are paired by index, so both arrays must keep the same length
				// and order.
				string[] strKeys = {"[node],model", "[node],UnitNo", "[node],SubUnitNo"};
				string[] strDefaults = {"0", "1", "0"};
				m_ctlPanel = new MachineSIOControl();
				for (int i = 0; i < strKeys.Length; i++)
				{
					// The default is recorded as well as the value so that the panel's
					// SetDefaultValue can restore it.
					m_ctlPanel.m_api.m_Defaults[strKeys[i]] = strDefaults[i];
					// The index is i + 1 because args[0] is the mode word.
					m_ctlPanel.m_api[strKeys[i]] = (args.Length > i + 1) ? args[i + 1] : strDefaults[i];
				}
			}
			else if (args.Length >= 3 && args[0] == "device")
			{
				string strAddress = (args.Length > 3) ? args[3] : null;
				// Both imported namespaces declare a DeviceControl, so both names must be written
				// out in full.
				ComSystem.BaseClasses.EditDriver.DeviceControl ctlDevice = new ComSystem.Drivers.RALDETRO_CPLS.DeviceControl();
				// The settings and Group are set before ControlInitialize, the same order that
				// Host.Device uses. Convert.ToUInt16 throws if MODEL is not a number from 0 to
				// 65535.
				ctlDevice.m_api["dev,model"] = args[1];
				ctlDevice.m_api["dev,address"] = strAddress;
				ctlDevice.Group = args[2];
				ctlDevice.ControlInitialize(args[2], Convert.ToUInt16(args[1]), strAddress);
				m_ctlPanel = ctlDevice;
			}
			else
			{
				Console.Error.WriteLine("usage: Example.exe machine [MODEL UNITNO SUBUNITNO]");
				Console.Error.WriteLine("       Example.exe device MODEL GROUP [ADDRESS]");
				return 2;
			}
			// This loads the settings into the controls before the form is sized. Its return value
			// is ignored here.
			m_ctlPanel.UpdateData(false);

			m_frmHost = new Form();
			m_frmHost.Text = "Example host";
			m_frmHost.FormBorderStyle = FormBorderStyle.FixedDialog;
			// The client area is the panel plus an 8-pixel margin on each side, with 56 pixels
			// more below for the button row.
			m_frmHost.ClientSize = new Size(m_ctlPanel.Width + 16, m_ctlPanel.Height + 56);
			m_ctlPanel.Location = new Point(8, 8);
			Button bnOk = new Button();
			bnOk.Text = "OK";
			// The buttons sit against the right edge. For a panel 200 wide, the client area is 216
			// wide, so OK sits at x 48 and Cancel at x 132.
			bnOk.Location = new Point(m_frmHost.ClientSize.Width - 168, m_ctlPanel.Bottom + 16);
			bnOk.Click += new EventHandler(bnOk_Click);
			Button bnCancel = new Button();
			bnCancel.Text = "Cancel";
			bnCancel.Location = new Point(m_frmHost.ClientSize.Width - 84, m_ctlPanel.Bottom + 16);
			// Cancel closes the dialog through its DialogResult without printing. OK has no
			// DialogResult, so the form stays open until bnOk_Click closes it.
			bnCancel.DialogResult = DialogResult.Cancel;
			m_frmHost.Controls.Add(m_ctlPanel);
			m_frmHost.Controls.Add(bnOk);
			m_frmHost.Controls.Add(bnCancel);
			m_frmHost.AcceptButton = bnOk;
			m_frmHost.CancelButton = bnCancel;
			// Main returns 0 whether the dialog ends with OK or with Cancel.
			m_frmHost.ShowDialog();
			return 0;
		}

		private static void bnOk_Click(object sender, EventArgs e)
		{
			// A nonzero result means the panel rejected an entry, so the form stays open for a
			// correction.
			if (m_ctlPanel.UpdateData(true) != 0)
			{
				Console.WriteLine("not saved");
				return;
			}
			// Sorting the keys with the ordinal comparer prints them in the same order on every
			// run, whatever the culture.
			ArrayList alKeys = new ArrayList(m_ctlPanel.m_api.m_Settings.Keys);
			alKeys.Sort(StringComparer.Ordinal);
			foreach (string strKey in alKeys)
			{
				Console.WriteLine("{0}={1}", strKey, m_ctlPanel.m_api[strKey]);
			}
			m_frmHost.Close();
		}
	}
}
