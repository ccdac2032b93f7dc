/*
 * Provides the address-editing panel for one device entry: a type combo, an address box and a
 * reference button that opens a SignalName dialog. ControlInitialize has to run first; it records
 * the series, fills the combo together with the shared m_Tbl table that maps a 16-bit type key to
 * a type name, and checks whether a definition file exists for the series. DoDataExchange then
 * moves the address between the panel and the "dev,address" entry of m_api, parsing and
 * re-rendering it through m_api so the stored text is always in the form the API produces. For
 * series 14 the combo supplies a three-character prefix that is joined to a zero-padded number on
 * save and cut off again on load; other series use the address text as it stands. The combo's
 * change handler and the button handler read the flag and path set during initialization to decide
 * whether the button is usable and which file it needs.
 */
namespace ComSystem.Drivers.RALDETRO_CPLS
{
    using ComSystem.BaseClasses.EditDriver;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Resources;
    using System.Windows.Forms;

    /// <summary>
    /// Derives from the edit-driver base class of the same short name and works through the base's
    /// m_Tbl table, m_api object, Group string and ControlGet lookup. The short name DeviceControl
    /// inside this namespace refers to this class, so the base is always written out in full.
    /// </summary>
    public class DeviceControl : ComSystem.BaseClasses.EditDriver.DeviceControl
    {
        /// <summary>
        /// Designer component container; Dispose disposes it only when it is not null, and the base
        /// Dispose runs in either case.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Address text box, fetched from the base by the name "EditAddress" in the constructor
        /// rather than created here. It is public, so any code given this control can read or set
        /// the text; the button handler writes zero text into it when a reload fails.
        /// </summary>
        public TextBox EditAddress;
        /// <summary>
        /// Type combo, fetched from the base by name. On series 14 it is visible and lists the type
        /// names from SetDevice; on other series it is hidden and holds the single item "...". On
        /// series 14 its text becomes the prefix of the saved address, and the save path rejects
        /// input while SelectedIndex is -1 on every series.
        /// </summary>
        public ComboBox ComboDeviceType;
        /// <summary>
        /// Copy of the combo text taken immediately before the SignalName dialog opens; no other
        /// code in this class sets it, so it keeps the type of the last click.
        /// </summary>
        public string strDeviceType;
        /// <summary>
        /// Series number passed to ControlInitialize and compared with Controller_Model members
        /// cast to int to choose address formatting, the definition file and the button rules. It
        /// is separate from the model read from "dev,model" inside DoDataExchange, and that model,
        /// not this field, is what every m_api call receives.
        /// </summary>
        public ushort usModelSeries;
        /// <summary>
        /// True for the bit group. ControlInitialize clears it and sets it again only for
        /// "guibitdevice", and each DoDataExchange pass for that group sets it as well.
        /// bnReference_Click reads it to choose zero text with a fractional part when a reload
        /// fails.
        /// </summary>
        public bool BitFlag;
        /// <summary>
        /// Definition-file path exposed on the control; bnReference_Click copies it from SDFPath on
        /// each click, just before testing that the file exists.
        /// </summary>
        public string strPath;
        /// <summary>
        /// Reference button created in InitializeComponent. Its Enabled state is first taken from
        /// resources, then overwritten by ControlInitialize and afterwards by the combo's change
        /// handler.
        /// </summary>
        private Button bnReference;
        /// <summary>
        /// Resource strings of the driver: the folder name used in the definition-file path and the
        /// two texts of the missing-file warning.
        /// </summary>
        private ResourceManager m_resxString;
        /// <summary>
        /// True only when GetNameForSDF matched the series and the path it built existed at
        /// initialization. While it is false the combo's change handler keeps the button disabled
        /// whatever type is chosen.
        /// </summary>
        private bool m_bSDFAvailable;
        /// <summary>
        /// Full path of the series' definition file, built once in ControlInitialize through
        /// GetNameForSDF's out parameter; it is "" when the series has no file name.
        /// </summary>
        private string SDFPath;

        /// <summary>
        /// Builds the designer controls, starts m_Tbl empty and fetches the edit box and combo from
        /// the base by name. Strings come from "ComSystem.Drivers.RALDETRO_CPLS.String" in this
        /// assembly, and GetString returns null for a name that is not there.
        /// </summary>
        public DeviceControl()
        {
            this.InitializeComponent();
            // m_Tbl is created empty here and filled only by ControlInitialize. DoDataExchange
            // checks its count first and treats an empty table as a failure in both directions, so
            // no exchange can succeed before initialization.
            base.m_Tbl = new Hashtable();
            // These are hard casts: if the base returns an object of another type the constructor
            // throws InvalidCastException, while a null result passes the cast and leaves the
            // field null, to fail later on first use.
            this.EditAddress = (TextBox) base.ControlGet("EditAddress");
            this.ComboDeviceType = (ComboBox) base.ControlGet("ComboDeviceType");
            // The resource set is looked up in the executing assembly under the full name given;
            // GetNameForSDF and bnReference_Click read "SDFDir", "NotExists" and "TitleWarn" from
            // it.
            this.m_resxString = new ResourceManager("ComSystem.Drivers.RALDETRO_CPLS.String", Assembly.GetExecutingAssembly());
        }

        /// <summary>
        /// Standard dispose pattern: the container is released only on an explicit dispose with
        /// disposing true, and the base Dispose is always called afterwards so the base control
        /// releases what it owns.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Moves the address in one direction: bSave true validates the panel and writes
        /// "dev,address", false reads that entry and fills the panel. It returns 0 on success and
        /// uint.MaxValue on every failure, including any exception thrown inside the try. When
        /// reading finds no usable address it stores the model's default address in m_api and calls
        /// itself to load that default.
        /// </summary>
        public override uint DoDataExchange(bool bSave)
        {
            // m_Tbl stays empty until ControlInitialize runs with one of the three known group
            // strings; with no entries no stored type key can be matched to a name, so both
            // directions refuse at once.
            if (base.m_Tbl.Count == 0)
            {
                return uint.MaxValue;
            }
            try
            {
                // The model comes from m_api rather than from usModelSeries and is passed to every
                // API call below. Convert.ToUInt16 turns a null entry into 0 and throws for text
                // or values that do not fit in 16 bits, which the catch turns into uint.MaxValue.
                ushort usModel = Convert.ToUInt16(base.m_api["dev,model"]);
                if (bSave)
                {
                    // sAddr is the full address text handed to the API: on series 14 it is
                    // assembled from combo and box, on other series it is the box text alone.
                    string sAddr;
                    // An empty address or an unselected combo fails immediately and, unlike the
                    // later failures, does not move focus. The selection test applies on every
                    // series, so on series other than 14 the hidden combo's single "..." item must
                    // be selected for a save to go through.
                    if ((this.ComboDeviceType.SelectedIndex == -1) || (this.EditAddress.Text.Length <= 0))
                    {
                        return uint.MaxValue;
                    }
                    // Series 14 builds the address as type prefix plus zero-padded number. PadLeft
                    // only adds zeros, so a number longer than the pad width is kept whole and
                    // left to the API checks below to accept or reject.
                    if (this.usModelSeries == (int) Controller_Model.DMC50)
                    {
                        if (this.Group == "guibitdevice")
                        {
                            // For the bit group the part before the first dot is padded to 5
                            // digits and the dot with everything after it is kept as typed.
                            // Example: type "021" and text "12.3" give a dot position of 2, "12"
                            // becomes "00012", and sAddr is "02100012.3". A second dot stays in
                            // the kept part.
                            int iDotPos = this.EditAddress.Text.IndexOf('.');
                            if (iDotPos != -1)
                            {
                                sAddr = this.ComboDeviceType.Text + this.EditAddress.Text.Substring(0, iDotPos).PadLeft(5, '0') + this.EditAddress.Text.Substring(iDotPos);
                            }
                            else
                            {
                                // Without a dot the whole bit number is padded to 7 digits
                                // instead: type "021" and text "123" give "0210000123".
                                sAddr = this.ComboDeviceType.Text + this.EditAddress.Text.PadLeft(7, '0');
                            }
                        }
                        else
                        {
                            // System and word groups pad the number to 5 digits: type "021" and
                            // text "12" give "02100012", which the load path later splits back
                            // into "021" and "00012".
                            sAddr = this.ComboDeviceType.Text + this.EditAddress.Text.PadLeft(5, '0');
                        }
                    }
                    else
                    {
                        // Other series take the box text unchanged; the hidden combo contributes
                        // nothing to the address.
                        sAddr = this.EditAddress.Text;
                    }
                    // bBit makes both API calls treat the text as a bit address. The bit group
                    // also sets BitFlag here, so the flag is true after any exchange for that
                    // group.
                    bool bBit = false;
                    if (this.Group == "guibitdevice")
                    {
                        bBit = true;
                        this.BitFlag = true;
                    }
                    // devItem starts null and is filled by StringToDeviceItem through its ref
                    // argument; the same array is then rendered back to text and, for the system
                    // group, checked.
                    byte[] devItem = null;
                    // There are three checks, in this order: at most 32 characters, parsed
                    // into an item by StringToDeviceItem, then turned back into text by
                    // DeviceItemToString. The last call overwrites sAddr, so "dev,address"
                    // receives the text DeviceItemToString produces rather than the padded input.
                    // Because && stops at the first false, a string longer than 32 characters
                    // never reaches either API call.
                    if (((sAddr.Length <= 32) && (base.m_api.StringToDeviceItem(usModel, sAddr, ref devItem, bBit) == 0)) && (base.m_api.DeviceItemToString(usModel, devItem, ref sAddr, bBit) == 0))
                    {
                        // For the system group the parsed item must also pass IsSystemDeviceItem;
                        // other groups skip the test. An item that fails it is not saved and takes
                        // the same failure path as a parse or render error.
                        if ((this.Group != "guidsystemdevice") || base.m_api.IsSystemDeviceItem(devItem))
                        {
                            // This is the only line that writes the panel's value to m_api; every
                            // failing path leaves "dev,address" as it was before the call.
                            base.m_api["dev,address"] = sAddr;
                            return 0;
                        }
                    }
                    // After a failed parse, render or system-item check, the address text is
                    // selected and focused so it can be corrected, and the method falls through to
                    // return uint.MaxValue.
                    this.EditAddress.SelectAll();
                    this.EditAddress.Focus();
                }
                else
                {
                    // The cast throws InvalidCastException for a non-string entry, which the catch
                    // turns into uint.MaxValue; a null entry is not an error and goes straight to
                    // the default-address branch.
                    string sAddr = (string) base.m_api["dev,address"];
                    bool bBit = false;
                    if (this.Group == "guibitdevice")
                    {
                        bBit = true;
                        this.BitFlag = true;
                    }
                    byte[] pDevBase = null;
                    // A null address or one the API cannot parse falls through to being replaced
                    // by the model's default rather than failing the load.
                    if ((sAddr != null) && (base.m_api.StringToDeviceItem(usModel, sAddr, ref pDevBase, bBit) == 0))
                    {
                        // On load the system group again requires IsSystemDeviceItem, so a stored
                        // item that is not a system item is replaced by the default instead of
                        // being shown.
                        if ((this.Group != "guidsystemdevice") || base.m_api.IsSystemDeviceItem(pDevBase))
                        {
                            // Replaces sAddr with the text DeviceItemToString produces from the item
                            // before it is split or shown.
                            base.m_api.DeviceItemToString(usModel, pDevBase, ref sAddr, bBit);
                            // The type key is a 16-bit value built from byte 2 as the low byte and
                            // byte 3 as the high byte. Example: bytes 0xA1 and 0x00 give 0xA1,
                            // which SetDevice maps to "021"; bytes 0x81 and 0x08 give 0x881,
                            // mapped to "801". An item shorter than 4 bytes throws, and the catch
                            // returns uint.MaxValue.
                            ushort key = pDevBase[2];
                            key = (ushort) (key | (pDevBase[3] << 8));
                            // The key is cast to int because m_Tbl was filled with int keys, and a
                            // boxed ushort never equals a boxed int, so a lookup with the ushort
                            // itself would find nothing. On series other than 14 the table holds
                            // only 0x80, so an item with any other key ends up in the default
                            // branch.
                            string strTypeName = (string) base.m_Tbl[(int) key];
                            // A missing key gives null and is handled like an unparsable address:
                            // the type cannot be shown, so the default address replaces it.
                            if ((strTypeName != null) && (strTypeName != ""))
                            {
                                // The combo is set to the stored type; on series 14 this is the
                                // prefix the save path later joins back onto the number.
                                this.ComboDeviceType.Text = strTypeName;
                                if (this.usModelSeries == (int) Controller_Model.DMC50)
                                {
                                    // On series 14 the address text begins with the type name, so
                                    // that many characters are cut off. For "02100012" with type
                                    // "021" this leaves "00012". If sAddr is shorter than the name,
                                    // Substring throws and the catch returns uint.MaxValue.
                                    this.EditAddress.Text = sAddr.Substring(strTypeName.Length);
                                }
                                else
                                {
                                    // Other series show the whole rendered address, since no
                                    // prefix was added when it was saved.
                                    this.EditAddress.Text = sAddr;
                                }
                                // Success is reported only after the panel has been filled; a key
                                // without a name skips this return and continues to the default
                                // branch.
                                return 0;
                            }
                        }
                    }
                    // byKind tells GetDefaultAddress which kind of default to produce: 0 for the
                    // system group, 1 for the bit group and 2 for any other group, the word group
                    // included.
                    byte byKind = 0;
                    if (this.Group == "guidsystemdevice")
                    {
                        byKind = 0;
                    }
                    else if (this.Group == "guibitdevice")
                    {
                        byKind = 1;
                    }
                    else
                    {
                        byKind = 2;
                    }
                    // bBit goes to DeviceItemToString as well, so the default is written in bit
                    // form for the bit group.
                    if ((base.m_api.GetDefaultAddress(usModel, byKind, ref pDevBase) == 0) && (base.m_api.DeviceItemToString(usModel, pDevBase, ref sAddr, bBit) == 0))
                    {
                        // The default is stored in m_api before the recursive call, so the next
                        // pass reads it like any stored address and fills the panel from it; bSave
                        // is false on this path, so the call is another load.
                        base.m_api["dev,address"] = sAddr;
                        return this.DoDataExchange(bSave);
                    }
                }
            }
            catch
            {
                // Any exception from an API call, a cast, Convert or Substring ends the exchange
                // with the failure value instead of propagating to the caller.
                return uint.MaxValue;
            }
            // Reached after a failed save check, or on load when no default address could be
            // obtained or rendered.
            return uint.MaxValue;
        }

        /// <summary>
        /// Maps usModelSeries to the file name of that model's definition file and builds its full
        /// path. Returns false, leaving strPath as "", for any series above C1M (27). The path is built
        /// even when the file is absent, so callers test File.Exists themselves.
        /// </summary>
        private bool GetNameForSDF(out string strPath)
        {
            // path holds only the file name. strPath is cleared first so the out value is "" when
            // the method returns false.
            string path = "";
            strPath = "";
            // A series number is the position of its member in Controller_Model: 0 is SDC10, 14
            // is DMC50 and 27 is C1M.
            if (this.usModelSeries == (int) Controller_Model.SDC3031)
            {
                // The chain tests series in an order unlike the enum's; each member has a distinct
                // value, so exactly one branch can match and reordering the branches changes
                // nothing.
                path = "SDC3031.sdf";
            }
            else if (this.usModelSeries == (int) Controller_Model.SDC2021)
            {
                path = "SDC2021.sdf";
            }
            else if (this.usModelSeries == (int) Controller_Model.SDC40A)
            {
                path = "SDC40A.sdf";
            }
            else if (this.usModelSeries == (int) Controller_Model.SDC40B)
            {
                path = "SDC40B.sdf";
            }
            else if (this.usModelSeries == (int) Controller_Model.SDC40G)
            {
                path = "SDC40G.sdf";
            }
            else if (this.usModelSeries == (int) Controller_Model.DMC10)
            {
                path = "DMC10.sdf";
            }
            else if (this.usModelSeries == (int) Controller_Model.SDC10)
            {
                path = "SDC10.sdf";
            }
            else if (this.usModelSeries == (int) Controller_Model.SDC15)
            {
                path = "SDC15.sdf";
            }
            else if (this.usModelSeries == (int) Controller_Model.SDC2526)
            {
                path = "SDC2526.sdf";
            }
            else if (this.usModelSeries == (int) Controller_Model.SDC3536)
            {
                path = "SDC3536.sdf";
            }
            else if (this.usModelSeries == (int) Controller_Model.DCP31)
            {
                path = "DCP31.sdf";
            }
            else if (this.usModelSeries == (int) Controller_Model.DCP32)
            {
                path = "DCP32.sdf";
            }
            else if (this.usModelSeries == (int) Controller_Model.DCP551)
            {
                path = "DCP551.sdf";
            }
            else if (this.usModelSeries == (int) Controller_Model.DCP552)
            {
                path = "DCP552.sdf";
            }
            else if (this.usModelSeries == (int) Controller_Model.DMC50)
            {
                // Series 14 gets "DMC50.sdf" like any other series; its special address handling
                // lives in DoDataExchange and the combo handler, not here.
                path = "DMC50.sdf";
            }
            else if (this.usModelSeries == (int) Controller_Model.CMC10B)
            {
                path = "CMC10B.sdf";
            }
            else if (this.usModelSeries == (int) Controller_Model.SDC4546)
            {
                path = "SDC4546.sdf";
            }
            else if (this.usModelSeries == (int) Controller_Model.AUR350C)
            {
                path = "AUR350C.sdf";
            }
            else if (this.usModelSeries == (int) Controller_Model.AUR450C)
            {
                path = "AUR450C.sdf";
            }
            else if (this.usModelSeries == (int) Controller_Model.CMSCMF015)
            {
                path = "CMSCMF015.sdf";
            }
            else if (this.usModelSeries == (int) Controller_Model.CMLCMF050)
            {
                path = "CMLCMF050.sdf";
            }
            else if (this.usModelSeries == (int) Controller_Model.CMQV)
            {
                path = "CMQV.sdf";
            }
            else if (this.usModelSeries == (int) Controller_Model.MPC)
            {
                path = "MPC.sdf";
            }
            else if (this.usModelSeries == (int) Controller_Model.MVF)
            {
                path = "MVF.sdf";
            }
            else if (this.usModelSeries == (int) Controller_Model.PBC)
            {
                path = "PBC.sdf";
            }
            else if (this.usModelSeries == (int) Controller_Model.RX)
            {
                path = "RX.sdf";
            }
            else if (this.usModelSeries == (int) Controller_Model.BC_R)
            {
                // BC_R maps to "BC-R.sdf": the file uses a hyphen where the enum member has an
                // underscore, so file names cannot be generated from member names.
                path = "BC-R.sdf";
            }
            else if (this.usModelSeries == (int) Controller_Model.C1M)
            {
                path = "C1M.sdf";
            }
            else
            {
                // Any series number above 27 lands here; strPath stays "" and ControlInitialize
                // then marks the definition file unavailable.
                return false;
            }
            // base.GetType() still returns the runtime type, this DeviceControl, so the directory
            // is that of the assembly defining this class rather than the base class's assembly.
            Assembly assembly = Assembly.GetAssembly(base.GetType());
            // Exactly one directory separator is appended to the assembly's directory before the
            // resource folder name is added.
            strPath = string.Format("{0}{1}", Path.GetDirectoryName(assembly.Location), Path.DirectorySeparatorChar);
            // The "SDFDir" value is placed between the directory and the file name as given, so if
            // it names a folder it has to end with its own separator. If the resource is missing,
            // GetString returns null and the concatenation drops it, leaving the file name
            // directly after the assembly's directory.
            strPath = strPath + this.m_resxString.GetString("SDFDir") + path;
            return true;
        }

        /// <summary>
        /// Designer-style setup: every property of the button and of this control is read from the
        /// resources named after this class, so layout and text are changed in those resources
        /// rather than here. Each value is cast to its property type; a missing object resource
        /// comes back null, and unboxing null into bool, int or an enum throws, so every key read
        /// here must exist. The button's Click handler is attached here, and SetChildIndex puts the
        /// button first in the child order.
        /// </summary>
        private void InitializeComponent()
        {
            ResourceManager manager = new ResourceManager(typeof(ComSystem.Drivers.RALDETRO_CPLS.DeviceControl));
            this.bnReference = new Button();
            base.SuspendLayout();
            this.bnReference.AccessibleDescription = manager.GetString("bnReference.AccessibleDescription");
            this.bnReference.AccessibleName = manager.GetString("bnReference.AccessibleName");
            this.bnReference.Anchor = (AnchorStyles) manager.GetObject("bnReference.Anchor");
            this.bnReference.BackgroundImage = (Image) manager.GetObject("bnReference.BackgroundImage");
            this.bnReference.Dock = (DockStyle) manager.GetObject("bnReference.Dock");
            this.bnReference.Enabled = (bool) manager.GetObject("bnReference.Enabled");
            this.bnReference.FlatStyle = (FlatStyle) manager.GetObject("bnReference.FlatStyle");
            this.bnReference.Font = (Font) manager.GetObject("bnReference.Font");
            this.bnReference.Image = (Image) manager.GetObject("bnReference.Image");
            this.bnReference.ImageAlign = (ContentAlignment) manager.GetObject("bnReference.ImageAlign");
            this.bnReference.ImageIndex = (int) manager.GetObject("bnReference.ImageIndex");
            this.bnReference.ImeMode = (ImeMode) manager.GetObject("bnReference.ImeMode");
            this.bnReference.Location = (Point) manager.GetObject("bnReference.Location");
            this.bnReference.Name = "bnReference";
            this.bnReference.RightToLeft = (RightToLeft) manager.GetObject("bnReference.RightToLeft");
            this.bnReference.Size = (Size) manager.GetObject("bnReference.Size");
            this.bnReference.TabIndex = (int) manager.GetObject("bnReference.TabIndex");
            this.bnReference.Text = manager.GetString("bnReference.Text");
            this.bnReference.TextAlign = (ContentAlignment) manager.GetObject("bnReference.TextAlign");
            this.bnReference.Visible = (bool) manager.GetObject("bnReference.Visible");
            this.bnReference.Click += new EventHandler(this.bnReference_Click);
            base.AccessibleDescription = manager.GetString("$this.AccessibleDescription");
            base.AccessibleName = manager.GetString("$this.AccessibleName");
            this.AutoScroll = (bool) manager.GetObject("$this.AutoScroll");
            base.AutoScrollMargin = (Size) manager.GetObject("$this.AutoScrollMargin");
            base.AutoScrollMinSize = (Size) manager.GetObject("$this.AutoScrollMinSize");
            this.BackgroundImage = (Image) manager.GetObject("$this.BackgroundImage");
            base.Controls.Add(this.bnReference);
            base.Enabled = (bool) manager.GetObject("$this.Enabled");
            this.Font = (Font) manager.GetObject("$this.Font");
            base.ImeMode = (ImeMode) manager.GetObject("$this.ImeMode");
            base.Location = (Point) manager.GetObject("$this.Location");
            base.Name = "DeviceControl";
            this.RightToLeft = (RightToLeft) manager.GetObject("$this.RightToLeft");
            base.Size = (Size) manager.GetObject("$this.Size");
            base.Controls.SetChildIndex(this.bnReference, 0);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Saves the current entry, reloads it, resets the address text if the reload fails, and
        /// then opens the SignalName dialog only when the series' definition file exists at the
        /// moment of the click.
        /// </summary>
        private void bnReference_Click(object sender, EventArgs e)
        {
            // bSaved records whether the save step failed; it is consulted only for series 14
            // further down.
            bool bSaved = true;
            // The combo text is captured before either UpdateData call, because the reload can
            // replace it with the type stored in m_api.
            string strOldType = this.ComboDeviceType.Text;
            // A nonzero save result is only recorded in bSaved, and the click continues either way.
            if (this.UpdateData(true) != 0)
            {
                bSaved = false;
            }
            // If the reload fails, the address box gets a zero address in the series' format
            // instead of whatever text was left in it.
            if (this.UpdateData(false) != 0)
            {
                // Series 14 bit text gets two digits after the dot and other series one; text for
                // the word and system groups is "00000" on every series.
                if (this.usModelSeries == (int) Controller_Model.DMC50)
                {
                    if (this.BitFlag)
                    {
                        this.EditAddress.Text = "00000.00";
                    }
                    else
                    {
                        this.EditAddress.Text = "00000";
                    }
                }
                else if (this.BitFlag)
                {
                    this.EditAddress.Text = "00000.0";
                }
                else
                {
                    this.EditAddress.Text = "00000";
                }
            }
            // After a failed save on series 14 the combo is set back to the type chosen before the
            // click, so the dialog receives that type rather than one left by the reload.
            if (!bSaved && (this.usModelSeries == (int) Controller_Model.DMC50))
            {
                this.ComboDeviceType.Text = strOldType;
            }
            // strPath is refreshed from SDFPath on each click, and the existence test is repeated
            // here rather than relying on m_bSDFAvailable from initialization, so a file removed
            // since then produces the warning instead of the dialog.
            this.strPath = this.SDFPath;
            if (!File.Exists(this.strPath))
            {
                // The warning texts come from the "NotExists" and "TitleWarn" resources and the
                // message box is owned by this control; nothing else happens after it.
                MessageBox.Show(this, this.m_resxString.GetString("NotExists"), this.m_resxString.GetString("TitleWarn"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // strDeviceType is set just before the modal dialog opens; the dialog is given
                // this control and shown over the form that contains it.
                this.strDeviceType = this.ComboDeviceType.Text;
                new SignalName(this).ShowDialog(base.FindForm());
            }
        }

        /// <summary>
        /// Has to run before the first exchange: it sets series and bit state, fills the combo and
        /// m_Tbl for the group, and decides whether the reference button may be used. strGroup must
        /// be "guidsystemdevice", "guibitdevice" or "guiworddevice"; any other value adds no items,
        /// leaves m_Tbl empty and makes every later DoDataExchange return uint.MaxValue.
        /// </summary>
        public override void ControlInitialize(string strGroup, ushort usModel, string strAddress)
        {
            // Each call adds one more subscription of the change handler to the combo's
            // SelectedValueChanged event.
            this.ComboDeviceType.SelectedValueChanged += new EventHandler(this.ComboDeviceType_SelectedValueChanged);
            // BitFlag is cleared first so a previous setup does not carry over; only the bit-group
            // cases set it again.
            this.BitFlag = false;
            this.usModelSeries = usModel;
            // Series 14 shows the combo and loads the full type list through SetDevice; all three
            // groups receive the same list, and the bit group additionally sets "." as separator
            // through the base.
            if (this.usModelSeries == (int) Controller_Model.DMC50)
            {
                this.ComboDeviceType.Visible = true;
                switch (strGroup)
                {
                    case "guidsystemdevice":
                        this.SetDevice();
                        break;
                    case "guibitdevice":
                        this.BitFlag = true;
                        this.SetSeparator(".");
                        this.SetDevice();
                        break;
                    case "guiworddevice":
                        this.SetDevice();
                        break;
                }
            }
            else
            {
                // Other series hide the combo and give it the single item "..." keyed 0x80 in
                // m_Tbl, so on load only items whose type key is 0x80 are shown and any other key
                // is replaced by the default.
                this.ComboDeviceType.Visible = false;
                switch (strGroup)
                {
                    case "guidsystemdevice":
                        this.ComboDeviceType.Items.Add("...");
                        base.m_Tbl[0x80] = "...";
                        break;
                    case "guibitdevice":
                        this.BitFlag = true;
                        // As on series 14, only the bit group sets a separator and sets BitFlag.
                        this.SetSeparator(".");
                        this.ComboDeviceType.Items.Add("...");
                        base.m_Tbl[0x80] = "...";
                        break;
                    case "guiworddevice":
                        this.ComboDeviceType.Items.Add("...");
                        base.m_Tbl[0x80] = "...";
                        break;
                }
            }
            // GetNameForSDF fills SDFPath through its out parameter even when it fails; the flag
            // is true only when a file name was found and the file exists now.
            if (this.GetNameForSDF(out this.SDFPath))
            {
                if (!File.Exists(this.SDFPath))
                {
                    this.m_bSDFAvailable = false;
                }
                else
                {
                    this.m_bSDFAvailable = true;
                }
            }
            else
            {
                this.m_bSDFAvailable = false;
            }
            // The button's first state follows the flag alone; the change handler refines it later
            // by type on series 14.
            this.bnReference.Enabled = this.m_bSDFAvailable;
        }

        /// <summary>
        /// Fills the series-14 combo and m_Tbl together: each name is added to the combo in display
        /// order and stored under the 16-bit type key that DoDataExchange reads from bytes 2 and 3
        /// of an item. A key written twice keeps only the last name while the combo would list
        /// both, so each key and each name must appear once. Called for every series-14 group, so
        /// the list does not vary by group.
        /// </summary>
        private void SetDevice()
        {
            // The first entry, "000" under key 0x80, is the one name the change handler disables
            // explicitly.
            this.ComboDeviceType.Items.Add("000");
            base.m_Tbl[0x80] = "000";
            this.ComboDeviceType.Items.Add("001");
            base.m_Tbl[0x81] = "001";
            this.ComboDeviceType.Items.Add("002");
            base.m_Tbl[0x82] = "002";
            this.ComboDeviceType.Items.Add("021");
            base.m_Tbl[0xa1] = "021";
            this.ComboDeviceType.Items.Add("022");
            base.m_Tbl[0xa2] = "022";
            this.ComboDeviceType.Items.Add("023");
            base.m_Tbl[0xa3] = "023";
            this.ComboDeviceType.Items.Add("041");
            base.m_Tbl[0xc1] = "041";
            this.ComboDeviceType.Items.Add("045");
            base.m_Tbl[0xc5] = "045";
            this.ComboDeviceType.Items.Add("061");
            base.m_Tbl[0xe1] = "061";
            this.ComboDeviceType.Items.Add("071");
            base.m_Tbl[0xf1] = "071";
            this.ComboDeviceType.Items.Add("074");
            base.m_Tbl[0xf4] = "074";
            this.ComboDeviceType.Items.Add("0A1");
            base.m_Tbl[0x121] = "0A1";
            this.ComboDeviceType.Items.Add("0A2");
            base.m_Tbl[0x122] = "0A2";
            this.ComboDeviceType.Items.Add("0A3");
            base.m_Tbl[0x123] = "0A3";
            this.ComboDeviceType.Items.Add("0C1");
            base.m_Tbl[0x141] = "0C1";
            this.ComboDeviceType.Items.Add("0C3");
            base.m_Tbl[0x143] = "0C3";
            this.ComboDeviceType.Items.Add("0C4");
            base.m_Tbl[0x144] = "0C4";
            this.ComboDeviceType.Items.Add("0C5");
            base.m_Tbl[0x145] = "0C5";
            this.ComboDeviceType.Items.Add("0C6");
            base.m_Tbl[0x146] = "0C6";
            this.ComboDeviceType.Items.Add("0E1");
            base.m_Tbl[0x161] = "0E1";
            this.ComboDeviceType.Items.Add("0E2");
            base.m_Tbl[0x162] = "0E2";
            this.ComboDeviceType.Items.Add("0E3");
            base.m_Tbl[0x163] = "0E3";
            this.ComboDeviceType.Items.Add("0E5");
            base.m_Tbl[0x165] = "0E5";
            this.ComboDeviceType.Items.Add("0E6");
            base.m_Tbl[0x166] = "0E6";
            this.ComboDeviceType.Items.Add("0E7");
            base.m_Tbl[0x167] = "0E7";
            this.ComboDeviceType.Items.Add("0E8");
            base.m_Tbl[0x168] = "0E8";
            this.ComboDeviceType.Items.Add("0F1");
            base.m_Tbl[0x171] = "0F1";
            this.ComboDeviceType.Items.Add("0F2");
            base.m_Tbl[0x172] = "0F2";
            this.ComboDeviceType.Items.Add("0F3");
            base.m_Tbl[0x173] = "0F3";
            // Each name added here must also be stored in m_Tbl, because load sets the combo text
            // from m_Tbl while save requires a selected combo item; changing only one of the pair
            // breaks one direction.
            this.ComboDeviceType.Items.Add("103");
            base.m_Tbl[0x183] = "103";
            this.ComboDeviceType.Items.Add("201");
            base.m_Tbl[0x281] = "201";
            this.ComboDeviceType.Items.Add("202");
            base.m_Tbl[0x282] = "202";
            this.ComboDeviceType.Items.Add("203");
            base.m_Tbl[0x283] = "203";
            this.ComboDeviceType.Items.Add("211");
            base.m_Tbl[0x291] = "211";
            this.ComboDeviceType.Items.Add("212");
            base.m_Tbl[0x292] = "212";
            this.ComboDeviceType.Items.Add("213");
            base.m_Tbl[0x293] = "213";
            this.ComboDeviceType.Items.Add("214");
            base.m_Tbl[0x294] = "214";
            this.ComboDeviceType.Items.Add("234");
            base.m_Tbl[0x2b4] = "234";
            this.ComboDeviceType.Items.Add("235");
            base.m_Tbl[0x2b5] = "235";
            this.ComboDeviceType.Items.Add("236");
            base.m_Tbl[0x2b6] = "236";
            this.ComboDeviceType.Items.Add("241");
            base.m_Tbl[0x2c1] = "241";
            this.ComboDeviceType.Items.Add("242");
            base.m_Tbl[0x2c2] = "242";
            this.ComboDeviceType.Items.Add("243");
            base.m_Tbl[0x2c3] = "243";
            this.ComboDeviceType.Items.Add("301");
            base.m_Tbl[0x381] = "301";
            // From "801" through "9FF" every name falls to the default of the change handler's
            // switch, so choosing any of them disables the reference button; they still load and
            // save like the other types.
            this.ComboDeviceType.Items.Add("801");
            base.m_Tbl[0x881] = "801";
            this.ComboDeviceType.Items.Add("802");
            base.m_Tbl[0x882] = "802";
            this.ComboDeviceType.Items.Add("803");
            base.m_Tbl[0x883] = "803";
            this.ComboDeviceType.Items.Add("804");
            base.m_Tbl[0x884] = "804";
            this.ComboDeviceType.Items.Add("805");
            base.m_Tbl[0x885] = "805";
            this.ComboDeviceType.Items.Add("806");
            base.m_Tbl[0x886] = "806";
            this.ComboDeviceType.Items.Add("807");
            base.m_Tbl[0x887] = "807";
            this.ComboDeviceType.Items.Add("808");
            base.m_Tbl[0x888] = "808";
            this.ComboDeviceType.Items.Add("809");
            base.m_Tbl[0x889] = "809";
            this.ComboDeviceType.Items.Add("80A");
            base.m_Tbl[0x88a] = "80A";
            this.ComboDeviceType.Items.Add("80B");
            base.m_Tbl[0x88b] = "80B";
            this.ComboDeviceType.Items.Add("80C");
            base.m_Tbl[0x88c] = "80C";
            this.ComboDeviceType.Items.Add("80D");
            base.m_Tbl[0x88d] = "80D";
            this.ComboDeviceType.Items.Add("80E");
            base.m_Tbl[0x88e] = "80E";
            this.ComboDeviceType.Items.Add("80F");
            base.m_Tbl[0x88f] = "80F";
            this.ComboDeviceType.Items.Add("810");
            base.m_Tbl[0x890] = "810";
            this.ComboDeviceType.Items.Add("811");
            base.m_Tbl[0x891] = "811";
            this.ComboDeviceType.Items.Add("812");
            base.m_Tbl[0x892] = "812";
            this.ComboDeviceType.Items.Add("813");
            base.m_Tbl[0x893] = "813";
            this.ComboDeviceType.Items.Add("814");
            base.m_Tbl[0x894] = "814";
            this.ComboDeviceType.Items.Add("815");
            base.m_Tbl[0x895] = "815";
            this.ComboDeviceType.Items.Add("816");
            base.m_Tbl[0x896] = "816";
            this.ComboDeviceType.Items.Add("817");
            base.m_Tbl[0x897] = "817";
            this.ComboDeviceType.Items.Add("818");
            base.m_Tbl[0x898] = "818";
            this.ComboDeviceType.Items.Add("819");
            base.m_Tbl[0x899] = "819";
            this.ComboDeviceType.Items.Add("81A");
            base.m_Tbl[0x89a] = "81A";
            this.ComboDeviceType.Items.Add("81B");
            base.m_Tbl[0x89b] = "81B";
            this.ComboDeviceType.Items.Add("81C");
            base.m_Tbl[0x89c] = "81C";
            this.ComboDeviceType.Items.Add("81D");
            base.m_Tbl[0x89d] = "81D";
            this.ComboDeviceType.Items.Add("81E");
            base.m_Tbl[0x89e] = "81E";
            this.ComboDeviceType.Items.Add("81F");
            base.m_Tbl[0x89f] = "81F";
            this.ComboDeviceType.Items.Add("820");
            base.m_Tbl[0x8a0] = "820";
            this.ComboDeviceType.Items.Add("821");
            base.m_Tbl[0x8a1] = "821";
            this.ComboDeviceType.Items.Add("822");
            base.m_Tbl[0x8a2] = "822";
            this.ComboDeviceType.Items.Add("823");
            base.m_Tbl[0x8a3] = "823";
            this.ComboDeviceType.Items.Add("824");
            base.m_Tbl[0x8a4] = "824";
            this.ComboDeviceType.Items.Add("825");
            base.m_Tbl[0x8a5] = "825";
            this.ComboDeviceType.Items.Add("826");
            base.m_Tbl[0x8a6] = "826";
            this.ComboDeviceType.Items.Add("827");
            base.m_Tbl[0x8a7] = "827";
            this.ComboDeviceType.Items.Add("828");
            base.m_Tbl[0x8a8] = "828";
            this.ComboDeviceType.Items.Add("829");
            base.m_Tbl[0x8a9] = "829";
            this.ComboDeviceType.Items.Add("82A");
            base.m_Tbl[0x8aa] = "82A";
            this.ComboDeviceType.Items.Add("82B");
            base.m_Tbl[0x8ab] = "82B";
            this.ComboDeviceType.Items.Add("82C");
            base.m_Tbl[0x8ac] = "82C";
            this.ComboDeviceType.Items.Add("82D");
            base.m_Tbl[0x8ad] = "82D";
            this.ComboDeviceType.Items.Add("82E");
            base.m_Tbl[0x8ae] = "82E";
            this.ComboDeviceType.Items.Add("82F");
            base.m_Tbl[0x8af] = "82F";
            this.ComboDeviceType.Items.Add("830");
            base.m_Tbl[0x8b0] = "830";
            this.ComboDeviceType.Items.Add("831");
            base.m_Tbl[0x8b1] = "831";
            this.ComboDeviceType.Items.Add("832");
            base.m_Tbl[0x8b2] = "832";
            this.ComboDeviceType.Items.Add("833");
            base.m_Tbl[0x8b3] = "833";
            this.ComboDeviceType.Items.Add("834");
            base.m_Tbl[0x8b4] = "834";
            this.ComboDeviceType.Items.Add("835");
            base.m_Tbl[0x8b5] = "835";
            this.ComboDeviceType.Items.Add("836");
            base.m_Tbl[0x8b6] = "836";
            this.ComboDeviceType.Items.Add("837");
            base.m_Tbl[0x8b7] = "837";
            this.ComboDeviceType.Items.Add("838");
            base.m_Tbl[0x8b8] = "838";
            this.ComboDeviceType.Items.Add("839");
            base.m_Tbl[0x8b9] = "839";
            this.ComboDeviceType.Items.Add("83A");
            base.m_Tbl[0x8ba] = "83A";
            this.ComboDeviceType.Items.Add("83B");
            base.m_Tbl[0x8bb] = "83B";
            this.ComboDeviceType.Items.Add("83C");
            base.m_Tbl[0x8bc] = "83C";
            this.ComboDeviceType.Items.Add("83D");
            base.m_Tbl[0x8bd] = "83D";
            this.ComboDeviceType.Items.Add("83E");
            base.m_Tbl[0x8be] = "83E";
            this.ComboDeviceType.Items.Add("83F");
            base.m_Tbl[0x8bf] = "83F";
            this.ComboDeviceType.Items.Add("840");
            base.m_Tbl[0x8c0] = "840";
            this.ComboDeviceType.Items.Add("841");
            base.m_Tbl[0x8c1] = "841";
            this.ComboDeviceType.Items.Add("842");
            base.m_Tbl[0x8c2] = "842";
            this.ComboDeviceType.Items.Add("843");
            base.m_Tbl[0x8c3] = "843";
            this.ComboDeviceType.Items.Add("844");
            base.m_Tbl[0x8c4] = "844";
            this.ComboDeviceType.Items.Add("845");
            base.m_Tbl[0x8c5] = "845";
            this.ComboDeviceType.Items.Add("846");
            base.m_Tbl[0x8c6] = "846";
            this.ComboDeviceType.Items.Add("847");
            base.m_Tbl[0x8c7] = "847";
            this.ComboDeviceType.Items.Add("848");
            base.m_Tbl[0x8c8] = "848";
            this.ComboDeviceType.Items.Add("849");
            base.m_Tbl[0x8c9] = "849";
            this.ComboDeviceType.Items.Add("84A");
            base.m_Tbl[0x8ca] = "84A";
            this.ComboDeviceType.Items.Add("84B");
            base.m_Tbl[0x8cb] = "84B";
            this.ComboDeviceType.Items.Add("84C");
            base.m_Tbl[0x8cc] = "84C";
            this.ComboDeviceType.Items.Add("84D");
            base.m_Tbl[0x8cd] = "84D";
            this.ComboDeviceType.Items.Add("84E");
            base.m_Tbl[0x8ce] = "84E";
            this.ComboDeviceType.Items.Add("84F");
            base.m_Tbl[0x8cf] = "84F";
            this.ComboDeviceType.Items.Add("850");
            base.m_Tbl[0x8d0] = "850";
            this.ComboDeviceType.Items.Add("851");
            base.m_Tbl[0x8d1] = "851";
            this.ComboDeviceType.Items.Add("852");
            base.m_Tbl[0x8d2] = "852";
            this.ComboDeviceType.Items.Add("853");
            base.m_Tbl[0x8d3] = "853";
            this.ComboDeviceType.Items.Add("854");
            base.m_Tbl[0x8d4] = "854";
            this.ComboDeviceType.Items.Add("855");
            base.m_Tbl[0x8d5] = "855";
            this.ComboDeviceType.Items.Add("856");
            base.m_Tbl[0x8d6] = "856";
            this.ComboDeviceType.Items.Add("857");
            base.m_Tbl[0x8d7] = "857";
            this.ComboDeviceType.Items.Add("858");
            base.m_Tbl[0x8d8] = "858";
            this.ComboDeviceType.Items.Add("859");
            base.m_Tbl[0x8d9] = "859";
            this.ComboDeviceType.Items.Add("85A");
            base.m_Tbl[0x8da] = "85A";
            this.ComboDeviceType.Items.Add("85B");
            base.m_Tbl[0x8db] = "85B";
            this.ComboDeviceType.Items.Add("85C");
            base.m_Tbl[0x8dc] = "85C";
            this.ComboDeviceType.Items.Add("85D");
            base.m_Tbl[0x8dd] = "85D";
            this.ComboDeviceType.Items.Add("85E");
            base.m_Tbl[0x8de] = "85E";
            this.ComboDeviceType.Items.Add("85F");
            base.m_Tbl[0x8df] = "85F";
            this.ComboDeviceType.Items.Add("860");
            base.m_Tbl[0x8e0] = "860";
            this.ComboDeviceType.Items.Add("861");
            base.m_Tbl[0x8e1] = "861";
            this.ComboDeviceType.Items.Add("862");
            base.m_Tbl[0x8e2] = "862";
            this.ComboDeviceType.Items.Add("863");
            base.m_Tbl[0x8e3] = "863";
            this.ComboDeviceType.Items.Add("864");
            base.m_Tbl[0x8e4] = "864";
            this.ComboDeviceType.Items.Add("865");
            base.m_Tbl[0x8e5] = "865";
            this.ComboDeviceType.Items.Add("866");
            base.m_Tbl[0x8e6] = "866";
            this.ComboDeviceType.Items.Add("867");
            base.m_Tbl[0x8e7] = "867";
            this.ComboDeviceType.Items.Add("868");
            base.m_Tbl[0x8e8] = "868";
            this.ComboDeviceType.Items.Add("869");
            base.m_Tbl[0x8e9] = "869";
            this.ComboDeviceType.Items.Add("86A");
            base.m_Tbl[0x8ea] = "86A";
            this.ComboDeviceType.Items.Add("86B");
            base.m_Tbl[0x8eb] = "86B";
            this.ComboDeviceType.Items.Add("86C");
            base.m_Tbl[0x8ec] = "86C";
            this.ComboDeviceType.Items.Add("86D");
            base.m_Tbl[0x8ed] = "86D";
            this.ComboDeviceType.Items.Add("86E");
            base.m_Tbl[0x8ee] = "86E";
            this.ComboDeviceType.Items.Add("86F");
            base.m_Tbl[0x8ef] = "86F";
            this.ComboDeviceType.Items.Add("870");
            base.m_Tbl[0x8f0] = "870";
            this.ComboDeviceType.Items.Add("871");
            base.m_Tbl[0x8f1] = "871";
            this.ComboDeviceType.Items.Add("872");
            base.m_Tbl[0x8f2] = "872";
            this.ComboDeviceType.Items.Add("873");
            base.m_Tbl[0x8f3] = "873";
            this.ComboDeviceType.Items.Add("874");
            base.m_Tbl[0x8f4] = "874";
            this.ComboDeviceType.Items.Add("875");
            base.m_Tbl[0x8f5] = "875";
            this.ComboDeviceType.Items.Add("876");
            base.m_Tbl[0x8f6] = "876";
            this.ComboDeviceType.Items.Add("877");
            base.m_Tbl[0x8f7] = "877";
            this.ComboDeviceType.Items.Add("878");
            base.m_Tbl[0x8f8] = "878";
            this.ComboDeviceType.Items.Add("879");
            base.m_Tbl[0x8f9] = "879";
            this.ComboDeviceType.Items.Add("87A");
            base.m_Tbl[0x8fa] = "87A";
            this.ComboDeviceType.Items.Add("87B");
            base.m_Tbl[0x8fb] = "87B";
            this.ComboDeviceType.Items.Add("87C");
            base.m_Tbl[0x8fc] = "87C";
            this.ComboDeviceType.Items.Add("87D");
            base.m_Tbl[0x8fd] = "87D";
            this.ComboDeviceType.Items.Add("87E");
            base.m_Tbl[0x8fe] = "87E";
            this.ComboDeviceType.Items.Add("87F");
            base.m_Tbl[0x8ff] = "87F";
            this.ComboDeviceType.Items.Add("880");
            base.m_Tbl[0x900] = "880";
            this.ComboDeviceType.Items.Add("881");
            base.m_Tbl[0x901] = "881";
            this.ComboDeviceType.Items.Add("882");
            base.m_Tbl[0x902] = "882";
            this.ComboDeviceType.Items.Add("883");
            base.m_Tbl[0x903] = "883";
            this.ComboDeviceType.Items.Add("884");
            base.m_Tbl[0x904] = "884";
            this.ComboDeviceType.Items.Add("885");
            base.m_Tbl[0x905] = "885";
            this.ComboDeviceType.Items.Add("886");
            base.m_Tbl[0x906] = "886";
            this.ComboDeviceType.Items.Add("887");
            base.m_Tbl[0x907] = "887";
            this.ComboDeviceType.Items.Add("888");
            base.m_Tbl[0x908] = "888";
            this.ComboDeviceType.Items.Add("889");
            base.m_Tbl[0x909] = "889";
            this.ComboDeviceType.Items.Add("88A");
            base.m_Tbl[0x90a] = "88A";
            this.ComboDeviceType.Items.Add("88B");
            base.m_Tbl[0x90b] = "88B";
            this.ComboDeviceType.Items.Add("88C");
            base.m_Tbl[0x90c] = "88C";
            this.ComboDeviceType.Items.Add("88D");
            base.m_Tbl[0x90d] = "88D";
            this.ComboDeviceType.Items.Add("88E");
            base.m_Tbl[0x90e] = "88E";
            this.ComboDeviceType.Items.Add("88F");
            base.m_Tbl[0x90f] = "88F";
            this.ComboDeviceType.Items.Add("890");
            base.m_Tbl[0x910] = "890";
            this.ComboDeviceType.Items.Add("891");
            base.m_Tbl[0x911] = "891";
            this.ComboDeviceType.Items.Add("892");
            base.m_Tbl[0x912] = "892";
            this.ComboDeviceType.Items.Add("893");
            base.m_Tbl[0x913] = "893";
            this.ComboDeviceType.Items.Add("894");
            base.m_Tbl[0x914] = "894";
            this.ComboDeviceType.Items.Add("895");
            base.m_Tbl[0x915] = "895";
            this.ComboDeviceType.Items.Add("896");
            base.m_Tbl[0x916] = "896";
            this.ComboDeviceType.Items.Add("897");
            base.m_Tbl[0x917] = "897";
            this.ComboDeviceType.Items.Add("898");
            base.m_Tbl[0x918] = "898";
            this.ComboDeviceType.Items.Add("899");
            base.m_Tbl[0x919] = "899";
            this.ComboDeviceType.Items.Add("89A");
            base.m_Tbl[0x91a] = "89A";
            this.ComboDeviceType.Items.Add("89B");
            base.m_Tbl[0x91b] = "89B";
            this.ComboDeviceType.Items.Add("89C");
            base.m_Tbl[0x91c] = "89C";
            this.ComboDeviceType.Items.Add("89D");
            base.m_Tbl[0x91d] = "89D";
            this.ComboDeviceType.Items.Add("89E");
            base.m_Tbl[0x91e] = "89E";
            this.ComboDeviceType.Items.Add("89F");
            base.m_Tbl[0x91f] = "89F";
            this.ComboDeviceType.Items.Add("8A0");
            base.m_Tbl[0x920] = "8A0";
            this.ComboDeviceType.Items.Add("8A1");
            base.m_Tbl[0x921] = "8A1";
            this.ComboDeviceType.Items.Add("8A2");
            base.m_Tbl[0x922] = "8A2";
            this.ComboDeviceType.Items.Add("8A3");
            base.m_Tbl[0x923] = "8A3";
            this.ComboDeviceType.Items.Add("8A4");
            base.m_Tbl[0x924] = "8A4";
            this.ComboDeviceType.Items.Add("8A5");
            base.m_Tbl[0x925] = "8A5";
            this.ComboDeviceType.Items.Add("8A6");
            base.m_Tbl[0x926] = "8A6";
            this.ComboDeviceType.Items.Add("8A7");
            base.m_Tbl[0x927] = "8A7";
            this.ComboDeviceType.Items.Add("8A8");
            base.m_Tbl[0x928] = "8A8";
            this.ComboDeviceType.Items.Add("8A9");
            base.m_Tbl[0x929] = "8A9";
            this.ComboDeviceType.Items.Add("8AA");
            base.m_Tbl[0x92a] = "8AA";
            this.ComboDeviceType.Items.Add("8AB");
            base.m_Tbl[0x92b] = "8AB";
            this.ComboDeviceType.Items.Add("8AC");
            base.m_Tbl[0x92c] = "8AC";
            this.ComboDeviceType.Items.Add("8AD");
            base.m_Tbl[0x92d] = "8AD";
            this.ComboDeviceType.Items.Add("8AE");
            base.m_Tbl[0x92e] = "8AE";
            this.ComboDeviceType.Items.Add("8AF");
            base.m_Tbl[0x92f] = "8AF";
            this.ComboDeviceType.Items.Add("8B0");
            base.m_Tbl[0x930] = "8B0";
            this.ComboDeviceType.Items.Add("8B1");
            base.m_Tbl[0x931] = "8B1";
            this.ComboDeviceType.Items.Add("8B2");
            base.m_Tbl[0x932] = "8B2";
            this.ComboDeviceType.Items.Add("8B3");
            base.m_Tbl[0x933] = "8B3";
            this.ComboDeviceType.Items.Add("8B4");
            base.m_Tbl[0x934] = "8B4";
            this.ComboDeviceType.Items.Add("8B5");
            base.m_Tbl[0x935] = "8B5";
            this.ComboDeviceType.Items.Add("8B6");
            base.m_Tbl[0x936] = "8B6";
            this.ComboDeviceType.Items.Add("8B7");
            base.m_Tbl[0x937] = "8B7";
            this.ComboDeviceType.Items.Add("8B8");
            base.m_Tbl[0x938] = "8B8";
            this.ComboDeviceType.Items.Add("8B9");
            base.m_Tbl[0x939] = "8B9";
            this.ComboDeviceType.Items.Add("8BA");
            base.m_Tbl[0x93a] = "8BA";
            this.ComboDeviceType.Items.Add("8BB");
            base.m_Tbl[0x93b] = "8BB";
            this.ComboDeviceType.Items.Add("8BC");
            base.m_Tbl[0x93c] = "8BC";
            this.ComboDeviceType.Items.Add("8BD");
            base.m_Tbl[0x93d] = "8BD";
            this.ComboDeviceType.Items.Add("8BE");
            base.m_Tbl[0x93e] = "8BE";
            this.ComboDeviceType.Items.Add("8BF");
            base.m_Tbl[0x93f] = "8BF";
            this.ComboDeviceType.Items.Add("8C0");
            base.m_Tbl[0x940] = "8C0";
            this.ComboDeviceType.Items.Add("8C1");
            base.m_Tbl[0x941] = "8C1";
            this.ComboDeviceType.Items.Add("8C2");
            base.m_Tbl[0x942] = "8C2";
            this.ComboDeviceType.Items.Add("8C3");
            base.m_Tbl[0x943] = "8C3";
            this.ComboDeviceType.Items.Add("8C4");
            base.m_Tbl[0x944] = "8C4";
            this.ComboDeviceType.Items.Add("8C5");
            base.m_Tbl[0x945] = "8C5";
            this.ComboDeviceType.Items.Add("8C6");
            base.m_Tbl[0x946] = "8C6";
            this.ComboDeviceType.Items.Add("8C7");
            base.m_Tbl[0x947] = "8C7";
            this.ComboDeviceType.Items.Add("8C8");
            base.m_Tbl[0x948] = "8C8";
            this.ComboDeviceType.Items.Add("8C9");
            base.m_Tbl[0x949] = "8C9";
            this.ComboDeviceType.Items.Add("8CA");
            base.m_Tbl[0x94a] = "8CA";
            this.ComboDeviceType.Items.Add("8CB");
            base.m_Tbl[0x94b] = "8CB";
            this.ComboDeviceType.Items.Add("8CC");
            base.m_Tbl[0x94c] = "8CC";
            this.ComboDeviceType.Items.Add("8CD");
            base.m_Tbl[0x94d] = "8CD";
            this.ComboDeviceType.Items.Add("8CE");
            base.m_Tbl[0x94e] = "8CE";
            this.ComboDeviceType.Items.Add("8CF");
            base.m_Tbl[0x94f] = "8CF";
            this.ComboDeviceType.Items.Add("8D0");
            base.m_Tbl[0x950] = "8D0";
            this.ComboDeviceType.Items.Add("8D1");
            base.m_Tbl[0x951] = "8D1";
            this.ComboDeviceType.Items.Add("8D2");
            base.m_Tbl[0x952] = "8D2";
            this.ComboDeviceType.Items.Add("8D3");
            base.m_Tbl[0x953] = "8D3";
            this.ComboDeviceType.Items.Add("8D4");
            base.m_Tbl[0x954] = "8D4";
            this.ComboDeviceType.Items.Add("8D5");
            base.m_Tbl[0x955] = "8D5";
            this.ComboDeviceType.Items.Add("8D6");
            base.m_Tbl[0x956] = "8D6";
            this.ComboDeviceType.Items.Add("8D7");
            base.m_Tbl[0x957] = "8D7";
            this.ComboDeviceType.Items.Add("8D8");
            base.m_Tbl[0x958] = "8D8";
            this.ComboDeviceType.Items.Add("8D9");
            base.m_Tbl[0x959] = "8D9";
            this.ComboDeviceType.Items.Add("8DA");
            base.m_Tbl[0x95a] = "8DA";
            this.ComboDeviceType.Items.Add("8DB");
            base.m_Tbl[0x95b] = "8DB";
            this.ComboDeviceType.Items.Add("8DC");
            base.m_Tbl[0x95c] = "8DC";
            this.ComboDeviceType.Items.Add("8DD");
            base.m_Tbl[0x95d] = "8DD";
            this.ComboDeviceType.Items.Add("8DE");
            base.m_Tbl[0x95e] = "8DE";
            this.ComboDeviceType.Items.Add("8DF");
            base.m_Tbl[0x95f] = "8DF";
            this.ComboDeviceType.Items.Add("8E0");
            base.m_Tbl[0x960] = "8E0";
            this.ComboDeviceType.Items.Add("8E1");
            base.m_Tbl[0x961] = "8E1";
            this.ComboDeviceType.Items.Add("8E2");
            base.m_Tbl[0x962] = "8E2";
            this.ComboDeviceType.Items.Add("8E3");
            base.m_Tbl[0x963] = "8E3";
            this.ComboDeviceType.Items.Add("8E4");
            base.m_Tbl[0x964] = "8E4";
            this.ComboDeviceType.Items.Add("8E5");
            base.m_Tbl[0x965] = "8E5";
            this.ComboDeviceType.Items.Add("8E6");
            base.m_Tbl[0x966] = "8E6";
            this.ComboDeviceType.Items.Add("8E7");
            base.m_Tbl[0x967] = "8E7";
            this.ComboDeviceType.Items.Add("8E8");
            base.m_Tbl[0x968] = "8E8";
            this.ComboDeviceType.Items.Add("8E9");
            base.m_Tbl[0x969] = "8E9";
            this.ComboDeviceType.Items.Add("8EA");
            base.m_Tbl[0x96a] = "8EA";
            this.ComboDeviceType.Items.Add("8EB");
            base.m_Tbl[0x96b] = "8EB";
            this.ComboDeviceType.Items.Add("8EC");
            base.m_Tbl[0x96c] = "8EC";
            this.ComboDeviceType.Items.Add("8ED");
            base.m_Tbl[0x96d] = "8ED";
            this.ComboDeviceType.Items.Add("8EE");
            base.m_Tbl[0x96e] = "8EE";
            this.ComboDeviceType.Items.Add("8EF");
            base.m_Tbl[0x96f] = "8EF";
            this.ComboDeviceType.Items.Add("8F0");
            base.m_Tbl[0x970] = "8F0";
            this.ComboDeviceType.Items.Add("8F1");
            base.m_Tbl[0x971] = "8F1";
            this.ComboDeviceType.Items.Add("8F2");
            base.m_Tbl[0x972] = "8F2";
            this.ComboDeviceType.Items.Add("8F3");
            base.m_Tbl[0x973] = "8F3";
            this.ComboDeviceType.Items.Add("8F4");
            base.m_Tbl[0x974] = "8F4";
            this.ComboDeviceType.Items.Add("8F5");
            base.m_Tbl[0x975] = "8F5";
            this.ComboDeviceType.Items.Add("8F6");
            base.m_Tbl[0x976] = "8F6";
            this.ComboDeviceType.Items.Add("8F7");
            base.m_Tbl[0x977] = "8F7";
            this.ComboDeviceType.Items.Add("8F8");
            base.m_Tbl[0x978] = "8F8";
            this.ComboDeviceType.Items.Add("8F9");
            base.m_Tbl[0x979] = "8F9";
            this.ComboDeviceType.Items.Add("8FA");
            base.m_Tbl[0x97a] = "8FA";
            this.ComboDeviceType.Items.Add("8FB");
            base.m_Tbl[0x97b] = "8FB";
            this.ComboDeviceType.Items.Add("8FC");
            base.m_Tbl[0x97c] = "8FC";
            this.ComboDeviceType.Items.Add("8FD");
            base.m_Tbl[0x97d] = "8FD";
            this.ComboDeviceType.Items.Add("8FE");
            base.m_Tbl[0x97e] = "8FE";
            this.ComboDeviceType.Items.Add("8FF");
            base.m_Tbl[0x97f] = "8FF";
            // Entries continue in the same pairs; the order of the Items.Add calls alone sets the
            // order the combo shows, while the m_Tbl keys have no order.
            this.ComboDeviceType.Items.Add("900");
            base.m_Tbl[0x980] = "900";
            this.ComboDeviceType.Items.Add("901");
            base.m_Tbl[0x981] = "901";
            this.ComboDeviceType.Items.Add("902");
            base.m_Tbl[0x982] = "902";
            this.ComboDeviceType.Items.Add("903");
            base.m_Tbl[0x983] = "903";
            this.ComboDeviceType.Items.Add("904");
            base.m_Tbl[0x984] = "904";
            this.ComboDeviceType.Items.Add("905");
            base.m_Tbl[0x985] = "905";
            this.ComboDeviceType.Items.Add("906");
            base.m_Tbl[0x986] = "906";
            this.ComboDeviceType.Items.Add("907");
            base.m_Tbl[0x987] = "907";
            this.ComboDeviceType.Items.Add("908");
            base.m_Tbl[0x988] = "908";
            this.ComboDeviceType.Items.Add("909");
            base.m_Tbl[0x989] = "909";
            this.ComboDeviceType.Items.Add("90A");
            base.m_Tbl[0x98a] = "90A";
            this.ComboDeviceType.Items.Add("90B");
            base.m_Tbl[0x98b] = "90B";
            this.ComboDeviceType.Items.Add("90C");
            base.m_Tbl[0x98c] = "90C";
            this.ComboDeviceType.Items.Add("90D");
            base.m_Tbl[0x98d] = "90D";
            this.ComboDeviceType.Items.Add("90E");
            base.m_Tbl[0x98e] = "90E";
            this.ComboDeviceType.Items.Add("90F");
            base.m_Tbl[0x98f] = "90F";
            this.ComboDeviceType.Items.Add("910");
            base.m_Tbl[0x990] = "910";
            this.ComboDeviceType.Items.Add("911");
            base.m_Tbl[0x991] = "911";
            this.ComboDeviceType.Items.Add("912");
            base.m_Tbl[0x992] = "912";
            this.ComboDeviceType.Items.Add("913");
            base.m_Tbl[0x993] = "913";
            this.ComboDeviceType.Items.Add("914");
            base.m_Tbl[0x994] = "914";
            this.ComboDeviceType.Items.Add("915");
            base.m_Tbl[0x995] = "915";
            this.ComboDeviceType.Items.Add("916");
            base.m_Tbl[0x996] = "916";
            this.ComboDeviceType.Items.Add("917");
            base.m_Tbl[0x997] = "917";
            this.ComboDeviceType.Items.Add("918");
            base.m_Tbl[0x998] = "918";
            this.ComboDeviceType.Items.Add("919");
            base.m_Tbl[0x999] = "919";
            this.ComboDeviceType.Items.Add("91A");
            base.m_Tbl[0x99a] = "91A";
            this.ComboDeviceType.Items.Add("91B");
            base.m_Tbl[0x99b] = "91B";
            this.ComboDeviceType.Items.Add("91C");
            base.m_Tbl[0x99c] = "91C";
            this.ComboDeviceType.Items.Add("91D");
            base.m_Tbl[0x99d] = "91D";
            this.ComboDeviceType.Items.Add("91E");
            base.m_Tbl[0x99e] = "91E";
            this.ComboDeviceType.Items.Add("91F");
            base.m_Tbl[0x99f] = "91F";
            this.ComboDeviceType.Items.Add("920");
            base.m_Tbl[0x9a0] = "920";
            this.ComboDeviceType.Items.Add("921");
            base.m_Tbl[0x9a1] = "921";
            this.ComboDeviceType.Items.Add("922");
            base.m_Tbl[0x9a2] = "922";
            this.ComboDeviceType.Items.Add("923");
            base.m_Tbl[0x9a3] = "923";
            this.ComboDeviceType.Items.Add("924");
            base.m_Tbl[0x9a4] = "924";
            this.ComboDeviceType.Items.Add("925");
            base.m_Tbl[0x9a5] = "925";
            this.ComboDeviceType.Items.Add("926");
            base.m_Tbl[0x9a6] = "926";
            this.ComboDeviceType.Items.Add("927");
            base.m_Tbl[0x9a7] = "927";
            this.ComboDeviceType.Items.Add("928");
            base.m_Tbl[0x9a8] = "928";
            this.ComboDeviceType.Items.Add("929");
            base.m_Tbl[0x9a9] = "929";
            this.ComboDeviceType.Items.Add("92A");
            base.m_Tbl[0x9aa] = "92A";
            this.ComboDeviceType.Items.Add("92B");
            base.m_Tbl[0x9ab] = "92B";
            this.ComboDeviceType.Items.Add("92C");
            base.m_Tbl[0x9ac] = "92C";
            this.ComboDeviceType.Items.Add("92D");
            base.m_Tbl[0x9ad] = "92D";
            this.ComboDeviceType.Items.Add("92E");
            base.m_Tbl[0x9ae] = "92E";
            this.ComboDeviceType.Items.Add("92F");
            base.m_Tbl[0x9af] = "92F";
            this.ComboDeviceType.Items.Add("930");
            base.m_Tbl[0x9b0] = "930";
            this.ComboDeviceType.Items.Add("931");
            base.m_Tbl[0x9b1] = "931";
            this.ComboDeviceType.Items.Add("932");
            base.m_Tbl[0x9b2] = "932";
            this.ComboDeviceType.Items.Add("933");
            base.m_Tbl[0x9b3] = "933";
            this.ComboDeviceType.Items.Add("934");
            base.m_Tbl[0x9b4] = "934";
            this.ComboDeviceType.Items.Add("935");
            base.m_Tbl[0x9b5] = "935";
            this.ComboDeviceType.Items.Add("936");
            base.m_Tbl[0x9b6] = "936";
            this.ComboDeviceType.Items.Add("937");
            base.m_Tbl[0x9b7] = "937";
            this.ComboDeviceType.Items.Add("938");
            base.m_Tbl[0x9b8] = "938";
            this.ComboDeviceType.Items.Add("939");
            base.m_Tbl[0x9b9] = "939";
            this.ComboDeviceType.Items.Add("93A");
            base.m_Tbl[0x9ba] = "93A";
            this.ComboDeviceType.Items.Add("93B");
            base.m_Tbl[0x9bb] = "93B";
            this.ComboDeviceType.Items.Add("93C");
            base.m_Tbl[0x9bc] = "93C";
            this.ComboDeviceType.Items.Add("93D");
            base.m_Tbl[0x9bd] = "93D";
            this.ComboDeviceType.Items.Add("93E");
            base.m_Tbl[0x9be] = "93E";
            this.ComboDeviceType.Items.Add("93F");
            base.m_Tbl[0x9bf] = "93F";
            this.ComboDeviceType.Items.Add("940");
            base.m_Tbl[0x9c0] = "940";
            this.ComboDeviceType.Items.Add("941");
            base.m_Tbl[0x9c1] = "941";
            this.ComboDeviceType.Items.Add("942");
            base.m_Tbl[0x9c2] = "942";
            this.ComboDeviceType.Items.Add("943");
            base.m_Tbl[0x9c3] = "943";
            this.ComboDeviceType.Items.Add("944");
            base.m_Tbl[0x9c4] = "944";
            this.ComboDeviceType.Items.Add("945");
            base.m_Tbl[0x9c5] = "945";
            this.ComboDeviceType.Items.Add("946");
            base.m_Tbl[0x9c6] = "946";
            this.ComboDeviceType.Items.Add("947");
            base.m_Tbl[0x9c7] = "947";
            this.ComboDeviceType.Items.Add("948");
            base.m_Tbl[0x9c8] = "948";
            this.ComboDeviceType.Items.Add("949");
            base.m_Tbl[0x9c9] = "949";
            this.ComboDeviceType.Items.Add("94A");
            base.m_Tbl[0x9ca] = "94A";
            this.ComboDeviceType.Items.Add("94B");
            base.m_Tbl[0x9cb] = "94B";
            this.ComboDeviceType.Items.Add("94C");
            base.m_Tbl[0x9cc] = "94C";
            this.ComboDeviceType.Items.Add("94D");
            base.m_Tbl[0x9cd] = "94D";
            this.ComboDeviceType.Items.Add("94E");
            base.m_Tbl[0x9ce] = "94E";
            this.ComboDeviceType.Items.Add("94F");
            base.m_Tbl[0x9cf] = "94F";

            // To drop a type, both its Items.Add line and its m_Tbl line must go, or a stored item
            // of that type could set a combo text that the save path then rejects for having no
            // selected item.
            this.ComboDeviceType.Items.Add("950");
            base.m_Tbl[0x9d0] = "950";
            this.ComboDeviceType.Items.Add("951");
            base.m_Tbl[0x9d1] = "951";
            this.ComboDeviceType.Items.Add("952");
            base.m_Tbl[0x9d2] = "952";
            this.ComboDeviceType.Items.Add("953");
            base.m_Tbl[0x9d3] = "953";
            this.ComboDeviceType.Items.Add("954");
            base.m_Tbl[0x9d4] = "954";
            this.ComboDeviceType.Items.Add("955");
            base.m_Tbl[0x9d5] = "955";
            this.ComboDeviceType.Items.Add("956");
            base.m_Tbl[0x9d6] = "956";
            this.ComboDeviceType.Items.Add("957");
            base.m_Tbl[0x9d7] = "957";
            this.ComboDeviceType.Items.Add("958");
            base.m_Tbl[0x9d8] = "958";
            this.ComboDeviceType.Items.Add("959");
            base.m_Tbl[0x9d9] = "959";
            this.ComboDeviceType.Items.Add("95A");
            base.m_Tbl[0x9da] = "95A";
            this.ComboDeviceType.Items.Add("95B");
            base.m_Tbl[0x9db] = "95B";
            this.ComboDeviceType.Items.Add("95C");
            base.m_Tbl[0x9dc] = "95C";
            this.ComboDeviceType.Items.Add("95D");
            base.m_Tbl[0x9dd] = "95D";
            this.ComboDeviceType.Items.Add("95E");
            base.m_Tbl[0x9de] = "95E";
            this.ComboDeviceType.Items.Add("95F");
            base.m_Tbl[0x9df] = "95F";
            this.ComboDeviceType.Items.Add("960");
            base.m_Tbl[0x9e0] = "960";
            this.ComboDeviceType.Items.Add("961");
            base.m_Tbl[0x9e1] = "961";
            this.ComboDeviceType.Items.Add("962");
            base.m_Tbl[0x9e2] = "962";
            this.ComboDeviceType.Items.Add("963");
            base.m_Tbl[0x9e3] = "963";
            this.ComboDeviceType.Items.Add("964");
            base.m_Tbl[0x9e4] = "964";
            this.ComboDeviceType.Items.Add("965");
            base.m_Tbl[0x9e5] = "965";
            this.ComboDeviceType.Items.Add("966");
            base.m_Tbl[0x9e6] = "966";
            this.ComboDeviceType.Items.Add("967");
            base.m_Tbl[0x9e7] = "967";
            this.ComboDeviceType.Items.Add("968");
            base.m_Tbl[0x9e8] = "968";
            this.ComboDeviceType.Items.Add("969");
            base.m_Tbl[0x9e9] = "969";
            this.ComboDeviceType.Items.Add("96A");
            base.m_Tbl[0x9ea] = "96A";
            this.ComboDeviceType.Items.Add("96B");
            base.m_Tbl[0x9eb] = "96B";
            this.ComboDeviceType.Items.Add("96C");
            base.m_Tbl[0x9ec] = "96C";
            this.ComboDeviceType.Items.Add("96D");
            base.m_Tbl[0x9ed] = "96D";
            this.ComboDeviceType.Items.Add("96E");
            base.m_Tbl[0x9ee] = "96E";
            this.ComboDeviceType.Items.Add("96F");
            base.m_Tbl[0x9ef] = "96F";
            this.ComboDeviceType.Items.Add("970");
            base.m_Tbl[0x9f0] = "970";
            this.ComboDeviceType.Items.Add("971");
            base.m_Tbl[0x9f1] = "971";
            this.ComboDeviceType.Items.Add("972");
            base.m_Tbl[0x9f2] = "972";
            this.ComboDeviceType.Items.Add("973");
            base.m_Tbl[0x9f3] = "973";
            this.ComboDeviceType.Items.Add("974");
            base.m_Tbl[0x9f4] = "974";
            this.ComboDeviceType.Items.Add("975");
            base.m_Tbl[0x9f5] = "975";
            this.ComboDeviceType.Items.Add("976");
            base.m_Tbl[0x9f6] = "976";
            this.ComboDeviceType.Items.Add("977");
            base.m_Tbl[0x9f7] = "977";
            this.ComboDeviceType.Items.Add("978");
            base.m_Tbl[0x9f8] = "978";
            this.ComboDeviceType.Items.Add("979");
            base.m_Tbl[0x9f9] = "979";
            this.ComboDeviceType.Items.Add("97A");
            base.m_Tbl[0x9fa] = "97A";
            this.ComboDeviceType.Items.Add("97B");
            base.m_Tbl[0x9fb] = "97B";
            this.ComboDeviceType.Items.Add("97C");
            base.m_Tbl[0x9fc] = "97C";
            this.ComboDeviceType.Items.Add("97D");
            base.m_Tbl[0x9fd] = "97D";
            this.ComboDeviceType.Items.Add("97E");
            base.m_Tbl[0x9fe] = "97E";
            this.ComboDeviceType.Items.Add("97F");
            base.m_Tbl[0x9ff] = "97F";
            this.ComboDeviceType.Items.Add("980");
            base.m_Tbl[0xa00] = "980";
            this.ComboDeviceType.Items.Add("981");
            base.m_Tbl[0xa01] = "981";
            this.ComboDeviceType.Items.Add("982");
            base.m_Tbl[0xa02] = "982";
            this.ComboDeviceType.Items.Add("983");
            base.m_Tbl[0xa03] = "983";
            this.ComboDeviceType.Items.Add("984");
            base.m_Tbl[0xa04] = "984";
            this.ComboDeviceType.Items.Add("985");
            base.m_Tbl[0xa05] = "985";
            this.ComboDeviceType.Items.Add("986");
            base.m_Tbl[0xa06] = "986";
            this.ComboDeviceType.Items.Add("987");
            base.m_Tbl[0xa07] = "987";
            this.ComboDeviceType.Items.Add("988");
            base.m_Tbl[0xa08] = "988";
            this.ComboDeviceType.Items.Add("989");
            base.m_Tbl[0xa09] = "989";
            this.ComboDeviceType.Items.Add("98A");
            base.m_Tbl[0xa0a] = "98A";
            this.ComboDeviceType.Items.Add("98B");
            base.m_Tbl[0xa0b] = "98B";
            this.ComboDeviceType.Items.Add("98C");
            base.m_Tbl[0xa0c] = "98C";
            this.ComboDeviceType.Items.Add("98D");
            base.m_Tbl[0xa0d] = "98D";
            this.ComboDeviceType.Items.Add("98E");
            base.m_Tbl[0xa0e] = "98E";
            this.ComboDeviceType.Items.Add("98F");
            base.m_Tbl[0xa0f] = "98F";
            this.ComboDeviceType.Items.Add("990");
            base.m_Tbl[0xa10] = "990";
            this.ComboDeviceType.Items.Add("991");
            base.m_Tbl[0xa11] = "991";
            this.ComboDeviceType.Items.Add("992");
            base.m_Tbl[0xa12] = "992";
            this.ComboDeviceType.Items.Add("993");
            base.m_Tbl[0xa13] = "993";
            this.ComboDeviceType.Items.Add("994");
            base.m_Tbl[0xa14] = "994";
            this.ComboDeviceType.Items.Add("995");
            base.m_Tbl[0xa15] = "995";
            this.ComboDeviceType.Items.Add("996");
            base.m_Tbl[0xa16] = "996";
            this.ComboDeviceType.Items.Add("997");
            base.m_Tbl[0xa17] = "997";
            this.ComboDeviceType.Items.Add("998");
            base.m_Tbl[0xa18] = "998";
            this.ComboDeviceType.Items.Add("999");
            base.m_Tbl[0xa19] = "999";
            this.ComboDeviceType.Items.Add("99A");
            base.m_Tbl[0xa1a] = "99A";
            this.ComboDeviceType.Items.Add("99B");
            base.m_Tbl[0xa1b] = "99B";
            this.ComboDeviceType.Items.Add("99C");
            base.m_Tbl[0xa1c] = "99C";
            this.ComboDeviceType.Items.Add("99D");
            base.m_Tbl[0xa1d] = "99D";
            this.ComboDeviceType.Items.Add("99E");
            base.m_Tbl[0xa1e] = "99E";
            this.ComboDeviceType.Items.Add("99F");
            base.m_Tbl[0xa1f] = "99F";
            this.ComboDeviceType.Items.Add("9A0");
            base.m_Tbl[0xa20] = "9A0";
            this.ComboDeviceType.Items.Add("9A1");
            base.m_Tbl[0xa21] = "9A1";
            this.ComboDeviceType.Items.Add("9A2");
            base.m_Tbl[0xa22] = "9A2";
            this.ComboDeviceType.Items.Add("9A3");
            base.m_Tbl[0xa23] = "9A3";
            this.ComboDeviceType.Items.Add("9A4");
            base.m_Tbl[0xa24] = "9A4";
            this.ComboDeviceType.Items.Add("9A5");
            base.m_Tbl[0xa25] = "9A5";
            this.ComboDeviceType.Items.Add("9A6");
            base.m_Tbl[0xa26] = "9A6";
            this.ComboDeviceType.Items.Add("9A7");
            base.m_Tbl[0xa27] = "9A7";
            this.ComboDeviceType.Items.Add("9A8");
            base.m_Tbl[0xa28] = "9A8";
            this.ComboDeviceType.Items.Add("9A9");
            base.m_Tbl[0xa29] = "9A9";
            this.ComboDeviceType.Items.Add("9AA");
            base.m_Tbl[0xa2a] = "9AA";
            this.ComboDeviceType.Items.Add("9AB");
            base.m_Tbl[0xa2b] = "9AB";
            this.ComboDeviceType.Items.Add("9AC");
            base.m_Tbl[0xa2c] = "9AC";
            this.ComboDeviceType.Items.Add("9AD");
            base.m_Tbl[0xa2d] = "9AD";
            this.ComboDeviceType.Items.Add("9AE");
            base.m_Tbl[0xa2e] = "9AE";
            this.ComboDeviceType.Items.Add("9AF");
            base.m_Tbl[0xa2f] = "9AF";
            this.ComboDeviceType.Items.Add("9B0");
            base.m_Tbl[0xa30] = "9B0";
            this.ComboDeviceType.Items.Add("9B1");
            base.m_Tbl[0xa31] = "9B1";
            this.ComboDeviceType.Items.Add("9B2");
            base.m_Tbl[0xa32] = "9B2";
            this.ComboDeviceType.Items.Add("9B3");
            base.m_Tbl[0xa33] = "9B3";
            this.ComboDeviceType.Items.Add("9B4");
            base.m_Tbl[0xa34] = "9B4";
            this.ComboDeviceType.Items.Add("9B5");
            base.m_Tbl[0xa35] = "9B5";
            this.ComboDeviceType.Items.Add("9B6");
            base.m_Tbl[0xa36] = "9B6";
            this.ComboDeviceType.Items.Add("9B7");
            base.m_Tbl[0xa37] = "9B7";
            this.ComboDeviceType.Items.Add("9B8");
            base.m_Tbl[0xa38] = "9B8";
            this.ComboDeviceType.Items.Add("9B9");
            base.m_Tbl[0xa39] = "9B9";
            this.ComboDeviceType.Items.Add("9BA");
            base.m_Tbl[0xa3a] = "9BA";
            this.ComboDeviceType.Items.Add("9BB");
            base.m_Tbl[0xa3b] = "9BB";
            this.ComboDeviceType.Items.Add("9BC");
            base.m_Tbl[0xa3c] = "9BC";
            this.ComboDeviceType.Items.Add("9BD");
            base.m_Tbl[0xa3d] = "9BD";
            this.ComboDeviceType.Items.Add("9BE");
            base.m_Tbl[0xa3e] = "9BE";
            this.ComboDeviceType.Items.Add("9BF");
            base.m_Tbl[0xa3f] = "9BF";
            this.ComboDeviceType.Items.Add("9C0");
            base.m_Tbl[0xa40] = "9C0";
            this.ComboDeviceType.Items.Add("9C1");
            base.m_Tbl[0xa41] = "9C1";
            this.ComboDeviceType.Items.Add("9C2");
            base.m_Tbl[0xa42] = "9C2";
            this.ComboDeviceType.Items.Add("9C3");
            base.m_Tbl[0xa43] = "9C3";
            this.ComboDeviceType.Items.Add("9C4");
            base.m_Tbl[0xa44] = "9C4";
            this.ComboDeviceType.Items.Add("9C5");
            base.m_Tbl[0xa45] = "9C5";
            this.ComboDeviceType.Items.Add("9C6");
            base.m_Tbl[0xa46] = "9C6";
            this.ComboDeviceType.Items.Add("9C7");
            base.m_Tbl[0xa47] = "9C7";
            this.ComboDeviceType.Items.Add("9C8");
            base.m_Tbl[0xa48] = "9C8";
            this.ComboDeviceType.Items.Add("9C9");
            base.m_Tbl[0xa49] = "9C9";
            this.ComboDeviceType.Items.Add("9CA");
            base.m_Tbl[0xa4a] = "9CA";
            this.ComboDeviceType.Items.Add("9CB");
            base.m_Tbl[0xa4b] = "9CB";
            this.ComboDeviceType.Items.Add("9CC");
            base.m_Tbl[0xa4c] = "9CC";
            this.ComboDeviceType.Items.Add("9CD");
            base.m_Tbl[0xa4d] = "9CD";
            this.ComboDeviceType.Items.Add("9CE");
            base.m_Tbl[0xa4e] = "9CE";
            this.ComboDeviceType.Items.Add("9CF");
            base.m_Tbl[0xa4f] = "9CF";
            this.ComboDeviceType.Items.Add("9D0");
            base.m_Tbl[0xa50] = "9D0";
            this.ComboDeviceType.Items.Add("9D1");
            base.m_Tbl[0xa51] = "9D1";
            this.ComboDeviceType.Items.Add("9D2");
            base.m_Tbl[0xa52] = "9D2";
            this.ComboDeviceType.Items.Add("9D3");
            base.m_Tbl[0xa53] = "9D3";
            this.ComboDeviceType.Items.Add("9D4");
            base.m_Tbl[0xa54] = "9D4";
            this.ComboDeviceType.Items.Add("9D5");
            base.m_Tbl[0xa55] = "9D5";
            this.ComboDeviceType.Items.Add("9D6");
            base.m_Tbl[0xa56] = "9D6";
            this.ComboDeviceType.Items.Add("9D7");
            base.m_Tbl[0xa57] = "9D7";
            this.ComboDeviceType.Items.Add("9D8");
            base.m_Tbl[0xa58] = "9D8";
            this.ComboDeviceType.Items.Add("9D9");
            base.m_Tbl[0xa59] = "9D9";
            this.ComboDeviceType.Items.Add("9DA");
            base.m_Tbl[0xa5a] = "9DA";
            this.ComboDeviceType.Items.Add("9DB");
            base.m_Tbl[0xa5b] = "9DB";
            this.ComboDeviceType.Items.Add("9DC");
            base.m_Tbl[0xa5c] = "9DC";
            this.ComboDeviceType.Items.Add("9DD");
            base.m_Tbl[0xa5d] = "9DD";
            this.ComboDeviceType.Items.Add("9DE");
            base.m_Tbl[0xa5e] = "9DE";
            this.ComboDeviceType.Items.Add("9DF");
            base.m_Tbl[0xa5f] = "9DF";
            this.ComboDeviceType.Items.Add("9E0");
            base.m_Tbl[0xa60] = "9E0";
            this.ComboDeviceType.Items.Add("9E1");
            base.m_Tbl[0xa61] = "9E1";
            this.ComboDeviceType.Items.Add("9E2");
            base.m_Tbl[0xa62] = "9E2";
            this.ComboDeviceType.Items.Add("9E3");
            base.m_Tbl[0xa63] = "9E3";
            this.ComboDeviceType.Items.Add("9E4");
            base.m_Tbl[0xa64] = "9E4";
            this.ComboDeviceType.Items.Add("9E5");
            base.m_Tbl[0xa65] = "9E5";
            this.ComboDeviceType.Items.Add("9E6");
            base.m_Tbl[0xa66] = "9E6";
            this.ComboDeviceType.Items.Add("9E7");
            base.m_Tbl[0xa67] = "9E7";
            this.ComboDeviceType.Items.Add("9E8");
            base.m_Tbl[0xa68] = "9E8";
            this.ComboDeviceType.Items.Add("9E9");
            base.m_Tbl[0xa69] = "9E9";
            this.ComboDeviceType.Items.Add("9EA");
            base.m_Tbl[0xa6a] = "9EA";
            this.ComboDeviceType.Items.Add("9EB");
            base.m_Tbl[0xa6b] = "9EB";
            this.ComboDeviceType.Items.Add("9EC");
            base.m_Tbl[0xa6c] = "9EC";
            this.ComboDeviceType.Items.Add("9ED");
            base.m_Tbl[0xa6d] = "9ED";
            this.ComboDeviceType.Items.Add("9EE");
            base.m_Tbl[0xa6e] = "9EE";
            this.ComboDeviceType.Items.Add("9EF");
            base.m_Tbl[0xa6f] = "9EF";
            this.ComboDeviceType.Items.Add("9F0");
            base.m_Tbl[0xa70] = "9F0";
            this.ComboDeviceType.Items.Add("9F1");
            base.m_Tbl[0xa71] = "9F1";
            this.ComboDeviceType.Items.Add("9F2");
            base.m_Tbl[0xa72] = "9F2";
            this.ComboDeviceType.Items.Add("9F3");
            base.m_Tbl[0xa73] = "9F3";
            this.ComboDeviceType.Items.Add("9F4");
            base.m_Tbl[0xa74] = "9F4";
            this.ComboDeviceType.Items.Add("9F5");
            base.m_Tbl[0xa75] = "9F5";
            this.ComboDeviceType.Items.Add("9F6");
            base.m_Tbl[0xa76] = "9F6";
            this.ComboDeviceType.Items.Add("9F7");
            base.m_Tbl[0xa77] = "9F7";
            this.ComboDeviceType.Items.Add("9F8");
            base.m_Tbl[0xa78] = "9F8";
            this.ComboDeviceType.Items.Add("9F9");
            base.m_Tbl[0xa79] = "9F9";
            this.ComboDeviceType.Items.Add("9FA");
            base.m_Tbl[0xa7a] = "9FA";
            this.ComboDeviceType.Items.Add("9FB");
            base.m_Tbl[0xa7b] = "9FB";
            this.ComboDeviceType.Items.Add("9FC");
            base.m_Tbl[0xa7c] = "9FC";
            this.ComboDeviceType.Items.Add("9FD");
            base.m_Tbl[0xa7d] = "9FD";
            this.ComboDeviceType.Items.Add("9FE");
            base.m_Tbl[0xa7e] = "9FE";
            this.ComboDeviceType.Items.Add("9FF");
            base.m_Tbl[0xa7f] = "9FF";
            // The "C00" to "C63" names, like the earlier short names such as "021", appear in the
            // change handler's switch and enable the button when a definition file is available.
            this.ComboDeviceType.Items.Add("C00");
            base.m_Tbl[0xc80] = "C00";
            this.ComboDeviceType.Items.Add("C01");
            base.m_Tbl[0xc81] = "C01";
            this.ComboDeviceType.Items.Add("C02");
            base.m_Tbl[0xc82] = "C02";
            this.ComboDeviceType.Items.Add("C03");
            base.m_Tbl[0xc83] = "C03";
            this.ComboDeviceType.Items.Add("C04");
            base.m_Tbl[0xc84] = "C04";
            this.ComboDeviceType.Items.Add("C05");
            base.m_Tbl[0xc85] = "C05";
            this.ComboDeviceType.Items.Add("C06");
            base.m_Tbl[0xc86] = "C06";
            this.ComboDeviceType.Items.Add("C07");
            base.m_Tbl[0xc87] = "C07";
            this.ComboDeviceType.Items.Add("C08");
            base.m_Tbl[0xc88] = "C08";
            this.ComboDeviceType.Items.Add("C09");
            base.m_Tbl[0xc89] = "C09";
            this.ComboDeviceType.Items.Add("C0A");
            base.m_Tbl[0xc8a] = "C0A";
            this.ComboDeviceType.Items.Add("C0B");
            base.m_Tbl[0xc8b] = "C0B";
            this.ComboDeviceType.Items.Add("C0C");
            base.m_Tbl[0xc8c] = "C0C";
            this.ComboDeviceType.Items.Add("C0D");
            base.m_Tbl[0xc8d] = "C0D";
            this.ComboDeviceType.Items.Add("C0E");
            base.m_Tbl[0xc8e] = "C0E";
            this.ComboDeviceType.Items.Add("C0F");
            base.m_Tbl[0xc8f] = "C0F";
            this.ComboDeviceType.Items.Add("C10");
            base.m_Tbl[0xc90] = "C10";
            this.ComboDeviceType.Items.Add("C11");
            base.m_Tbl[0xc91] = "C11";
            this.ComboDeviceType.Items.Add("C12");
            base.m_Tbl[0xc92] = "C12";
            this.ComboDeviceType.Items.Add("C13");
            base.m_Tbl[0xc93] = "C13";
            this.ComboDeviceType.Items.Add("C14");
            base.m_Tbl[0xc94] = "C14";
            this.ComboDeviceType.Items.Add("C15");
            base.m_Tbl[0xc95] = "C15";
            this.ComboDeviceType.Items.Add("C16");
            base.m_Tbl[0xc96] = "C16";
            this.ComboDeviceType.Items.Add("C17");
            base.m_Tbl[0xc97] = "C17";
            this.ComboDeviceType.Items.Add("C18");
            base.m_Tbl[0xc98] = "C18";
            this.ComboDeviceType.Items.Add("C19");
            base.m_Tbl[0xc99] = "C19";
            this.ComboDeviceType.Items.Add("C1A");
            base.m_Tbl[0xc9a] = "C1A";
            this.ComboDeviceType.Items.Add("C1B");
            base.m_Tbl[0xc9b] = "C1B";
            this.ComboDeviceType.Items.Add("C1C");
            base.m_Tbl[0xc9c] = "C1C";
            this.ComboDeviceType.Items.Add("C1D");
            base.m_Tbl[0xc9d] = "C1D";
            this.ComboDeviceType.Items.Add("C1E");
            base.m_Tbl[0xc9e] = "C1E";
            this.ComboDeviceType.Items.Add("C1F");
            base.m_Tbl[0xc9f] = "C1F";
            this.ComboDeviceType.Items.Add("C20");
            base.m_Tbl[0xca0] = "C20";
            this.ComboDeviceType.Items.Add("C21");
            base.m_Tbl[0xca1] = "C21";
            this.ComboDeviceType.Items.Add("C22");
            base.m_Tbl[0xca2] = "C22";
            this.ComboDeviceType.Items.Add("C23");
            base.m_Tbl[0xca3] = "C23";
            this.ComboDeviceType.Items.Add("C24");
            base.m_Tbl[0xca4] = "C24";
            this.ComboDeviceType.Items.Add("C25");
            base.m_Tbl[0xca5] = "C25";
            this.ComboDeviceType.Items.Add("C26");
            base.m_Tbl[0xca6] = "C26";
            this.ComboDeviceType.Items.Add("C27");
            base.m_Tbl[0xca7] = "C27";
            this.ComboDeviceType.Items.Add("C28");
            base.m_Tbl[0xca8] = "C28";
            this.ComboDeviceType.Items.Add("C29");
            base.m_Tbl[0xca9] = "C29";
            this.ComboDeviceType.Items.Add("C2A");
            base.m_Tbl[0xcaa] = "C2A";
            this.ComboDeviceType.Items.Add("C2B");
            base.m_Tbl[0xcab] = "C2B";
            this.ComboDeviceType.Items.Add("C2C");
            base.m_Tbl[0xcac] = "C2C";
            this.ComboDeviceType.Items.Add("C2D");
            base.m_Tbl[0xcad] = "C2D";
            this.ComboDeviceType.Items.Add("C2E");
            base.m_Tbl[0xcae] = "C2E";
            this.ComboDeviceType.Items.Add("C2F");
            base.m_Tbl[0xcaf] = "C2F";

            this.ComboDeviceType.Items.Add("C30");
            base.m_Tbl[0xcb0] = "C30";
            this.ComboDeviceType.Items.Add("C31");
            base.m_Tbl[0xcb1] = "C31";
            this.ComboDeviceType.Items.Add("C32");
            base.m_Tbl[0xcb2] = "C32";
            this.ComboDeviceType.Items.Add("C33");
            base.m_Tbl[0xcb3] = "C33";
            this.ComboDeviceType.Items.Add("C34");
            base.m_Tbl[0xcb4] = "C34";
            this.ComboDeviceType.Items.Add("C35");
            base.m_Tbl[0xcb5] = "C35";
            this.ComboDeviceType.Items.Add("C36");
            base.m_Tbl[0xcb6] = "C36";
            this.ComboDeviceType.Items.Add("C37");
            base.m_Tbl[0xcb7] = "C37";
            this.ComboDeviceType.Items.Add("C38");
            base.m_Tbl[0xcb8] = "C38";
            this.ComboDeviceType.Items.Add("C39");
            base.m_Tbl[0xcb9] = "C39";
            this.ComboDeviceType.Items.Add("C3A");
            base.m_Tbl[0xcba] = "C3A";
            this.ComboDeviceType.Items.Add("C3B");
            base.m_Tbl[0xcbb] = "C3B";
            this.ComboDeviceType.Items.Add("C3C");
            base.m_Tbl[0xcbc] = "C3C";
            this.ComboDeviceType.Items.Add("C3D");
            base.m_Tbl[0xcbd] = "C3D";
            this.ComboDeviceType.Items.Add("C3E");
            base.m_Tbl[0xcbe] = "C3E";
            this.ComboDeviceType.Items.Add("C3F");
            base.m_Tbl[0xcbf] = "C3F";
            this.ComboDeviceType.Items.Add("C40");
            base.m_Tbl[0xcc0] = "C40";
            this.ComboDeviceType.Items.Add("C41");
            base.m_Tbl[0xcc1] = "C41";
            this.ComboDeviceType.Items.Add("C42");
            base.m_Tbl[0xcc2] = "C42";
            this.ComboDeviceType.Items.Add("C43");
            base.m_Tbl[0xcc3] = "C43";
            this.ComboDeviceType.Items.Add("C44");
            base.m_Tbl[0xcc4] = "C44";
            this.ComboDeviceType.Items.Add("C45");
            base.m_Tbl[0xcc5] = "C45";
            this.ComboDeviceType.Items.Add("C46");
            base.m_Tbl[0xcc6] = "C46";
            this.ComboDeviceType.Items.Add("C47");
            base.m_Tbl[0xcc7] = "C47";
            this.ComboDeviceType.Items.Add("C48");
            base.m_Tbl[0xcc8] = "C48";
            this.ComboDeviceType.Items.Add("C49");
            base.m_Tbl[0xcc9] = "C49";
            this.ComboDeviceType.Items.Add("C4A");
            base.m_Tbl[0xcca] = "C4A";
            this.ComboDeviceType.Items.Add("C4B");
            base.m_Tbl[0xccb] = "C4B";
            this.ComboDeviceType.Items.Add("C4C");
            base.m_Tbl[0xccc] = "C4C";
            this.ComboDeviceType.Items.Add("C4D");
            base.m_Tbl[0xccd] = "C4D";
            this.ComboDeviceType.Items.Add("C4E");
            base.m_Tbl[0xcce] = "C4E";
            this.ComboDeviceType.Items.Add("C4F");
            base.m_Tbl[0xccf] = "C4F";
            this.ComboDeviceType.Items.Add("C50");
            base.m_Tbl[0xcd0] = "C50";
            this.ComboDeviceType.Items.Add("C51");
            base.m_Tbl[0xcd1] = "C51";
            this.ComboDeviceType.Items.Add("C52");
            base.m_Tbl[0xcd2] = "C52";
            this.ComboDeviceType.Items.Add("C53");
            base.m_Tbl[0xcd3] = "C53";
            this.ComboDeviceType.Items.Add("C54");
            base.m_Tbl[0xcd4] = "C54";
            this.ComboDeviceType.Items.Add("C55");
            base.m_Tbl[0xcd5] = "C55";
            this.ComboDeviceType.Items.Add("C56");
            base.m_Tbl[0xcd6] = "C56";
            this.ComboDeviceType.Items.Add("C57");
            base.m_Tbl[0xcd7] = "C57";
            this.ComboDeviceType.Items.Add("C58");
            base.m_Tbl[0xcd8] = "C58";
            this.ComboDeviceType.Items.Add("C59");
            base.m_Tbl[0xcd9] = "C59";
            this.ComboDeviceType.Items.Add("C5A");
            base.m_Tbl[0xcda] = "C5A";
            this.ComboDeviceType.Items.Add("C5B");
            base.m_Tbl[0xcdb] = "C5B";
            this.ComboDeviceType.Items.Add("C5C");
            base.m_Tbl[0xcdc] = "C5C";
            this.ComboDeviceType.Items.Add("C5D");
            base.m_Tbl[0xcdd] = "C5D";
            this.ComboDeviceType.Items.Add("C5E");
            base.m_Tbl[0xcde] = "C5E";
            this.ComboDeviceType.Items.Add("C5F");
            base.m_Tbl[0xcdf] = "C5F";
            this.ComboDeviceType.Items.Add("C60");
            base.m_Tbl[0xce0] = "C60";
            this.ComboDeviceType.Items.Add("C61");
            base.m_Tbl[0xce1] = "C61";
            this.ComboDeviceType.Items.Add("C62");
            base.m_Tbl[0xce2] = "C62";
            this.ComboDeviceType.Items.Add("C63");
            base.m_Tbl[0xce3] = "C63";
            // "CF1" is the last entry and is also listed in the change handler; a name added here
            // enables the button only if it is added to that switch as well.
            this.ComboDeviceType.Items.Add("CF1");
            base.m_Tbl[0xd81] = "CF1";
        }

        /// <summary>
        /// Recomputes the button state whenever the combo selection changes: with no available
        /// definition file it is always off, on series 14 it is on only for the names listed in the
        /// switch, and on other series it is on.
        /// </summary>
        private void ComboDeviceType_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!this.m_bSDFAvailable)
            {
                this.bnReference.Enabled = false;
            }
            else if (this.usModelSeries == (int) Controller_Model.DMC50)
            {
                // The string switch matches exactly and is case-sensitive, so "c00" or a name with
                // extra spaces falls to the default and disables the button.
                switch (this.ComboDeviceType.Text)
                {
                    // "000" is the only name disabled by its own case; it is also the type stored
                    // under key 0x80.
                    case "000":
                        this.bnReference.Enabled = false;
                        return;
                    case "001":
                    case "002":
                    case "021":
                    case "022":
                    case "023":
                    case "041":
                    case "045":
                    case "061":
                    case "071":
                    case "074":
                    case "0A1":
                    case "0A2":
                    case "0A3":
                    case "0C1":
                    case "0C3":
                    case "0C4":
                    case "0C5":
                    case "0C6":
                    case "0E1":
                    case "0E2":
                    case "0E3":
                    case "0E5":
                    case "0E6":
                    case "0E7":
                    case "0E8":
                    case "0F1":
                    case "0F2":
                    case "0F3":
                    case "103":
                    case "201":
                    case "202":
                    case "203":
                    case "211":
                    case "212":
                    case "213":
                    case "214":
                    case "234":
                    case "235":
                    case "236":
                    case "241":
                    case "242":
                    case "243":
                    case "301":
                    case "C00":
                    case "C01":
                    case "C02":
                    case "C03":
                    case "C04":
                    case "C05":
                    case "C06":
                    case "C07":
                    case "C08":
                    case "C09":
                    case "C0A":
                    case "C0B":
                    case "C0C":
                    case "C0D":
                    case "C0E":
                    case "C0F":
                    case "C10":
                    case "C11":
                    case "C12":
                    case "C13":
                    case "C14":
                    case "C15":
                    case "C16":
                    case "C17":
                    case "C18":
                    case "C19":
                    case "C1A":
                    case "C1B":
                    case "C1C":
                    case "C1D":
                    case "C1E":
                    case "C1F":
                    case "C20":
                    case "C21":
                    case "C22":
                    case "C23":
                    case "C24":
                    case "C25":
                    case "C26":
                    case "C27":
                    case "C28":
                    case "C29":
                    case "C2A":
                    case "C2B":
                    case "C2C":
                    case "C2D":
                    case "C2E":
                    case "C2F":
                    case "C30":
                    case "C31":
                    case "C32":
                    case "C33":
                    case "C34":
                    case "C35":
                    case "C36":
                    case "C37":
                    case "C38":
                    case "C39":
                    case "C3A":
                    case "C3B":
                    case "C3C":
                    case "C3D":
                    case "C3E":
                    case "C3F":
                    case "C40":
                    case "C41":
                    case "C42":
                    case "C43":
                    case "C44":
                    case "C45":
                    case "C46":
                    case "C47":
                    case "C48":
                    case "C49":
                    case "C4A":
                    case "C4B":
                    case "C4C":
                    case "C4D":
                    case "C4E":
                    case "C4F":
                    case "C50":
                    case "C51":
                    case "C52":
                    case "C53":
                    case "C54":
                    case "C55":
                    case "C56":
                    case "C57":
                    case "C58":
                    case "C59":
                    case "C5A":
                    case "C5B":
                    case "C5C":
                    case "C5D":
                    case "C5E":
                    case "C5F":
                    case "C60":
                    case "C61":
                    case "C62":
                    case "C63":
                    case "CF1":
                        // Every listed name shares this one branch, so the button's state depends
                        // only on membership in the list, not on which name it is.
                        this.bnReference.Enabled = true;
                        return;
                }
                // Reached for every name not listed, which covers the whole "801" to "9FF" range
                // from SetDevice and any typed text that matches no case.
                this.bnReference.Enabled = false;
            }
            else
            {
                // On other series the hidden combo's only value is "...", so the button depends on
                // the definition file alone.
                this.bnReference.Enabled = true;
            }
        }

        /// <summary>
        /// Members take the values 0 to 27 in declaration order and are compared with
        /// usModelSeries, so reordering them changes which series each name means.
        /// </summary>
        private enum Controller_Model
        {
            /// <summary>
            /// SDC10 is 0, the lowest series number; GetNameForSDF maps it to "SDC10.sdf".
            /// </summary>
            SDC10,
            SDC15,
            SDC2021,
            SDC2526,
            SDC3031,
            SDC3536,
            SDC40A,
            SDC40B,
            SDC40G,
            DMC10,
            DCP31,
            DCP32,
            DCP551,
            DCP552,
            /// <summary>
            /// DMC50 is 14, the only series with the visible type combo, prefixed and padded
            /// addresses, two-digit bit zero text and the per-type button rule.
            /// </summary>
            DMC50,
            CMC10B,
            SDC4546,
            AUR350C,
            AUR450C,
            CMSCMF015,
            CMLCMF050,
            CMQV,
            MPC,
            MVF,
            PBC,
            RX,
            /// <summary>
            /// BC_R is 26; its definition file is named with a hyphen instead of the underscore.
            /// </summary>
            BC_R,
            /// <summary>
            /// C1M is 27, the highest value; a series number above it gets no definition file, so
            /// the reference button stays disabled.
            /// </summary>
            C1M
        }
    }
}
