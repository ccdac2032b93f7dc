// Stand-in for the host's base library ComSystem.BaseClasses.EditDriver, which is not to be had
// here: the base of a driver's settings panels, with only the members that the panels call.
using System;
using System.Collections;
using System.Windows.Forms;

namespace ComSystem.BaseClasses.EditDriver
{
	/// <summary>
	/// A settings panel that the host shows for one group of settings. The host hands the settings
	/// in through m_api and calls UpdateData to move them between the settings and the controls.
	/// </summary>
	public class DriverControl : UserControl
	{
		private string m_strGroup;
		/// <summary>
		/// The label text of each setting, by its key, for the host's messages.
		/// </summary>
		public Hashtable m_TitleTbl = new Hashtable();
		/// <summary>
		/// The settings and the driver's address API.
		/// </summary>
		public DriverApi m_api = new DriverApi();

		public string Group
		{
			get { return this.m_strGroup; }
			set { this.m_strGroup = value; }
		}

		/// <summary>
		/// Moves the settings to the controls (bSave false) or back (bSave true). Returns 0 on
		/// success.
		/// </summary>
		public virtual uint DoDataExchange(bool bSave)
		{
			return 0;
		}

		public uint UpdateData(bool bSave)
		{
			return this.DoDataExchange(bSave);
		}

		/// <summary>
		/// Stores the value at the combo's selected index, or selects the index of the stored
		/// value (none when it is not one of strValues).
		/// </summary>
		public void DDX_Combo(bool bSave, ComboBox cbCombo, string strKey, string[] strValues)
		{
			if (bSave)
			{
				if (cbCombo.SelectedIndex >= 0)
				{
					this.m_api[strKey] = strValues[cbCombo.SelectedIndex];
				}
			}
			else
			{
				cbCombo.SelectedIndex = Array.IndexOf(strValues, Convert.ToString(this.m_api[strKey]));
			}
		}

		/// <summary>
		/// Stores the control's text, or shows the stored value as its text.
		/// </summary>
		public void DDX_Text(bool bSave, Control ctlControl, string strKey)
		{
			if (bSave)
			{
				this.m_api[strKey] = ctlControl.Text;
			}
			else
			{
				ctlControl.Text = Convert.ToString(this.m_api[strKey]);
			}
		}

		/// <summary>
		/// Puts the host's defaults back into the settings; bUpdate true shows them in the controls.
		/// </summary>
		public void SetDefaultValue(bool bUpdate)
		{
			foreach (DictionaryEntry deDefault in this.m_api.m_Defaults)
			{
				this.m_api[(string) deDefault.Key] = deDefault.Value;
			}
			if (bUpdate)
			{
				this.UpdateData(false);
			}
		}
	}
}
