using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ComSystem.Drivers.RALDETRO_CPLS;

namespace ComSystem.Drivers.RALDETRO_CPLS.Tests
{
	/// <summary>
	/// Joins a panel as the host does.
	/// </summary>
	internal static class Host
	{
		/// <summary>
		/// The address panel with its settings, group and series, before UpdateData(false).
		/// </summary>
		public static DeviceControl Device(ushort usModel, string strGroup, string strAddress)
		{
			DeviceControl ctlPanel = new DeviceControl();
			ctlPanel.m_api["dev,model"] = usModel.ToString();
			ctlPanel.m_api["dev,address"] = strAddress;
			ctlPanel.Group = strGroup;
			ctlPanel.ControlInitialize(strGroup, usModel, strAddress);
			return ctlPanel;
		}

		/// <summary>
		/// The definition file of a series, where the build puts it beside the driver.
		/// </summary>
		public static string Sdf(string strName)
		{
			return Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SDF"), strName);
		}

		/// <summary>
		/// The signal list as the Reference button opens it on the loaded panel, shown without
		/// blocking. strSdf names a file in SDF/, or is a full path.
		/// </summary>
		public static SignalName Reference(DeviceControl ctlPanel, string strSdf)
		{
			ctlPanel.strPath = Sdf(strSdf);
			ctlPanel.strDeviceType = ctlPanel.ComboDeviceType.Text;
			SignalName dlgSignals = new SignalName(ctlPanel);
			dlgSignals.Show();
			return dlgSignals;
		}

		public static void Click(Form frmForm, string strButton)
		{
			((Button) frmForm.Controls[strButton]).PerformClick();
		}

		/// <summary>
		/// A key pressed in a control, as the message loop hands it on: the form's dialog keys,
		/// such as the accept button, come first, and the control gets the key only if they leave
		/// it.
		/// </summary>
		public static void Press(Control ctlControl, Keys keyPressed)
		{
			const int WM_KEYDOWN = 0x100;
			Message msgKey = Message.Create(ctlControl.Handle, WM_KEYDOWN, (IntPtr) keyPressed, IntPtr.Zero);
			if (ctlControl.PreProcessControlMessage(ref msgKey) != PreProcessControlState.MessageProcessed)
			{
				typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ctlControl, new object[] {msgKey});
			}
		}
	}
}
