// Stand-in for the host's settings object and the driver's address API, which are not to be had
// here: the settings by key, and the address rules that the driver's panels call.
using System;
using System.Collections;
using System.Globalization;

namespace ComSystem.BaseClasses.EditDriver
{
	/// <summary>
	/// The settings of a node ("[node],model", ...) or of a signal ("dev,model", "dev,address"),
	/// and the address rules of each series. An item is 8 bytes: the bit number in byte 0, the
	/// device-type key in bytes 2 and 3 (low byte first) and the address in bytes 4 to 7.
	/// </summary>
	public class DriverApi
	{
		private const ushort MODEL_DMC50 = 14;
		private const ushort MODEL_SDC4546 = 16;
		private const int SYSTEM_KEY = 0x80;
		private const int CF1_KEY = 0xd81;
		private const int MAX_BIT = 15;

		/// <summary>
		/// The settings that the host hands the driver and reads back.
		/// </summary>
		public Hashtable m_Settings = new Hashtable();
		/// <summary>
		/// The host's default of each setting, that DriverControl.SetDefaultValue puts back.
		/// </summary>
		public Hashtable m_Defaults = new Hashtable();

		public object this[string strKey]
		{
			get { return this.m_Settings[strKey]; }
			set { this.m_Settings[strKey] = value; }
		}

		/// <summary>
		/// Reads an address. Series 14: type name (3 hex digits) and address (5 hex digits), in
		/// bit form with "." and a bit of 1 or 2 digits, or with 7 digits of which the last 2 are
		/// the bit. Other series: 1 to 5 hex digits (4 on series 16), in bit form with "." and 1
		/// hex digit. Returns 0 on success.
		/// </summary>
		public uint StringToDeviceItem(ushort usModel, string strText, ref byte[] pItem, bool bBit)
		{
			int iKey = SYSTEM_KEY;
			string strAddress = strText;
			string strBit = null;
			if (usModel == MODEL_DMC50)
			{
				string strType = (strText.Length < 3) ? "" : strText.Substring(0, 3).ToUpper();
				if (!IsHex(strType))
				{
					return 1;
				}
				iKey = (strType == "CF1") ? CF1_KEY : Convert.ToInt32(strType, 16) + SYSTEM_KEY;
				strAddress = strText.Substring(3);
			}
			int iDot = strAddress.IndexOf('.');
			if (iDot != -1)
			{
				strBit = strAddress.Substring(iDot + 1);
				strAddress = strAddress.Substring(0, iDot);
			}
			else if (bBit && usModel == MODEL_DMC50 && strAddress.Length == 7)
			{
				strBit = strAddress.Substring(5);
				strAddress = strAddress.Substring(0, 5);
			}
			if (bBit != (strBit != null))
			{
				return 1;
			}
			int iMinDigits = (usModel == MODEL_DMC50) ? 5 : 1;
			int iMaxDigits = (usModel == MODEL_SDC4546) ? 4 : 5;
			if (strAddress.Length < iMinDigits || strAddress.Length > iMaxDigits || !IsHex(strAddress))
			{
				return 1;
			}
			int iBit = 0;
			if (strBit != null)
			{
				if (usModel == MODEL_DMC50)
				{
					if (strBit.Length < 1 || strBit.Length > 2 || !int.TryParse(strBit, NumberStyles.None, CultureInfo.InvariantCulture, out iBit))
					{
						return 1;
					}
				}
				else
				{
					if (strBit.Length != 1 || !IsHex(strBit))
					{
						return 1;
					}
					iBit = Convert.ToInt32(strBit, 16);
				}
				if (iBit > MAX_BIT)
				{
					return 1;
				}
			}
			pItem = new byte[8];
			pItem[0] = (byte) iBit;
			pItem[2] = (byte) iKey;
			pItem[3] = (byte) (iKey >> 8);
			BitConverter.GetBytes(Convert.ToUInt32(strAddress, 16)).CopyTo(pItem, 4);
			return 0;
		}

		/// <summary>
		/// Writes an item as text: "TTTAAAAA" or "TTTAAAAA.BB" on series 14, else "AAAAA" or
		/// "AAAAA.B" ("AAAA" on series 16), upper case and zero-padded. Returns 0 on success.
		/// </summary>
		public uint DeviceItemToString(ushort usModel, byte[] pItem, ref string strText, bool bBit)
		{
			if (pItem == null || pItem.Length < 8)
			{
				return 1;
			}
			int iKey = TypeKey(pItem);
			uint uiAddress = BitConverter.ToUInt32(pItem, 4);
			if (usModel == MODEL_DMC50)
			{
				string strType = (iKey == CF1_KEY) ? "CF1" : (iKey - SYSTEM_KEY).ToString("X3");
				strText = strType + uiAddress.ToString("X5") + (bBit ? "." + pItem[0].ToString("00") : "");
			}
			else
			{
				strText = uiAddress.ToString((usModel == MODEL_SDC4546) ? "X4" : "X5") + (bBit ? "." + pItem[0].ToString("X1") : "");
			}
			return 0;
		}

		/// <summary>
		/// The default address of a kind (0 system, 1 bit, 2 word): the system type, address 0,
		/// bit 0. Returns 0 on success.
		/// </summary>
		public uint GetDefaultAddress(ushort usModel, byte byKind, ref byte[] pItem)
		{
			pItem = new byte[8];
			pItem[2] = (byte) SYSTEM_KEY;
			return 0;
		}

		public bool IsSystemDeviceItem(byte[] pItem)
		{
			return TypeKey(pItem) == SYSTEM_KEY;
		}

		private static int TypeKey(byte[] pItem)
		{
			return pItem[2] | (pItem[3] << 8);
		}

		private static bool IsHex(string strText)
		{
			if (strText.Length == 0)
			{
				return false;
			}
			foreach (char chDigit in strText)
			{
				if (!Uri.IsHexDigit(chDigit))
				{
					return false;
				}
			}
			return true;
		}
	}
}
