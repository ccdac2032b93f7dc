// Stand-in for the host's base library ComSystem.BaseClasses.EditDriver, which is not to be had
// here: the base of a driver's signal-address panel, with only the members that the panel calls.
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace ComSystem.BaseClasses.EditDriver
{
	/// <summary>
	/// An address panel: a device-type combo ("ComboDeviceType") and an address box
	/// ("EditAddress") that the driver fetches by name and fills.
	/// </summary>
	public class DeviceControl : DriverControl
	{
		/// <summary>
		/// The driver's device types: the type key to the name shown in the combo.
		/// </summary>
		protected Hashtable m_Tbl;
		/// <summary>
		/// The text that parts the address from the bit number.
		/// </summary>
		protected string m_strSeparator;

		public DeviceControl()
		{
			ComboBox cbDeviceType = new ComboBox();
			cbDeviceType.Name = "ComboDeviceType";
			cbDeviceType.DropDownStyle = ComboBoxStyle.DropDownList;
			cbDeviceType.Location = new Point(8, 8);
			cbDeviceType.Size = new Size(64, 21);
			cbDeviceType.TabIndex = 1;
			TextBox tbAddress = new TextBox();
			tbAddress.Name = "EditAddress";
			tbAddress.Location = new Point(80, 8);
			tbAddress.Size = new Size(120, 20);
			tbAddress.TabIndex = 2;
			this.Controls.Add(cbDeviceType);
			this.Controls.Add(tbAddress);
		}

		public Control ControlGet(string strName)
		{
			return this.Controls[strName];
		}

		public void SetSeparator(string strSeparator)
		{
			this.m_strSeparator = strSeparator;
		}

		/// <summary>
		/// Called by the host once the settings are in place, with the panel's group and series.
		/// </summary>
		public virtual void ControlInitialize(string strGroup, ushort usModel, string strAddress)
		{
		}
	}
}
