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
	}
}
