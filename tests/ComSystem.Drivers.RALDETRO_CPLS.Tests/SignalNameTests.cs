/*
 * These tests cover the signal list that the address panel's Reference button opens from a series
 * definition file in SDF/. Each test loads an address panel and opens the list through
 * Host.Reference. It then checks which addresses are listed, which line is preselected from the
 * panel's address, and what choosing a line, Select, Cancel and search do to the panel. Word mode
 * lists one line per address. Bit mode lists each bit line and lists once an address that has no
 * bit lines. On series 14 a group combo supplies the middle three address digits of every listed
 * line.
 */
using System.IO;
using System.Windows.Forms;
using ComSystem.Drivers.RALDETRO_CPLS;
using Xunit;

namespace ComSystem.Drivers.RALDETRO_CPLS.Tests
{
	public class SignalNameTests
	{
		/// <summary>
		/// The address of each listed line, the text before its first tab.
		/// </summary>
		private static string[] Listed(SignalName dlgSignals)
		{
			ListBox lbSignals = (ListBox) dlgSignals.Controls["lbSignalName"];
			string[] strItems = new string[lbSignals.Items.Count];
			for (int i = 0; i < strItems.Length; i++)
			{
				// Split returns the whole item when there is no tab, so an item without a tab
				// gives its full text.
				strItems[i] = lbSignals.Items[i].ToString().Split('\t')[0];
			}
			return strItems;
		}

		private static void Choose(SignalName dlgSignals, int iIndex)
		{
			((ListBox) dlgSignals.Controls["lbSignalName"]).SelectedIndex = iIndex;
		}

		[Fact]
		public void ReferenceButtonNeedsTheFileAndOnSeries14AListedType()
		{
			Control bnReference = Host.Device(5, "guiworddevice", null).Controls["bnReference"];
			Assert.True(bnReference.Enabled);
			// Moving the file away shows the button disabled when the file is missing. The finally
			// block moves it back even when the assert fails, since other tests read the same
			// file.
			File.Move(Host.Sdf("SDC3536.sdf"), Host.Sdf("SDC3536.sdf.away"));
			try
			{
				Assert.False(Host.Device(5, "guiworddevice", null).Controls["bnReference"].Enabled);
			}
			finally
			{
				File.Move(Host.Sdf("SDC3536.sdf.away"), Host.Sdf("SDC3536.sdf"));
			}
			DeviceControl ctlPanel = Host.Device(14, "guiworddevice", null);
			// On series 14 the button also follows the chosen type: 021 enables it, while 000 and
			// 801 disable it.
			ctlPanel.ComboDeviceType.Text = "021";
			Assert.True(ctlPanel.Controls["bnReference"].Enabled);
			ctlPanel.ComboDeviceType.Text = "000";
			Assert.False(ctlPanel.Controls["bnReference"].Enabled);
			ctlPanel.ComboDeviceType.Text = "801";
			Assert.False(ctlPanel.Controls["bnReference"].Enabled);
		}

		[Fact]
		public void ListsTheFirstLineOfEachAddressInWordMode()
		{
			DeviceControl ctlPanel = Host.Device(5, "guiworddevice", "00011");
			ctlPanel.UpdateData(false);
			using (SignalName dlgSignals = Host.Reference(ctlPanel, "SDC3536.sdf"))
			{
				Assert.Equal(new string[] {"00010", "00011", "00012"}, Listed(dlgSignals));
				// The loaded address 00011 is preselected, and it is the second line.
				Assert.Equal(1, ((ListBox) dlgSignals.Controls["lbSignalName"]).SelectedIndex);
			}
		}

		[Fact]
		public void ListsTheBitLinesAndLoneLinesInBitMode()
		{
			DeviceControl ctlPanel = Host.Device(5, "guibitdevice", "00012.1");
			ctlPanel.UpdateData(false);
			using (SignalName dlgSignals = Host.Reference(ctlPanel, "SDC3536.sdf"))
			{
				Assert.Equal(new string[] {"00010.0", "00010.1", "00011", "00012.0", "00012.1"}, Listed(dlgSignals));
				Assert.Equal(4, ((ListBox) dlgSignals.Controls["lbSignalName"]).SelectedIndex);
				Choose(dlgSignals, 2);
				Assert.Equal("00011.0", ctlPanel.EditAddress.Text);
			}
		}

		[Fact]
		public void SelectWritesTheTypeAndAddressBackOnDmc50()
		{
			DeviceControl ctlPanel = Host.Device(14, "guibitdevice", "02100010.00");
			ctlPanel.UpdateData(false);
			ctlPanel.ComboDeviceType.Text = "C01";
			using (SignalName dlgSignals = Host.Reference(ctlPanel, "DMC50.sdf"))
			{
				// Select keeps the type chosen in the panel's combo (C01) and writes only the
				// address of the fourth line, with its two-digit bit.
				Choose(dlgSignals, 3);
				Host.Click(dlgSignals, "btSelect");
			}
			Assert.Equal("C01", ctlPanel.ComboDeviceType.Text);
			Assert.Equal("00112.00", ctlPanel.EditAddress.Text);
			Assert.Equal(0u, ctlPanel.UpdateData(true));
			Assert.Equal("C0100112.00", ctlPanel.m_api["dev,address"]);
		}

		[Fact]
		public void CancelPutsTheOldAddressBack()
		{
			DeviceControl ctlPanel = Host.Device(5, "guiworddevice", "00011");
			ctlPanel.UpdateData(false);
			using (SignalName dlgSignals = Host.Reference(ctlPanel, "SDC3536.sdf"))
			{
				// Choosing a line already changes the box, so Cancel must restore the address the
				// box held when the list opened.
				Choose(dlgSignals, 2);
				Assert.Equal("00012", ctlPanel.EditAddress.Text);
				Host.Click(dlgSignals, "btCancle");
			}
			Assert.Equal("00011", ctlPanel.EditAddress.Text);
		}

		[Fact]
		public void SearchFindsTheNextItemAndWrapsAlsoOnEnter()
		{
			DeviceControl ctlPanel = Host.Device(5, "guiworddevice", "00010");
			ctlPanel.UpdateData(false);
			using (SignalName dlgSignals = Host.Reference(ctlPanel, "SDC3536.sdf"))
			{
				ListBox lbSignals = (ListBox) dlgSignals.Controls["lbSignalName"];
				dlgSignals.Controls["tbSearch"].Text = "signal 3";
				Host.Click(dlgSignals, "btSearch");
				Assert.Equal(2, lbSignals.SelectedIndex);
				dlgSignals.Controls["tbSearch"].Text = "Signal";
				// Enter in the search box must search rather than close the dialog through a
				// default button, so the dialog stays visible.
				Host.Press(dlgSignals.Controls["tbSearch"], Keys.Return);
				Assert.Equal(0, lbSignals.SelectedIndex);
				Assert.True(dlgSignals.Visible);
			}
		}

		[Fact]
		public void BitModeOpensOnAnEmptySection()
		{
			DeviceControl ctlPanel = Host.Device(5, "guibitdevice", "00010.0");
			ctlPanel.UpdateData(false);
			string strSdf = Path.GetTempFileName();
			// A file that holds only the start and end markers of the section gives an empty list,
			// with no error, in bit mode.
			File.WriteAllText(strSdf, "[SigData]\n[SigDataEnd]\n");
			try
			{
				using (SignalName dlgSignals = Host.Reference(ctlPanel, strSdf))
				{
					Assert.Empty(Listed(dlgSignals));
				}
			}
			finally
			{
				File.Delete(strSdf);
			}
		}

		[Theory]
		[InlineData("C01", "00A10", "00B", "064")]
		[InlineData("201", "FFF10", "0AB", "1000")]
		public void GroupNumberGoesIntoEveryListedAddress(string strType, string strAddress, string strGroup, string strOutOfRange)
		{
			// The stored value is the type followed by five address digits. The first three digits
			// go to comboBox1, and each listed line is type, group and two digits. For example,
			// C01 with 00A10 lists C0100A10, C0100A11 and C0100A12.
			DeviceControl ctlPanel = Host.Device(14, "guiworddevice", strType + strAddress);
			ctlPanel.UpdateData(false);
			using (SignalName dlgSignals = Host.Reference(ctlPanel, "DMC50.sdf"))
			{
				string strOld = strAddress.Substring(0, 3);
				Assert.Equal(strOld, dlgSignals.Controls["comboBox1"].Text);
				Assert.Equal(new string[] {strType + strOld + "10", strType + strOld + "11", strType + strOld + "12"}, Listed(dlgSignals));
				dlgSignals.Controls["comboBox1"].Text = strGroup;
				Assert.Equal(strType + strGroup + "10", Listed(dlgSignals)[0]);
				// An out-of-range group leaves the list as it was, still on the last group that
				// was accepted.
				dlgSignals.Controls["comboBox1"].Text = strOutOfRange;
				Assert.Equal(strType + strGroup + "10", Listed(dlgSignals)[0]);
			}
		}
	}
}
