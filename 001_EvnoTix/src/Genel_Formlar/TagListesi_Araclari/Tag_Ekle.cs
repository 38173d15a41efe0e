/*
 * A Windows Forms dialog that adds one or more tag rows to the XML tag list of the current HMI
 * project. The caller sets hmi_Connect and TagGroup before the form loads. Load then shows only
 * the group box for the group's data area (data block, markers/flags or Modbus TCP), fills the
 * Modbus address-type list, and calls ArrangeTypeList so the type combo offers only the types that
 * area accepts. Each change of type, address or value rebuilds the generated address text through
 * TagAdiniOlustur. The add button validates the input, rejects addresses already in PLCTagList and
 * writes rows through xmlVT, while Close_OK and FormClosing keep the dialog open until a button
 * allows it to close.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Resources;
using EvnoTix.HMI_Kontrol;
using PlcComm;

namespace EvnoTix.Genel_Formlar.TagListesi_Araclari
{
    /// <summary>
    /// The form keeps three parallel sets of controls, one per data area, and every handler first
    /// picks the set that matches TagGroup.Tag_VeriAlani_Tip. A change to one area's behaviour
    /// usually has to be mirrored in TagAdiniOlustur, cbVeriTipi_SelectedIndexChanged and
    /// btnTag_Ekle_Click.
    /// </summary>
    public class Tag_Ekle : Form
    {
        #region Class Veriables

        /// <summary>
        /// Set only by the exit button and at the end of the add handler; FormClosing cancels every
        /// close while it is false, so a validation failure that returns early keeps the dialog
        /// open.
        /// </summary>
        private bool                    Close_OK = false;
        /// <summary>
        /// Becomes true in Shown, which runs after Load. Until then, value-change events raised
        /// while Load fills and limits the numeric boxes do not rebuild the address text.
        /// </summary>
        private bool                    Prepared = false;
        /// <summary>
        /// Its file path is assigned in Load from the project's design folder and tag list file
        /// name, so rows can only be written after Load has run.
        /// </summary>
        private XML_VeriTabani    xmlVT    = new XML_VeriTabani();

        /// <summary>
        /// Must be set by the caller before the form loads; Load, the type list and the add handler
        /// all dereference it without a null check.
        /// </summary>
        public HMI_Connect              hmi_Connect;
        /// <summary>
        /// The data group the new tags belong to. Its area type picks the visible controls, and its
        /// vgID is stored in every written row.
        /// </summary>
        public VeriGrubu                TagGroup;
        /// <summary>
        /// Maps each displayed type name back to its Veri_Tipi value. It is rebuilt by
        /// ArrangeTypeList and holds every enum value, including the ones filtered out of the
        /// combo.
        /// </summary>
        Hashtable                       Veri_Tipleri;
        private GroupBox                groupBox1;
        private ComboBox                cbVeriTipi;
        private GroupBox                groupBox2;
        private Button                  btnEkle;
        private Button                  btnCikis;
        private GroupBox                gbxDB;
        private GroupBox                gbxFM;
        private TextBox                 txtDB_Okundu;
        private Label                   lblDB_Okundu;
        private Label                   lblDB_Bit;
        private Label                   lblDB_MB_Baslangic;
        private NumericUpDown           numDB_Bit;
        private NumericUpDown           numDB_Deger;
        private NumericUpDown           numDB_Baslangic;
        private TextBox                 txtDB_Name;
        private Label                   lblDBBaslangic;
        private Label                   lblDBBit;
        private Label                   lblFM_NamePrfx;
        private NumericUpDown           numFM_Baslangic;
        private TextBox                 txtFM_Okundu;
        private Label                   lblFM_Okundu;
        private Label                   lblFM_Bit;
        private Label                   lblFM_Baslangic;
        private TextBox                 txtFM_Name;
        private NumericUpDown           numFM_Bit;
        private IContainer              components = null;
        private GroupBox                gbxSU;
        private Label                   lblADU_NamePrfx;
        private TextBox                 txtADU_Okundu;
        private Label                   lblADU_Name;
        private Label                   lblADU_Okundu;
        private Label                   lblADU_KomutTipi;
        private Label                   lblADU_Delta_Adres;
        private NumericUpDown           numADU_Deger;
        private NumericUpDown           numADU_Baslangic;
        private TextBox                 txtADU_Name;
        private Label                   lblADUBaslangic;
        private ComboBox                cbxADU_PLCAdresTipi;
        private NumericUpDown           numCoilForMulty;
        private Label                   lblCoilForMulty;

        #endregion

        /// <summary>
        /// Only builds the controls; nothing that depends on hmi_Connect or TagGroup happens until
        /// Load.
        /// </summary>
        public Tag_Ekle()
        {
            InitializeComponent();
        }

        #region Metodlar

        /// <summary>
        /// Recomputes the generated address shown in the current area's name box from the selected
        /// type, the start address, the bit or offset box, the value box and the address type. It
        /// needs a selected type, because Items[-1] throws, and an area type that is one of the
        /// three handled, because otherwise oTxtBox stays null.
        /// </summary>
        private void TagAdiniOlustur()
        {
            // The combo holds strings, so the enum value is recovered through the Veri_Tipleri
            // map, keyed by the same displayed text.
            Veri_Tipi veriTipi      = (Veri_Tipi)Veri_Tipleri[cbVeriTipi.Items[cbVeriTipi.SelectedIndex]];
            string nTypeStr     = cbVeriTipi.Items[cbVeriTipi.SelectedIndex].ToString();
            NumericUpDown oAdr  = null;
            NumericUpDown oBt   = null;
            NumericUpDown oDg   = null;
            TextBox oTxtBox     = null;                                      
            TextBox oTxtOkuns   = null;
            Label oNmLblBtn     = null;
            Label oLblOkunus    = null;
            // Non-Modbus areas pass this fixed string-table entry as the address type; only the
            // Modbus branch replaces it with the user's choice.
            string pAdrTipi     = StringTable.GetString55();

            #region VeriAlani DataBlock ise

            if (TagGroup.Tag_VeriAlani_Tip == VeriAlani_Tipi.DataBlock)
            {
                oAdr        = numDB_Baslangic;
                oBt         = numDB_Bit;
                oDg         = numDB_Deger;
                oTxtBox     = txtDB_Name;
                oTxtOkuns   = txtDB_Okundu;
                oNmLblBtn   = lblDB_MB_Baslangic;
                oLblOkunus  = lblDB_Okundu;
            }
            #endregion

            #region VeriAlani Markers/Flags ise

            if (TagGroup.Tag_VeriAlani_Tip == VeriAlani_Tipi.Markers_Flags)
            {
                oAdr        = numFM_Baslangic;
                // Markers/flags have no separate bit box, so a fresh NumericUpDown supplies its
                // default value of 0 as the bit argument. The bit box numFM_Bit is passed in the
                // value slot instead.
                oBt         = new NumericUpDown();
                oDg         = numFM_Bit;
                oTxtBox     = txtFM_Name;
                oTxtOkuns   = txtFM_Okundu;
                oNmLblBtn   = lblFM_Baslangic;
                oLblOkunus  = lblFM_Okundu;
            }

            #endregion

            #region VeriAlani Modbus TCP ise

            if (TagGroup.Tag_VeriAlani_Tip == VeriAlani_Tipi.Modbus_TCP_Data)
            {
                oAdr        = numADU_Baslangic;
                oBt         = new NumericUpDown();
                oDg         = numADU_Deger;
                oTxtBox     = txtADU_Name;
                oTxtOkuns   = txtADU_Okundu;
                oNmLblBtn   = lblADU_Delta_Adres;
                oLblOkunus  = lblADU_Okundu;
                // Needs a selected address type; SelectedItem is null when the Modbus address-type
                // list was left empty.
                pAdrTipi    = cbxADU_PLCAdresTipi.SelectedItem.ToString();
            }   
            #endregion
            
            // Decimal box values are cast to int. For markers and Modbus the second numeric
            // argument is always 0, from the fresh control created above.
            oTxtBox.Text = Tools.Veri_To_TagGoruntusu(TagGroup.Tag_VeriAlani_Tip, veriTipi, nTypeStr, (int)oAdr.Value, (int)oBt.Value, (int)oDg.Value, pAdrTipi);
        }

        /// <summary>
        /// Rebuilds the lookup map from every Veri_Tipi name, then removes the types the current
        /// area does not allow and binds the remaining names to cbVeriTipi. It is called from Load
        /// and again whenever the Modbus address type changes, because the allowed set depends on
        /// it.
        /// </summary>
        private void ArrangeTypeList()
        {
            Veri_Tipleri                        = new Hashtable();
            ArrayList lstVeriTip                = new ArrayList();
            ArrayList lstValues                 = new ArrayList();

            // Enum.GetValues returns the values in ascending numeric order, which fixes the order
            // of entries in the combo.
            lstValues.AddRange(Enum.GetValues(typeof(Veri_Tipi)));

            // The displayed name is the enum name with one string-table fragment replaced by
            // another. Two names that became equal here would make Hashtable.Add throw on the
            // duplicate key.
            for (int i = 0; i < lstValues.Count; i++)
                lstVeriTip.Add( ((Veri_Tipi)lstValues[i]).ToString().Replace(StringTable.GetString232(), StringTable.GetString55()));

            // Filled before filtering, so a name removed below still resolves if it is ever looked
            // up.
            for (int i = 0; i < lstValues.Count; i++)
                Veri_Tipleri.Add(lstVeriTip[i].ToString(), (Veri_Tipi)lstValues[i]);

            #region VeriAlani DataBlock ise
            // The two lists are kept index-aligned, and each removal takes the entry at the same
            // index from both. After a removal the scan restarts from 0, which is simple but
            // rescans entries already kept.
            if (TagGroup.Tag_VeriAlani_Tip == VeriAlani_Tipi.DataBlock)
            {
                int i = 0;
                while (i < lstValues.Count)
                {
                    // In a data block every type except VT_WordBLK stays available.
                    if ((Veri_Tipi)lstValues[i] == Veri_Tipi.VT_WordBLK)
                    {
                        lstValues.Remove(lstValues[i]);
                        lstVeriTip.Remove(lstVeriTip[i]);
                        i = 0;
                    }
                    else
                        i++;
                }
            }
            #endregion

            #region VeriAlani Markers/Flags ise
            // Markers/flags drop VT_DTL and VT_String and keep all other types.
            if (TagGroup.Tag_VeriAlani_Tip == VeriAlani_Tipi.Markers_Flags)
            {
                int i = 0;
                while (i < lstValues.Count)
                {
                    if ((Veri_Tipi)lstValues[i] == Veri_Tipi.VT_DTL || (Veri_Tipi)lstValues[i] == Veri_Tipi.VT_String)
                    {
                        lstValues.Remove(lstValues[i]);
                        lstVeriTip.Remove(lstVeriTip[i]);
                        i = 0;
                    }
                    else
                        i++;
                }
            }
            #endregion

            #region VeriAlani Modbus TCP ise
            // Needs a selected Modbus address type, since SelectedItem.ToString() is called
            // directly.
            if (TagGroup.Tag_VeriAlani_Tip == VeriAlani_Tipi.Modbus_TCP_Data)
            {
                // For these two address types, nine types stay: byte, int, word, dint, dword,
                // real, the two block types and string. Any other address type falls to the else
                // branch, which leaves only byte and bool.
                if (cbxADU_PLCAdresTipi.SelectedItem.ToString() == StringTable.GetString75() ||
                    cbxADU_PLCAdresTipi.SelectedItem.ToString() == StringTable.GetString74())
                {
                    int i = 0;
                    while (i < lstValues.Count)
                    {
                        if ((Veri_Tipi)lstValues[i] != Veri_Tipi.VT_Byte &&
                             (Veri_Tipi)lstValues[i] != Veri_Tipi.VT_int &&
                            (Veri_Tipi)lstValues[i] != Veri_Tipi.VT_Word &&
                                (Veri_Tipi)lstValues[i] != Veri_Tipi.VT_Dint &&
                            (Veri_Tipi)lstValues[i] != Veri_Tipi.VT_DWord &&
                              (Veri_Tipi)lstValues[i] != Veri_Tipi.VT_Real &&               
                                (Veri_Tipi)lstValues[i] != Veri_Tipi.VT_ByteBLK &&
                            (Veri_Tipi)lstValues[i] != Veri_Tipi.VT_WordBLK &&
                            (Veri_Tipi)lstValues[i] != Veri_Tipi.VT_String)
                        {
                            lstValues.Remove(lstValues[i]);
                            lstVeriTip.Remove(lstVeriTip[i]);
                            i = 0;
                        }
                        else
                            i++; 
                    }
                }
                else
                {
                    int i = 0;
                    while (i < lstValues.Count)
                    {
                        if ((Veri_Tipi)lstValues[i] != Veri_Tipi.VT_Byte &&
                            (Veri_Tipi)lstValues[i] != Veri_Tipi.VT_Bool)
                        {
                            lstValues.Remove(lstValues[i]);
                            lstVeriTip.Remove(lstVeriTip[i]);
                            i = 0;
                        }
                        else
                            i++;
                    }
                }
            }
            #endregion

            // Replaces the combo's items with the filtered names. Later lookups index Items and
            // map them back through Veri_Tipleri.
            cbVeriTipi.DataSource = lstVeriTip;
        }

        #endregion

        #region Olaylar

        /// <summary>
        /// Runs before Shown, so Prepared is still false here and value changes made below do not
        /// rebuild the address text.
        /// </summary>
        void Tag_EkleLoad(object sender, EventArgs e)
        {
            // The tag list file lives in the design-mode folder; the name is trimmed so stray
            // spaces in the stored file name do not break the path.
            xmlVT.xml_VeriTabani_DosyaYolu = hmi_Connect.Design_Modda_Dosya_Yolu + StringTable.GetString498() + hmi_Connect.TagList_DosyaAdi.Trim();

            // The designer places the three area boxes side by side at x 5, 245 and 488 on a
            // 740-pixel-wide client. Hiding all three and moving them to x 5 lets the single box
            // shown below sit in the narrow form set at the end of Load.
            gbxDB.Visible = false;
            gbxFM.Visible = false;
            gbxSU.Visible = false;
            gbxDB.Left   = 5;
            gbxFM.Left   = 5;
            gbxSU.Left   = 5;    

            #region VeriAlani DataBlock ise
            if (TagGroup.Tag_VeriAlani_Tip == VeriAlani_Tipi.DataBlock)
            {
                // A group number of 0 or more locks the data block number to the group's own
                // number; a negative number lets the user choose, starting at 1. A group number
                // above the designer maximum of 100000 would make the Value assignment throw.
                if (TagGroup.Tag_VeriAlani_No >= 0)
                {
                    numDB_Baslangic.Enabled = false;
                    numDB_Baslangic.Value   = TagGroup.Tag_VeriAlani_No;
                }
                else
                {
                    numDB_Baslangic.Enabled = true;
                    // Minimum is raised before Value is set, so the value 1 is always in range.
                    numDB_Baslangic.Minimum = 1;
                    numDB_Baslangic.Value   = 1; 
                }
                gbxDB.Visible               = true;
            }
            #endregion

            #region VeriAlani Markers/Flags ise
            if (TagGroup.Tag_VeriAlani_Tip == VeriAlani_Tipi.Markers_Flags)
            {
                if (TagGroup.Tag_VeriAlani_No >= 0)
                {
                    // The range is narrowed to the group's number and the one after it. Minimum is
                    // set first so that assigning Value stays within range.
                    numFM_Baslangic.Minimum = TagGroup.Tag_VeriAlani_No;
                    numFM_Baslangic.Maximum = TagGroup.Tag_VeriAlani_No + 1;
                    numFM_Baslangic.Value   = TagGroup.Tag_VeriAlani_No;
                }
                else
                {
                    numFM_Baslangic.Enabled = true;
                    numFM_Baslangic.Value   = 0; 
                }
                gbxFM.Visible               = true;
            }
            #endregion

            #region VeriAlani Modbus TCP ise
            if (TagGroup.Tag_VeriAlani_Tip == VeriAlani_Tipi.Modbus_TCP_Data)
            {
                // The start address is reset to 0 here, and only the Universal PLC type below
                // raises it to 1.
                numADU_Baslangic.Enabled = true;
                numADU_Baslangic.Value   = 0;

                // The address-type list is filled only for a Modbus TCP connection with one of the
                // three PLC types handled. Otherwise it stays empty and the add handler refuses
                // the request.
                if (hmi_Connect.Haberlesme_Tipi == HaberlesmeTipi.Modbus_TCP)
                {
                    // Universal uses three address types and addresses from 1 up. The add handler
                    // repeats the zero check for this PLC type.
                    if (hmi_Connect.modbus_PLC_Tipi == Modbus_PLCTipi.Universal)
                    {
                        cbxADU_PLCAdresTipi.Items.Add(StringTable.GetString75()); 
                        cbxADU_PLCAdresTipi.Items.Add(StringTable.GetString72()); 
                        cbxADU_PLCAdresTipi.Items.Add(StringTable.GetString69());
                        numADU_Baslangic.Value       = 1;
                        numADU_Baslangic.Minimum     = 1;
                    }

                    // Delta and Fatek offer the same four address types. Two of those four are the
                    // entries that ArrangeTypeList compares against.
                    if (hmi_Connect.modbus_PLC_Tipi == Modbus_PLCTipi.Delta)
                    {
                        cbxADU_PLCAdresTipi.Items.Add(StringTable.GetString68());
                        cbxADU_PLCAdresTipi.Items.Add(StringTable.GetString71());
                        cbxADU_PLCAdresTipi.Items.Add(StringTable.GetString73());
                        cbxADU_PLCAdresTipi.Items.Add(StringTable.GetString74());
                    }

                    if (hmi_Connect.modbus_PLC_Tipi == Modbus_PLCTipi.Fatek)
                    {
                        cbxADU_PLCAdresTipi.Items.Add(StringTable.GetString68());
                        cbxADU_PLCAdresTipi.Items.Add(StringTable.GetString71());
                        cbxADU_PLCAdresTipi.Items.Add(StringTable.GetString73());
                        cbxADU_PLCAdresTipi.Items.Add(StringTable.GetString74());
                    }
                }
                // Selecting the first entry raises ADU_PLCTipi_Changed, which already rebuilds the
                // type list. Because Prepared is still false at this point, that handler does not
                // rebuild the address text.
                if (cbxADU_PLCAdresTipi.Items.Count > 0) cbxADU_PLCAdresTipi.SelectedIndex = 0;
                gbxSU.Visible             = true;
            }
            #endregion

            // Runs for every area type, so the data block and markers areas get their filtered
            // type list here.
            ArrangeTypeList();

            // A width of 258 shows only the first 5-pixel-offset column of group boxes, the one
            // made visible above.
            this.Size               = new Size(258, this.Height);
        }

        /// <summary>
        /// Shows or hides the offset/length box that fits the chosen type, moves the readout label
        /// and name box to follow it, and then rebuilds the address text. It runs with no Prepared
        /// check, so a type change always regenerates the name.
        /// </summary>
        private void cbVeriTipi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1 occurs while the combo's items are being replaced; nothing is computed
            // then.
            if (cbVeriTipi.SelectedIndex != -1)
            {
                NumericUpDown numAdr    = null;
                NumericUpDown numBit    = null;
                NumericUpDown numDeger  = null;
                TextBox txtDGoster      = null;
                TextBox txtOkunus       = null;
                Label lblDAdr           = null;
                Label lblOkunus         = null;

                #region VeriAlani DataBlock ise
                if (TagGroup.Tag_VeriAlani_Tip == VeriAlani_Tipi.DataBlock)
                {
                    numAdr      = numDB_Baslangic;
                    numBit      = numDB_Bit;
                    numDeger    = numDB_Deger;
                    txtDGoster  = txtDB_Name;
                    txtOkunus   = txtDB_Okundu;
                    lblDAdr     = lblDB_MB_Baslangic;
                    lblOkunus   = lblDB_Okundu;
                }
                #endregion

                #region VeriAlani Markers/Flags ise
                if (TagGroup.Tag_VeriAlani_Tip == VeriAlani_Tipi.Markers_Flags)
                {
                    numAdr      = numFM_Baslangic;
                    numDeger    = numFM_Bit;
                    txtDGoster  = txtFM_Name;
                    txtOkunus   = txtFM_Okundu;
                    lblDAdr     = lblFM_Baslangic;
                    lblOkunus   = lblFM_Okundu;
                }
                #endregion

                #region VeriAlani Modbus TCP ise
                if (TagGroup.Tag_VeriAlani_Tip == VeriAlani_Tipi.Modbus_TCP_Data)
                {
                    numAdr      = numADU_Baslangic;
                    numDeger    = numADU_Deger;
                    txtDGoster  = txtADU_Name;
                    txtOkunus   = txtADU_Okundu;
                    lblDAdr     = lblADU_Delta_Adres;
                    lblOkunus   = lblADU_Okundu;
                }
                #endregion

                // The offset/length controls are hidden by default, and only bool and the string
                // and block types show them again.
                lblDAdr.Visible     = false;
                numDeger.Visible    = false;

                Veri_Tipi dType     = (Veri_Tipi)Veri_Tipleri[cbVeriTipi.Items[cbVeriTipi.SelectedIndex]];
                switch (dType)
                {
                    // For bool, the value box holds a bit number and starts at 0. The Modbus area
                    // then hides it again, so a Modbus bool carries no bit offset.
                    case Veri_Tipi.VT_Bool:
                        lblDAdr.Text                = StringTable.GetString915();
                        lblDAdr.Visible             = true;
                        numDeger.Visible            = true;
                        numDeger.Value              = 0;   
                        // This always limits the data block value box to 7, whichever area is
                        // active, so a later switch back to bool undoes the larger limit set for
                        // strings and blocks.
                        numDB_Deger.Maximum         = 7;

                        if (TagGroup.Tag_VeriAlani_Tip == VeriAlani_Tipi.Modbus_TCP_Data)
                        {
                            lblDAdr.Visible         = false;
                            numDeger.Visible        = false; 
                        }

                        break;
                    case Veri_Tipi.VT_Byte:
                        break;
                    case Veri_Tipi.VT_Char:
                        break;
                    case Veri_Tipi.VT_Date:
                        break;
                    case Veri_Tipi.VT_Dint:
                        break;
                    case Veri_Tipi.VT_DTL:
                        break;
                    case Veri_Tipi.VT_DWord:
                        break;
                    case Veri_Tipi.VT_int:
                        break;
                    case Veri_Tipi.VT_LReal:
                        break;
                    case Veri_Tipi.VT_Real:
                        break;
                    case Veri_Tipi.VT_Sint:
                        break;
                    case Veri_Tipi.VT_String:
                        // For string and block types the value box holds a length. In the data
                        // block area numDeger is numDB_Deger itself, so its final maximum is
                        // 999999999. In the markers area numFM_Bit ends at 65535, and in the
                        // Modbus area numADU_Deger ends at 65535.
                        lblDAdr.Text        = StringTable.GetString916();
                        lblDAdr.Visible     = true;
                        numDeger.Visible    = true;
                        numDeger.Value      = 0;
                        numDeger.Maximum    = 65535;
                        numDB_Deger.Maximum = 999999999;
                        break;
                    case Veri_Tipi.VT_ByteBLK:
                        lblDAdr.Text        = StringTable.GetString916();
                        lblDAdr.Visible     = true;
                        numDeger.Visible    = true;
                        numDeger.Value      = 0;
                        numDeger.Maximum    = 65535;
                        numDB_Deger.Maximum = 999999999;
                        break;
                    case Veri_Tipi.VT_WordBLK:
                        lblDAdr.Text        = StringTable.GetString916();
                        lblDAdr.Visible     = true;
                        numDeger.Visible    = true;
                        numDeger.Value      = 0;
                        numDeger.Maximum    = 65535;
                        numDB_Deger.Maximum = 999999999;
                        break;
                    case Veri_Tipi.VT_Time:
                        break;
                    case Veri_Tipi.VT_UDint:
                        break;
                    case Veri_Tipi.VT_Uint:
                        break;
                    case Veri_Tipi.VT_USint:
                        break;
                    case Veri_Tipi.VT_Word:
                        break;
                    // A type without its own case resets the selection to the first entry, which
                    // raises this handler again for that entry.
                    default:
                        cbVeriTipi.SelectedIndex = 0;
                        break;
                }

                // Each row is 24 pixels apart. For the data block area, lblDB_MB_Baslangic at Top
                // 65 and numDB_Deger at 60 put lblDB_Okundu at 89 and txtDB_Name at 84, the
                // designer's positions. When the value box is hidden, the two controls move up
                // into its place at 65 and 60.
                if (numDeger.Visible)
                {
                    lblOkunus.Top       = lblDAdr.Top + 24;
                    txtDGoster.Top      = numDeger.Top + 24;
                }
                else
                {
                    lblOkunus.Top       = lblDAdr.Top;
                    txtDGoster.Top      = numDeger.Top;
                }  
                TagAdiniOlustur();                
            }
        }

        /// <summary>
        /// Setting Close_OK first lets FormClosing allow this close.
        /// </summary>
        void btnCikis_Click(object sender, EventArgs e)
        {
            Close_OK = true;
            this.Close();
        }

        /// <summary>
        /// Marks the end of setup, so that from now on value changes rebuild the address text.
        /// </summary>
        void Tag_EkleShown(object sender, EventArgs e)
        {
            Prepared = true;
        }

        /// <summary>
        /// Shared by every numeric box that affects the generated address.
        /// </summary>
        private void Deger_ValueChanged(object sender, EventArgs e)
        {
            if (Prepared) TagAdiniOlustur();
        }

        /// <summary>
        /// Validates the input, rejects an address already present in hmi_Connect.PLCTagList, and
        /// appends one row, or several rows in Modbus multi mode, to the tag list file. The
        /// button's DialogResult is OK, so a modal close is requested after each click, and it goes
        /// ahead only if Close_OK has been set. Every early return therefore keeps the dialog open
        /// for correction.
        /// </summary>
        void btnTag_Ekle_Click(object sender, EventArgs e)
        {
            // Outside the Modbus area, the first entry of the filtered type list is refused as well
            // as no selection.
            if ((cbVeriTipi.SelectedIndex == 0 && TagGroup.Tag_VeriAlani_Tip != VeriAlani_Tipi.Modbus_TCP_Data) || cbVeriTipi.SelectedIndex == -1)
            {
                MessageBox.Show(StringTable.GetString917(), StringTable.GetString255(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // These Modbus checks depend on the connection type, not on the group's area. A Modbus
            // connection with an empty address-type list is refused here.
            if(hmi_Connect.Haberlesme_Tipi == HaberlesmeTipi.Modbus_TCP)
            {
                if (cbxADU_PLCAdresTipi.SelectedIndex == -1)
                {
                    MessageBox.Show(StringTable.GetString918(), StringTable.GetString255(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if(hmi_Connect.modbus_PLC_Tipi == Modbus_PLCTipi.Universal)
                {
                  if(Convert.ToInt32(numADU_Baslangic.Value) == 0)
                  {
                      MessageBox.Show(StringTable.GetString919(), StringTable.GetString255(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                      return;
                  }
                }
            }

            // Mevcut Tag Adının üzerine yazmamız durumunu ele alalım;

            #region PLC Tag Listesinde mevcut olmayışlık deneyimi
            foreach (PLCTag dT in hmi_Connect.PLCTagList)
            {
                // Addresses are compared case-insensitively, upper-cased and also lower-cased,
                // against every existing tag. Only the name box of the active area is checked.
                if (TagGroup.Tag_VeriAlani_Tip == VeriAlani_Tipi.DataBlock)
                    if (dT.tagAddress.ToUpper() == txtDB_Name.Text.ToUpper() || dT.tagAddress.ToLower() == txtDB_Name.Text.ToLower())
                    {
                        MessageBox.Show(StringTable.GetString920(), StringTable.GetString397(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                if (TagGroup.Tag_VeriAlani_Tip == VeriAlani_Tipi.Markers_Flags)
                    if (dT.tagAddress.ToUpper() == txtFM_Name.Text.ToUpper() || dT.tagAddress.ToLower() == txtFM_Name.Text.ToLower())
                    {
                        MessageBox.Show(StringTable.GetString920(), StringTable.GetString397(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                if (TagGroup.Tag_VeriAlani_Tip == VeriAlani_Tipi.Modbus_TCP_Data)
                    if (dT.tagAddress.ToUpper() == txtADU_Name.Text.ToUpper() || dT.tagAddress.ToLower() == txtADU_Name.Text.ToLower())
                    {
                        MessageBox.Show(StringTable.GetString920(), StringTable.GetString397(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
            }
            #endregion

            // The column names and the values are paired by position when the row is written, so
            // both lists must keep the same five entries in the same order.
            ArrayList lstSutunAdi   = new ArrayList();
            ArrayList lstsSutunVal  = new ArrayList();

            #region Başlık Sütun Adlarının Hazırlanması
            lstSutunAdi.Add(StringTable.GetString554());
            lstSutunAdi.Add(StringTable.GetString574());
            lstSutunAdi.Add(StringTable.GetString575());
            lstSutunAdi.Add(StringTable.GetString576());
            lstSutunAdi.Add(StringTable.GetString577());
            #endregion

            #region VeriAlani DataBlock ise
            // Each row holds the readout text, a fixed string-table value, the area type as its
            // integer, the owning group's vgID and the generated address.
            if (TagGroup.Tag_VeriAlani_Tip == VeriAlani_Tipi.DataBlock)
            {
                lstsSutunVal.Add(txtDB_Okundu.Text);
                lstsSutunVal.Add(StringTable.GetString144());
                lstsSutunVal.Add(((int)TagGroup.Tag_VeriAlani_Tip).ToString());
                lstsSutunVal.Add(TagGroup.vgID.ToString()); // Tag'in ait olduğu VeriGrubu ID
                lstsSutunVal.Add(txtDB_Name.Text);

                // A failed write only shows an error. Close_OK is still set at the end, so the
                // dialog closes after the message.
                bool tEkle           = xmlVT.xml_SatirEkle(lstSutunAdi, lstsSutunVal, StringTable.GetString569(), true);
                if (!tEkle)
                {
                    MessageBox.Show(StringTable.GetString880(), StringTable.GetString397(), MessageBoxButtons.OK
                        , MessageBoxIcon.Error);
                }
            }
            #endregion

            #region VeriAlani Markers/Flags ise
            if (TagGroup.Tag_VeriAlani_Tip == VeriAlani_Tipi.Markers_Flags)
            {
                    lstsSutunVal.Add(txtFM_Okundu.Text);
                    lstsSutunVal.Add(StringTable.GetString144());
                    lstsSutunVal.Add(((int)TagGroup.Tag_VeriAlani_Tip).ToString());
                    lstsSutunVal.Add(TagGroup.vgID.ToString()); // Tag'in ait olduğu VeriGrubu ID
                    lstsSutunVal.Add(txtFM_Name.Text);

                    bool tEkle      = xmlVT.xml_SatirEkle(lstSutunAdi, lstsSutunVal, StringTable.GetString569(), true);
                    if (!tEkle)
                    {
                        MessageBox.Show(StringTable.GetString880(), StringTable.GetString397(), MessageBoxButtons.OK
                            , MessageBoxIcon.Error);
                    } 
            }
            #endregion

            #region VeriAlani Modbus TCP ise
            // The count box has a minimum of 1. A count of 1 writes the single address already
            // shown in txtADU_Name, and a larger count generates consecutive addresses.
            if (TagGroup.Tag_VeriAlani_Tip == VeriAlani_Tipi.Modbus_TCP_Data)
            {
                if (Convert.ToInt32(numCoilForMulty.Value)  == 1) // Tek Tag Ekleme
                {
                    lstsSutunVal.Add(txtADU_Okundu.Text);
                    lstsSutunVal.Add(StringTable.GetString144());
                    lstsSutunVal.Add(((int)TagGroup.Tag_VeriAlani_Tip).ToString());
                    lstsSutunVal.Add(TagGroup.vgID.ToString()); // Tag'in ait olduğu VeriGrubu ID
                    lstsSutunVal.Add(txtADU_Name.Text);

                    bool tEkle          = xmlVT.xml_SatirEkle(lstSutunAdi, lstsSutunVal, StringTable.GetString569(), true);
                    if (!tEkle)
                    {
                        MessageBox.Show(StringTable.GetString880(), StringTable.GetString397(), MessageBoxButtons.OK
                            , MessageBoxIcon.Error);
                    }
                }
                else // Multi Tag Ekleme
                {
                    // These values are read once before the loop; only digModbusAdr changes
                    // between iterations.
                    Veri_Tipi dataType      = (Veri_Tipi)Veri_Tipleri[cbVeriTipi.Items[cbVeriTipi.SelectedIndex]];
                    string nTypeStr         = cbVeriTipi.Items[cbVeriTipi.SelectedIndex].ToString();
                    int digModbusAdr        = Convert.ToInt32(numADU_Baslangic.Value);
                    int digBitVal           = Convert.ToInt32(numADU_Deger.Value);
                    string pAdrTipi         = cbxADU_PLCAdresTipi.SelectedItem.ToString();

                    // On its first pass the loop passes the same arguments that TagAdiniOlustur
                    // used for txtADU_Name, so that first address has already passed the duplicate
                    // check above.
                    for (int i = 0; i < Convert.ToInt32(numCoilForMulty.Value); i++)
                    {
                        lstsSutunVal.Clear();
                        // The bit argument is always 0 here, matching the Modbus single-tag path.
                        string var_adi      = Tools.Veri_To_TagGoruntusu(TagGroup.Tag_VeriAlani_Tip, dataType, nTypeStr, digModbusAdr, 0, digBitVal, pAdrTipi);
                        bool var_var        = true;

                        // var_var stays true when no existing tag matches; the whole list is
                        // scanned without stopping early.
                        foreach (PLCTag oPt in hmi_Connect.PLCTagList)
                        {
                            if (oPt.tagAddress.ToUpper() == var_adi.ToUpper() || oPt.tagAddress.ToLower() == var_adi.ToLower())
                            {
                                var_var = false;
                            }
                        }

                        // The address advances before the duplicate skip, so an existing address
                        // is passed over without shifting the addresses that follow. Strings and
                        // blocks step by their length; for example, start 1 with length 10 gives
                        // 1, 11, 21. Dint, dword and real take two registers, so start 100 with
                        // real gives 100, 102, 104. Every other type steps by 1.
                        switch (dataType)
                        {
                            case Veri_Tipi.VT_String:
                            case Veri_Tipi.VT_ByteBLK:
                            case Veri_Tipi.VT_WordBLK:
                                digModbusAdr += digBitVal;
                                break;

                            case Veri_Tipi.VT_Dint:
                            case Veri_Tipi.VT_DWord:
                            case Veri_Tipi.VT_Real:
                                digModbusAdr += 2;
                                break;
                            default:
                                digModbusAdr++;
                                break;
                        }

                        // A skipped address also skips its number, so the labels keep their
                        // positions: if the second address exists, rows are written with suffixes
                        // 1 and 3.
                        if (var_var == false)
                            continue;

                        // The label is the readout text, a string-table separator and a 1-based
                        // index.
                        lstsSutunVal.Add(txtADU_Okundu.Text + StringTable.GetString156() + (i + 1));
                        lstsSutunVal.Add(StringTable.GetString144());
                        lstsSutunVal.Add(((int)TagGroup.Tag_VeriAlani_Tip).ToString());
                        lstsSutunVal.Add(TagGroup.vgID.ToString()); // Tag'in ait olduğu VeriGrubu ID
                        lstsSutunVal.Add(var_adi);

                        // The first failed write shows the error and stops adding further rows;
                        // rows already written stay in the file.
                        bool tEkle          = xmlVT.xml_SatirEkle(lstSutunAdi, lstsSutunVal, StringTable.GetString569(), true);
                        if (!tEkle)
                        {
                            MessageBox.Show(StringTable.GetString880(), StringTable.GetString397(), MessageBoxButtons.OK
                                , MessageBoxIcon.Error);
                            break;
                        }
                    }
                }
            }
            #endregion
            // Reached after every completed add path, whether or not a write failed, so the
            // pending OK close goes ahead.
            Close_OK            = true;
        }

        /// <summary>
        /// Any close not enabled by Close_OK, including the one requested by the add button's
        /// DialogResult, is cancelled.
        /// </summary>
        private void Tag_EkleFormClosing(object sender, FormClosingEventArgs e)
        {
            if (!Close_OK) e.Cancel = true;
        }

        /// <summary>
        /// The allowed data types depend on the Modbus address type, so the type list is rebuilt
        /// first. The address is then regenerated only after the form has been shown.
        /// </summary>
        private void ADU_PLCTipi_Changed(object sender, EventArgs e)
        {
            if (cbxADU_PLCAdresTipi.SelectedIndex != -1)
            {
                ArrangeTypeList();
                if (Prepared) TagAdiniOlustur();
            }
        }

        #endregion


        #region Componenet Designer generated Code

        /// <summary>
        /// Disposes the designer's component container when it exists, then the form's own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The three area boxes are laid side by side here, and Load moves the
        /// visible one to x 5. The generated-name boxes are disabled, so the address can only
        /// change through the numeric and combo inputs. All value boxes and both combos are wired
        /// to handlers that rebuild the address text.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblADU_NamePrfx = new System.Windows.Forms.Label();
            this.cbVeriTipi = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnCikis = new System.Windows.Forms.Button();
            this.btnEkle = new System.Windows.Forms.Button();
            this.gbxFM = new System.Windows.Forms.GroupBox();
            this.numFM_Baslangic = new System.Windows.Forms.NumericUpDown();
            this.numFM_Bit = new System.Windows.Forms.NumericUpDown();
            this.lblFM_NamePrfx = new System.Windows.Forms.Label();
            this.txtFM_Name = new System.Windows.Forms.TextBox();
            this.lblFM_Baslangic = new System.Windows.Forms.Label();
            this.lblFM_Okundu = new System.Windows.Forms.Label();
            this.lblFM_Bit = new System.Windows.Forms.Label();
            this.txtFM_Okundu = new System.Windows.Forms.TextBox();
            this.gbxDB = new System.Windows.Forms.GroupBox();
            this.numDB_Deger = new System.Windows.Forms.NumericUpDown();
            this.numDB_Bit = new System.Windows.Forms.NumericUpDown();
            this.numDB_Baslangic = new System.Windows.Forms.NumericUpDown();
            this.txtDB_Name = new System.Windows.Forms.TextBox();
            this.lblDB_Okundu = new System.Windows.Forms.Label();
            this.txtDB_Okundu = new System.Windows.Forms.TextBox();
            this.lblDBBit = new System.Windows.Forms.Label();
            this.lblDB_MB_Baslangic = new System.Windows.Forms.Label();
            this.lblDB_Bit = new System.Windows.Forms.Label();
            this.lblDBBaslangic = new System.Windows.Forms.Label();
            this.gbxSU = new System.Windows.Forms.GroupBox();
            this.lblADU_KomutTipi = new System.Windows.Forms.Label();
            this.cbxADU_PLCAdresTipi = new System.Windows.Forms.ComboBox();
            this.numADU_Baslangic = new System.Windows.Forms.NumericUpDown();
            this.numADU_Deger = new System.Windows.Forms.NumericUpDown();
            this.lblADUBaslangic = new System.Windows.Forms.Label();
            this.txtADU_Name = new System.Windows.Forms.TextBox();
            this.lblADU_Delta_Adres = new System.Windows.Forms.Label();
            this.lblADU_Okundu = new System.Windows.Forms.Label();
            this.lblADU_Name = new System.Windows.Forms.Label();
            this.txtADU_Okundu = new System.Windows.Forms.TextBox();
            this.numCoilForMulty = new System.Windows.Forms.NumericUpDown();
            this.lblCoilForMulty = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.gbxFM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFM_Baslangic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFM_Bit)).BeginInit();
            this.gbxDB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDB_Deger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDB_Bit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDB_Baslangic)).BeginInit();
            this.gbxSU.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numADU_Baslangic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numADU_Deger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCoilForMulty)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblADU_NamePrfx);
            this.groupBox1.Controls.Add(this.cbVeriTipi);
            this.groupBox1.Location = new System.Drawing.Point(5, 4);
            this.groupBox1.Name = StringTable.GetString853();
            this.groupBox1.Size = new System.Drawing.Size(231, 42);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // lblADU_NamePrfx
            // 
            this.lblADU_NamePrfx.AutoSize = true;
            this.lblADU_NamePrfx.Location = new System.Drawing.Point(7, 20);
            this.lblADU_NamePrfx.Name = StringTable.GetString921();
            this.lblADU_NamePrfx.Size = new System.Drawing.Size(63, 13);
            this.lblADU_NamePrfx.TabIndex = 3;
            this.lblADU_NamePrfx.Text = StringTable.GetString922();
            // 
            // cbVeriTipi
            // 
            this.cbVeriTipi.BackColor = System.Drawing.Color.White;
            this.cbVeriTipi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVeriTipi.FormattingEnabled = true;
            this.cbVeriTipi.Location = new System.Drawing.Point(92, 14);
            this.cbVeriTipi.Name = StringTable.GetString923();
            this.cbVeriTipi.Size = new System.Drawing.Size(133, 21);
            this.cbVeriTipi.TabIndex = 0;
            this.cbVeriTipi.SelectedIndexChanged += new System.EventHandler(this.cbVeriTipi_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnCikis);
            this.groupBox2.Controls.Add(this.btnEkle);
            this.groupBox2.Location = new System.Drawing.Point(5, 230);
            this.groupBox2.Name = StringTable.GetString869();
            this.groupBox2.Size = new System.Drawing.Size(231, 40);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            // 
            // btnCikis
            // 
            this.btnCikis.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCikis.Image = ImageResources.iptal;
            this.btnCikis.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCikis.Location = new System.Drawing.Point(150, 11);
            this.btnCikis.Name = StringTable.GetString904();
            this.btnCikis.Size = new System.Drawing.Size(75, 23);
            this.btnCikis.TabIndex = 1;
            this.btnCikis.Text = StringTable.GetString888();
            this.btnCikis.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCikis.UseVisualStyleBackColor = true;
            this.btnCikis.Click += new System.EventHandler(this.btnCikis_Click);
            // 
            // btnEkle
            // 
            this.btnEkle.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnEkle.Image = ImageResources.AddBlueTag;
            this.btnEkle.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEkle.Location = new System.Drawing.Point(7, 11);
            this.btnEkle.Name = StringTable.GetString704();
            this.btnEkle.Size = new System.Drawing.Size(75, 23);
            this.btnEkle.TabIndex = 0;
            this.btnEkle.Text = StringTable.GetString705();
            this.btnEkle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEkle.UseVisualStyleBackColor = true;
            this.btnEkle.Click += new System.EventHandler(this.btnTag_Ekle_Click);
            // 
            // gbxFM
            // 
            this.gbxFM.Controls.Add(this.numFM_Baslangic);
            this.gbxFM.Controls.Add(this.numFM_Bit);
            this.gbxFM.Controls.Add(this.lblFM_NamePrfx);
            this.gbxFM.Controls.Add(this.txtFM_Name);
            this.gbxFM.Controls.Add(this.lblFM_Baslangic);
            this.gbxFM.Controls.Add(this.lblFM_Okundu);
            this.gbxFM.Controls.Add(this.lblFM_Bit);
            this.gbxFM.Controls.Add(this.txtFM_Okundu);
            this.gbxFM.Font = new System.Drawing.Font(StringTable.GetString136(), 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gbxFM.Location = new System.Drawing.Point(245, 45);
            this.gbxFM.Name = StringTable.GetString891();
            this.gbxFM.Size = new System.Drawing.Size(231, 179);
            this.gbxFM.TabIndex = 4;
            this.gbxFM.TabStop = false;
            this.gbxFM.Text = StringTable.GetString393();
            this.gbxFM.Visible = false;
            // 
            // numFM_Baslangic
            // 
            this.numFM_Baslangic.Location = new System.Drawing.Point(92, 13);
            this.numFM_Baslangic.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numFM_Baslangic.Name = StringTable.GetString924();
            this.numFM_Baslangic.Size = new System.Drawing.Size(133, 18);
            this.numFM_Baslangic.TabIndex = 0;
            this.numFM_Baslangic.ValueChanged += new System.EventHandler(this.Deger_ValueChanged);
            // 
            // numFM_Bit
            // 
            this.numFM_Bit.Location = new System.Drawing.Point(92, 36);
            this.numFM_Bit.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.numFM_Bit.Name = StringTable.GetString925();
            this.numFM_Bit.Size = new System.Drawing.Size(133, 18);
            this.numFM_Bit.TabIndex = 1;
            this.numFM_Bit.ValueChanged += new System.EventHandler(this.Deger_ValueChanged);
            // 
            // lblFM_NamePrfx
            // 
            this.lblFM_NamePrfx.AutoSize = true;
            this.lblFM_NamePrfx.Location = new System.Drawing.Point(6, 18);
            this.lblFM_NamePrfx.Name = StringTable.GetString895();
            this.lblFM_NamePrfx.Size = new System.Drawing.Size(61, 13);
            this.lblFM_NamePrfx.TabIndex = 4;
            this.lblFM_NamePrfx.Text = StringTable.GetString896();
            // 
            // txtFM_Name
            // 
            this.txtFM_Name.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtFM_Name.Enabled = false;
            this.txtFM_Name.Location = new System.Drawing.Point(92, 60);
            this.txtFM_Name.Name = StringTable.GetString926();
            this.txtFM_Name.Size = new System.Drawing.Size(133, 18);
            this.txtFM_Name.TabIndex = 2;
            // 
            // lblFM_Baslangic
            // 
            this.lblFM_Baslangic.AutoSize = true;
            this.lblFM_Baslangic.Location = new System.Drawing.Point(8, 41);
            this.lblFM_Baslangic.Name = StringTable.GetString927();
            this.lblFM_Baslangic.Size = new System.Drawing.Size(41, 13);
            this.lblFM_Baslangic.TabIndex = 0;
            this.lblFM_Baslangic.Text = StringTable.GetString915();
            // 
            // lblFM_Okundu
            // 
            this.lblFM_Okundu.AutoSize = true;
            this.lblFM_Okundu.Location = new System.Drawing.Point(8, 65);
            this.lblFM_Okundu.Name = StringTable.GetString928();
            this.lblFM_Okundu.Size = new System.Drawing.Size(36, 13);
            this.lblFM_Okundu.TabIndex = 2;
            this.lblFM_Okundu.Text = StringTable.GetString929();
            // 
            // lblFM_Bit
            // 
            this.lblFM_Bit.AutoSize = true;
            this.lblFM_Bit.Location = new System.Drawing.Point(7, 156);
            this.lblFM_Bit.Name = StringTable.GetString930();
            this.lblFM_Bit.Size = new System.Drawing.Size(65, 13);
            this.lblFM_Bit.TabIndex = 2;
            this.lblFM_Bit.Text = StringTable.GetString886();
            // 
            // txtFM_Okundu
            // 
            this.txtFM_Okundu.Location = new System.Drawing.Point(92, 151);
            this.txtFM_Okundu.Name = StringTable.GetString893();
            this.txtFM_Okundu.Size = new System.Drawing.Size(133, 18);
            this.txtFM_Okundu.TabIndex = 3;
            // 
            // gbxDB
            // 
            this.gbxDB.Controls.Add(this.numDB_Deger);
            this.gbxDB.Controls.Add(this.numDB_Bit);
            this.gbxDB.Controls.Add(this.numDB_Baslangic);
            this.gbxDB.Controls.Add(this.txtDB_Name);
            this.gbxDB.Controls.Add(this.lblDB_Okundu);
            this.gbxDB.Controls.Add(this.txtDB_Okundu);
            this.gbxDB.Controls.Add(this.lblDBBit);
            this.gbxDB.Controls.Add(this.lblDB_MB_Baslangic);
            this.gbxDB.Controls.Add(this.lblDB_Bit);
            this.gbxDB.Controls.Add(this.lblDBBaslangic);
            this.gbxDB.Font = new System.Drawing.Font(StringTable.GetString136(), 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gbxDB.Location = new System.Drawing.Point(5, 45);
            this.gbxDB.Name = StringTable.GetString881();
            this.gbxDB.Size = new System.Drawing.Size(231, 179);
            this.gbxDB.TabIndex = 5;
            this.gbxDB.TabStop = false;
            this.gbxDB.Text = StringTable.GetString882();
            this.gbxDB.Visible = false;
            // 
            // numDB_Deger
            // 
            this.numDB_Deger.Location = new System.Drawing.Point(92, 60);
            this.numDB_Deger.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.numDB_Deger.Name = StringTable.GetString931();
            this.numDB_Deger.Size = new System.Drawing.Size(133, 18);
            this.numDB_Deger.TabIndex = 2;
            this.numDB_Deger.ValueChanged += new System.EventHandler(this.Deger_ValueChanged);
            // 
            // numDB_Bit
            // 
            this.numDB_Bit.Location = new System.Drawing.Point(92, 36);
            this.numDB_Bit.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numDB_Bit.Name = StringTable.GetString932();
            this.numDB_Bit.Size = new System.Drawing.Size(133, 18);
            this.numDB_Bit.TabIndex = 1;
            this.numDB_Bit.ValueChanged += new System.EventHandler(this.Deger_ValueChanged);
            // 
            // numDB_Baslangic
            // 
            this.numDB_Baslangic.Location = new System.Drawing.Point(92, 13);
            this.numDB_Baslangic.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numDB_Baslangic.Name = StringTable.GetString933();
            this.numDB_Baslangic.Size = new System.Drawing.Size(133, 18);
            this.numDB_Baslangic.TabIndex = 0;
            this.numDB_Baslangic.ValueChanged += new System.EventHandler(this.Deger_ValueChanged);
            // 
            // txtDB_Name
            // 
            this.txtDB_Name.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtDB_Name.Enabled = false;
            this.txtDB_Name.Location = new System.Drawing.Point(92, 84);
            this.txtDB_Name.Name = StringTable.GetString934();
            this.txtDB_Name.Size = new System.Drawing.Size(133, 18);
            this.txtDB_Name.TabIndex = 3;
            // 
            // lblDB_Okundu
            // 
            this.lblDB_Okundu.AutoSize = true;
            this.lblDB_Okundu.Location = new System.Drawing.Point(7, 89);
            this.lblDB_Okundu.Name = StringTable.GetString935();
            this.lblDB_Okundu.Size = new System.Drawing.Size(36, 13);
            this.lblDB_Okundu.TabIndex = 2;
            this.lblDB_Okundu.Text = StringTable.GetString929();
            // 
            // txtDB_Okundu
            // 
            this.txtDB_Okundu.Location = new System.Drawing.Point(92, 151);
            this.txtDB_Okundu.Name = StringTable.GetString884();
            this.txtDB_Okundu.Size = new System.Drawing.Size(133, 18);
            this.txtDB_Okundu.TabIndex = 4;
            // 
            // lblDBBit
            // 
            this.lblDBBit.AutoSize = true;
            this.lblDBBit.Location = new System.Drawing.Point(7, 156);
            this.lblDBBit.Name = StringTable.GetString885();
            this.lblDBBit.Size = new System.Drawing.Size(65, 13);
            this.lblDBBit.TabIndex = 2;
            this.lblDBBit.Text = StringTable.GetString886();
            // 
            // lblDB_MB_Baslangic
            // 
            this.lblDB_MB_Baslangic.AutoSize = true;
            this.lblDB_MB_Baslangic.Location = new System.Drawing.Point(7, 65);
            this.lblDB_MB_Baslangic.Name = StringTable.GetString936();
            this.lblDB_MB_Baslangic.Size = new System.Drawing.Size(41, 13);
            this.lblDB_MB_Baslangic.TabIndex = 0;
            this.lblDB_MB_Baslangic.Text = StringTable.GetString915();
            // 
            // lblDB_Bit
            // 
            this.lblDB_Bit.AutoSize = true;
            this.lblDB_Bit.Location = new System.Drawing.Point(7, 41);
            this.lblDB_Bit.Name = StringTable.GetString937();
            this.lblDB_Bit.Size = new System.Drawing.Size(59, 13);
            this.lblDB_Bit.TabIndex = 0;
            this.lblDB_Bit.Text = StringTable.GetString955();
            // 
            // lblDBBaslangic
            // 
            this.lblDBBaslangic.AutoSize = true;
            this.lblDBBaslangic.Location = new System.Drawing.Point(7, 18);
            this.lblDBBaslangic.Name = StringTable.GetString125();
            this.lblDBBaslangic.Size = new System.Drawing.Size(44, 13);
            this.lblDBBaslangic.TabIndex = 0;
            this.lblDBBaslangic.Text = StringTable.GetString939();
            // 
            // gbxSU
            // 
            this.gbxSU.Controls.Add(this.numCoilForMulty);
            this.gbxSU.Controls.Add(this.lblCoilForMulty);
            this.gbxSU.Controls.Add(this.lblADU_KomutTipi);
            this.gbxSU.Controls.Add(this.cbxADU_PLCAdresTipi);
            this.gbxSU.Controls.Add(this.numADU_Baslangic);
            this.gbxSU.Controls.Add(this.numADU_Deger);
            this.gbxSU.Controls.Add(this.lblADUBaslangic);
            this.gbxSU.Controls.Add(this.txtADU_Name);
            this.gbxSU.Controls.Add(this.lblADU_Delta_Adres);
            this.gbxSU.Controls.Add(this.lblADU_Okundu);
            this.gbxSU.Controls.Add(this.lblADU_Name);
            this.gbxSU.Controls.Add(this.txtADU_Okundu);
            this.gbxSU.Font = new System.Drawing.Font(StringTable.GetString136(), 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gbxSU.Location = new System.Drawing.Point(488, 45);
            this.gbxSU.Name = StringTable.GetString940();
            this.gbxSU.Size = new System.Drawing.Size(231, 179);
            this.gbxSU.TabIndex = 7;
            this.gbxSU.TabStop = false;
            this.gbxSU.Text = StringTable.GetString941();
            this.gbxSU.Visible = false;
            // 
            // lblADU_KomutTipi
            // 
            this.lblADU_KomutTipi.AutoSize = true;
            this.lblADU_KomutTipi.Location = new System.Drawing.Point(6, 21);
            this.lblADU_KomutTipi.Name = StringTable.GetString894();
            this.lblADU_KomutTipi.Size = new System.Drawing.Size(35, 13);
            this.lblADU_KomutTipi.TabIndex = 6;
            this.lblADU_KomutTipi.Text = StringTable.GetString942();
            // 
            // cbxADU_PLCAdresTipi
            // 
            this.cbxADU_PLCAdresTipi.BackColor = System.Drawing.Color.White;
            this.cbxADU_PLCAdresTipi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxADU_PLCAdresTipi.FormattingEnabled = true;
            this.cbxADU_PLCAdresTipi.Location = new System.Drawing.Point(92, 14);
            this.cbxADU_PLCAdresTipi.Name = StringTable.GetString943();
            this.cbxADU_PLCAdresTipi.Size = new System.Drawing.Size(133, 20);
            this.cbxADU_PLCAdresTipi.TabIndex = 5;
            this.cbxADU_PLCAdresTipi.SelectedIndexChanged += new System.EventHandler(this.ADU_PLCTipi_Changed);
            // 
            // numADU_Baslangic
            // 
            this.numADU_Baslangic.Location = new System.Drawing.Point(92, 39);
            this.numADU_Baslangic.Maximum = new decimal(new int[] {
            65536,
            0,
            0,
            0});
            this.numADU_Baslangic.Name = StringTable.GetString944();
            this.numADU_Baslangic.Size = new System.Drawing.Size(133, 18);
            this.numADU_Baslangic.TabIndex = 0;
            this.numADU_Baslangic.ValueChanged += new System.EventHandler(this.Deger_ValueChanged);
            // 
            // numADU_Deger
            // 
            this.numADU_Deger.Location = new System.Drawing.Point(92, 62);
            this.numADU_Deger.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numADU_Deger.Name = StringTable.GetString945();
            this.numADU_Deger.Size = new System.Drawing.Size(133, 18);
            this.numADU_Deger.TabIndex = 1;
            this.numADU_Deger.Visible = false;
            this.numADU_Deger.ValueChanged += new System.EventHandler(this.Deger_ValueChanged);
            // 
            // lblADUBaslangic
            // 
            this.lblADUBaslangic.AutoSize = true;
            this.lblADUBaslangic.Location = new System.Drawing.Point(6, 44);
            this.lblADUBaslangic.Name = StringTable.GetString946();
            this.lblADUBaslangic.Size = new System.Drawing.Size(26, 13);
            this.lblADUBaslangic.TabIndex = 4;
            this.lblADUBaslangic.Text = StringTable.GetString947();
            // 
            // txtADU_Name
            // 
            this.txtADU_Name.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtADU_Name.Enabled = false;
            this.txtADU_Name.Location = new System.Drawing.Point(92, 86);
            this.txtADU_Name.Name = StringTable.GetString948();
            this.txtADU_Name.Size = new System.Drawing.Size(133, 18);
            this.txtADU_Name.TabIndex = 2;
            // 
            // lblADU_Delta_Adres
            // 
            this.lblADU_Delta_Adres.AutoSize = true;
            this.lblADU_Delta_Adres.Location = new System.Drawing.Point(8, 67);
            this.lblADU_Delta_Adres.Name = StringTable.GetString949();
            this.lblADU_Delta_Adres.Size = new System.Drawing.Size(41, 13);
            this.lblADU_Delta_Adres.TabIndex = 0;
            this.lblADU_Delta_Adres.Text = StringTable.GetString915();
            this.lblADU_Delta_Adres.Visible = false;
            // 
            // lblADU_Okundu
            // 
            this.lblADU_Okundu.AutoSize = true;
            this.lblADU_Okundu.Location = new System.Drawing.Point(8, 91);
            this.lblADU_Okundu.Name = StringTable.GetString950();
            this.lblADU_Okundu.Size = new System.Drawing.Size(36, 13);
            this.lblADU_Okundu.TabIndex = 2;
            this.lblADU_Okundu.Text = StringTable.GetString929();
            // 
            // lblADU_Name
            // 
            this.lblADU_Name.AutoSize = true;
            this.lblADU_Name.Location = new System.Drawing.Point(7, 156);
            this.lblADU_Name.Name = StringTable.GetString951();
            this.lblADU_Name.Size = new System.Drawing.Size(65, 13);
            this.lblADU_Name.TabIndex = 2;
            this.lblADU_Name.Text = StringTable.GetString886();
            // 
            // txtADU_Okundu
            // 
            this.txtADU_Okundu.Location = new System.Drawing.Point(92, 151);
            this.txtADU_Okundu.Name = StringTable.GetString952();
            this.txtADU_Okundu.Size = new System.Drawing.Size(133, 18);
            this.txtADU_Okundu.TabIndex = 3;
            // 
            // numCoilForMulty
            // 
            this.numCoilForMulty.Location = new System.Drawing.Point(92, 130);
            this.numCoilForMulty.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numCoilForMulty.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numCoilForMulty.Name = StringTable.GetString956();
            this.numCoilForMulty.Size = new System.Drawing.Size(133, 18);
            this.numCoilForMulty.TabIndex = 8;
            this.numCoilForMulty.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblCoilForMulty
            // 
            this.lblCoilForMulty.AutoSize = true;
            this.lblCoilForMulty.Location = new System.Drawing.Point(8, 133);
            this.lblCoilForMulty.Name = StringTable.GetString957();
            this.lblCoilForMulty.Size = new System.Drawing.Size(86, 13);
            this.lblCoilForMulty.TabIndex = 7;
            this.lblCoilForMulty.Text = StringTable.GetString958();
            // 
            // Tag_Ekle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(740, 277);
            this.ControlBox = false;
            this.Controls.Add(this.gbxSU);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.gbxFM);
            this.Controls.Add(this.gbxDB);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.GetString959();
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = StringTable.GetString960();
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Tag_EkleFormClosing);
            this.Load += new System.EventHandler(this.Tag_EkleLoad);
            this.Shown += new System.EventHandler(this.Tag_EkleShown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.gbxFM.ResumeLayout(false);
            this.gbxFM.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFM_Baslangic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFM_Bit)).EndInit();
            this.gbxDB.ResumeLayout(false);
            this.gbxDB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDB_Deger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDB_Bit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDB_Baslangic)).EndInit();
            this.gbxSU.ResumeLayout(false);
            this.gbxSU.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numADU_Baslangic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numADU_Deger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCoilForMulty)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
