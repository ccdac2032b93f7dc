/*
 * These tests cover the node-settings panel. Each test puts model, unit number and sub-unit number
 * into m_api, loads them with UpdateData(false), edits the controls by name and checks what
 * UpdateData(true) writes back. The cases cover the series combo mapping stored codes to names,
 * the Default button restoring m_Defaults, and the up-down boxes going back to their last saved
 * value when an entry is out of range or not a number. Parallel runs are switched off for the
 * whole assembly, since SignalNameTests moves a definition file that other tests read.
 */
using System.Windows.Forms;
using ComSystem.Drivers.RALDETRO_CPLS;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ComSystem.Drivers.RALDETRO_CPLS.Tests
{
	public class MachineSIOControlTests
	{
		/// <summary>
		/// The panel as the host joins it: the settings in m_api, then UpdateData(false).
		/// </summary>
		private static MachineSIOControl Load(string strModel, string strUnitNo, string strSubUnitNo)
		{
			MachineSIOControl ctlPanel = new MachineSIOControl();
			ctlPanel.m_api["[node],model"] = strModel;
			ctlPanel.m_api["[node],UnitNo"] = strUnitNo;
			ctlPanel.m_api["[node],SubUnitNo"] = strSubUnitNo;
			Assert.Equal(0u, ctlPanel.UpdateData(false));
			return ctlPanel;
		}

		[Fact]
		public void LoadsAndSavesTheNodeSettings()
		{
			MachineSIOControl ctlPanel = Load("14", "5", "3");
			// Stored model "14" is shown as DMC50.
			Assert.Equal("DMC50", ctlPanel.Controls["cbSeries"].Text);
			Assert.Equal("5", ctlPanel.Controls["udStaNo"].Text);
			Assert.Equal("3", ctlPanel.Controls["udSubUnitNo"].Text);
			// The unit-number label's text is the title registered for its key.
			Assert.Equal(ctlPanel.Controls["lbStaNo"].Text, ctlPanel.m_TitleTbl["[node],UnitNo"]);
			Assert.False(string.IsNullOrEmpty(ctlPanel.Controls["ModelMsg"].Text));

			((ComboBox) ctlPanel.Controls["cbSeries"]).SelectedIndex = 0;
			// 127 and 31 are the largest values that save, since 128 and 32 are rejected below.
			ctlPanel.Controls["udStaNo"].Text = "127";
			ctlPanel.Controls["udSubUnitNo"].Text = "31";
			Assert.Equal(0u, ctlPanel.UpdateData(true));
			Assert.Equal("0", ctlPanel.m_api["[node],model"]);
			Assert.Equal("127", ctlPanel.m_api["[node],UnitNo"]);
			Assert.Equal("31", ctlPanel.m_api["[node],SubUnitNo"]);
		}

		[Fact]
		public void DefaultButtonPutsTheHostsDefaultsBack()
		{
			MachineSIOControl ctlPanel = Load("14", "5", "3");
			// The defaults are set after the load, so only the Default button brings them into the
			// settings.
			ctlPanel.m_api.m_Defaults["[node],model"] = "0";
			ctlPanel.m_api.m_Defaults["[node],UnitNo"] = "1";
			ctlPanel.m_api.m_Defaults["[node],SubUnitNo"] = "0";
			using (Form frmHost = new Form())
			{
				frmHost.Controls.Add(ctlPanel);
				// The form is shown because PerformClick raises Click only on a button that can be
				// selected, which needs a visible parent.
				frmHost.Show();
				((Button) ctlPanel.Controls["bnDefault"]).PerformClick();
				Assert.Equal("0", ctlPanel.m_api["[node],model"]);
				Assert.Equal("1", ctlPanel.m_api["[node],UnitNo"]);
				// Default model "0" is shown as SDC10.
				Assert.Equal("SDC10", ctlPanel.Controls["cbSeries"].Text);
				Assert.Equal("1", ctlPanel.Controls["udStaNo"].Text);
				Assert.Equal("0", ctlPanel.Controls["udSubUnitNo"].Text);
			}
		}

		[Fact]
		public void SeriesCodesFollowTheArrayNotTheListIndex()
		{
			MachineSIOControl ctlPanel = Load("16", "1", "0");
			// Code 16 is shown as SDC45/46, and index 10 saves "9". The saved code is looked up
			// for each list index rather than being the index itself.
			Assert.Equal("SDC45/46", ctlPanel.Controls["cbSeries"].Text);
			((ComboBox) ctlPanel.Controls["cbSeries"]).SelectedIndex = 10;
			ctlPanel.UpdateData(true);
			Assert.Equal("9", ctlPanel.m_api["[node],model"]);
		}

		[Theory]
		[InlineData("udStaNo", "[node],UnitNo", "128")]
		[InlineData("udStaNo", "[node],UnitNo", "ab")]
		[InlineData("udStaNo", "[node],UnitNo", "1000")]
		[InlineData("udSubUnitNo", "[node],SubUnitNo", "32")]
		[InlineData("udSubUnitNo", "[node],SubUnitNo", "x")]
		[InlineData("udSubUnitNo", "[node],SubUnitNo", "100")]
		public void RejectedEntryRevertsToTheLastAcceptedValue(string strControl, string strKey, string strEntry)
		{
			MachineSIOControl ctlPanel = Load("0", "5", "3");
			// Saving 7 first makes it the last accepted value. After the bad entry, the second
			// save must put 7 back in both the setting and the box.
			Type(ctlPanel.Controls[strControl], "7");
			ctlPanel.UpdateData(true);
			Type(ctlPanel.Controls[strControl], strEntry);
			ctlPanel.UpdateData(true);
			Assert.Equal("7", ctlPanel.m_api[strKey]);
			Assert.Equal("7", ctlPanel.Controls[strControl].Text);
		}

		/// <summary>
		/// Clears the edit box of an up-down control and types the entry, as the user does: the
		/// control checks the text only when it is saved.
		/// </summary>
		private static void Type(Control ctlUpDown, string strText)
		{
			// The text is set on the up-down's inner TextBox so that the entry is not checked
			// until the save.
			foreach (Control ctlChild in ctlUpDown.Controls)
			{
				if (ctlChild is TextBox)
				{
					ctlChild.Text = "";
					ctlChild.Text = strText;
				}
			}
		}
	}
}
