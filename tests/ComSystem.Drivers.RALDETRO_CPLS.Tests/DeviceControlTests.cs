/*
 * These tests cover the driver's address panel. Each test builds the panel through Host.Device
 * with a series, a group and a stored address, then calls UpdateData(false) to load it and
 * UpdateData(true) to save it. On series 14 a load is expected to split the stored address between
 * the type combo and the address box. A save is expected to store the address API's zero-padded
 * text, and a rejected save to return uint.MaxValue and leave the stored value alone.
 */
using ComSystem.Drivers.RALDETRO_CPLS;
using Xunit;

namespace ComSystem.Drivers.RALDETRO_CPLS.Tests
{
	public class DeviceControlTests
	{
		/// <summary>
		/// A panel loaded with no stored address (so it shows the default), then the type chosen
		/// (series 14) and the address typed.
		/// </summary>
		private static DeviceControl Typed(int iModel, string strGroup, string strType, string strTyped)
		{
			// With a null stored address the load shows the default, and the type is set after the
			// load so that it replaces the loaded type.
			DeviceControl ctlPanel = Host.Device((ushort) iModel, strGroup, null);
			ctlPanel.UpdateData(false);
			if (strType != null)
			{
				ctlPanel.ComboDeviceType.Text = strType;
			}
			ctlPanel.EditAddress.Text = strTyped;
			return ctlPanel;
		}

		[Fact]
		public void LoadsChecksAndSavesAnAddress()
		{
			// The short entry "12.3" is saved in the same padded form that was loaded,
			// "02100012.03".
			DeviceControl ctlPanel = Host.Device(14, "guibitdevice", "02100012.03");
			Assert.Equal(0u, ctlPanel.UpdateData(false));
			Assert.Equal("021", ctlPanel.ComboDeviceType.Text);
			Assert.Equal("00012.03", ctlPanel.EditAddress.Text);
			ctlPanel.EditAddress.Text = "12.3";
			Assert.Equal(0u, ctlPanel.UpdateData(true));
			Assert.Equal("02100012.03", ctlPanel.m_api["dev,address"]);
		}

		[Fact]
		public void TypeListFollowsTheSeries()
		{
			DeviceControl ctlPanel = Host.Device(14, "guiworddevice", null);
			Assert.Equal(656, ctlPanel.ComboDeviceType.Items.Count);
			Assert.Equal("CF1", ctlPanel.ComboDeviceType.Items[655]);
			ctlPanel = Host.Device(5, "guiworddevice", null);
			Assert.Equal("...", Assert.Single(ctlPanel.ComboDeviceType.Items));
		}

		[Theory]
		[InlineData(14, "guiworddevice", "C01", "12", "C0100012")]
		[InlineData(14, "guibitdevice", "CF1", "1203", "CF100012.03")]
		[InlineData(5, "guibitdevice", null, "a.f", "0000A.F")]
		[InlineData(16, "guiworddevice", null, "12", "0012")]
		public void SavesTheApisTextOfTheTypedAddress(int iModel, string strGroup, string strType, string strTyped, string strSaved)
		{
			DeviceControl ctlPanel = Typed(iModel, strGroup, strType, strTyped);
			Assert.Equal(0u, ctlPanel.UpdateData(true));
			Assert.Equal(strSaved, ctlPanel.m_api["dev,address"]);
		}

		[Theory]
		[InlineData(14, "guiworddevice", "021", "12x")]
		[InlineData(14, "guidsystemdevice", "021", "12")]
		[InlineData(5, "guiworddevice", null, "000000000000000000000000000000012")]
		public void RejectedSaveLeavesTheStoredAddress(int iModel, string strGroup, string strType, string strTyped)
		{
			DeviceControl ctlPanel = Typed(iModel, strGroup, strType, strTyped);
			object objStored = ctlPanel.m_api["dev,address"];
			Assert.Equal(uint.MaxValue, ctlPanel.UpdateData(true));
			Assert.Equal(objStored, ctlPanel.m_api["dev,address"]);
			// A failed save is also expected to select the whole typed text.
			Assert.Equal(strTyped.Length, ctlPanel.EditAddress.SelectionLength);
		}

		[Theory]
		[InlineData("guiworddevice", "AAA00012")]
		[InlineData("guiworddevice", "12x")]
		[InlineData("guidsystemdevice", "02100012")]
		public void StoredAddressThatCantBeShownIsReplacedByTheDefault(string strGroup, string strStored)
		{
			// On load, stored text that cannot be shown is overwritten in the settings with
			// "00000000", and the load still returns 0.
			DeviceControl ctlPanel = Host.Device(14, strGroup, strStored);
			Assert.Equal(0u, ctlPanel.UpdateData(false));
			Assert.Equal("00000000", ctlPanel.m_api["dev,address"]);
			Assert.Equal("000", ctlPanel.ComboDeviceType.Text);
			Assert.Equal("00000", ctlPanel.EditAddress.Text);
		}

		[Fact]
		public void GroupThatControlInitializeDoesNotKnowFailsBothWays()
		{
			// When ControlInitialize does not know the group, load and save both return
			// uint.MaxValue, and the stored address stays as it was.
			DeviceControl ctlPanel = Host.Device(14, "guimachinesio", "02100012");
			Assert.Equal(uint.MaxValue, ctlPanel.UpdateData(false));
			ctlPanel.EditAddress.Text = "12";
			Assert.Equal(uint.MaxValue, ctlPanel.UpdateData(true));
			Assert.Equal("02100012", ctlPanel.m_api["dev,address"]);
		}
	}
}
