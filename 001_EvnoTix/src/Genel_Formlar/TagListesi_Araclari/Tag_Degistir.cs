/*
 * Dialog that edits one stored PLC tag. The caller sets hmi_Connect and seciliElemanTagID before
 * showing it. On Load the form reads the tag and its data group, unpacks the tag's parsed address
 * into either the Data Block panel or the Markers/Flags panel, and fills the data-type combo from
 * the Veri_Tipi enum. After that, every type change or numeric change goes through
 * TagGoruntusuBuldur, which rebuilds the address text with Tools.Veri_To_TagGoruntusu. Confirming
 * writes the visible panel's description and generated address back to the XML tag list row for
 * that tag ID. vG, veriTipiListDict and loadCompleted are the state the handlers share, and
 * Control_Change stays inert until Shown has fired.
 */
using EvnoTix;
using EvnoTix.HMI_Kontrol;
using EvnoTix.Properties;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace EvnoTix.Genel_Formlar.TagListesi_Araclari
{
    /// <summary>
    /// Only the DataBlock and Markers_Flags area types are handled. Each handler chooses between
    /// the DB_ and MK_ control sets by reading vG.Tag_VeriAlani_Tip, so vG must be set before any
    /// of them run.
    /// </summary>
    public class Tag_Degistir : Form
    {
        /// <summary>
        /// Must be assigned before the form loads. Form_Load takes the design-mode folder and tag
        /// list file name from it and passes it to both lookup helpers.
        /// </summary>
        public HMI_Connect hmi_Connect;

        /// <summary>
        /// Set in Form_Load from the edited tag's veriGrubu_ID. Its area type picks the panel, and
        /// its area number decides whether the area number field is locked or editable.
        /// </summary>
        public VeriGrubu vG;

        /// <summary>
        /// The constructor only builds the controls. All data loading waits until Load, so the
        /// public fields can be set between construction and showing.
        /// </summary>
        public Tag_Degistir()
        {
            this.timerform();
        }

        /// <summary>
        /// Rebuilds the generated address from the current combo selection and the visible panel's
        /// numeric fields. The result goes into that panel's read-only box. It needs a selected
        /// type, so callers must make sure SelectedIndex is not -1.
        /// </summary>
        private void TagGoruntusuBuldur()
        {
            // The combo shows the enum names without the VT_ prefix, so the selected text is the
            // key back to the enum value; for example, "Bool" looks up Veri_Tipi.VT_Bool. An index
            // of -1 would throw here.
            Veri_Tipi veri_Tipi = (Veri_Tipi)this.veriTipiListDict[this.CB_VeriTipi.Items[this.CB_VeriTipi.SelectedIndex]];
            string text = this.CB_VeriTipi.Items[this.CB_VeriTipi.SelectedIndex].ToString();
            NumericUpDown numericUpDown = null;
            NumericUpDown numericUpDown2 = null;
            NumericUpDown numericUpDown3 = null;
            TextBox textBox = null;
            TextBox textBox2 = null;
            Label label = null;
            Label label2 = null;
            if (this.vG.Tag_VeriAlani_Tip == VeriAlani_Tipi.DataBlock)
            {
                numericUpDown = this.DB_VeriAlani_No;
                numericUpDown2 = this.DB_Baslangic;
                numericUpDown3 = this.DB_BitNo;
                textBox = this.DB_TagUretilmis;
                textBox2 = this.DB_Aciklama;
                label = this.DB_StringUzunluk_Etiket;
                label2 = this.DB_BitNo_Etiket;
            }
            else if (this.vG.Tag_VeriAlani_Tip == VeriAlani_Tipi.Markers_Flags)
            {
                numericUpDown = this.MK_VeriAlani_No;
                // Markers have no start field, so a new, unplaced NumericUpDown is used here. Its
                // Value is 0 by default, which means Markers addresses are always built with start
                // 0.
                numericUpDown2 = new NumericUpDown();
                numericUpDown3 = this.MK_BitNo;
                textBox = this.MK_TagUretilmis;
                textBox2 = this.MK_Aciklama;
                label = this.MK_StringUzunluk_Etiket;
                label2 = this.MK_BitNo_Etiket;
            }
            // The decimal values are cast to int. The third numeric holds either a bit number or a
            // string length, depending on the selected type. Any area type other than the two
            // above leaves these locals null.
            textBox.Text = Tools.Veri_To_TagGoruntusu(this.vG.Tag_VeriAlani_Tip, veri_Tipi, text, (int)numericUpDown.Value, (int)numericUpDown2.Value, (int)numericUpDown3.Value);
        }

        /// <summary>
        /// Runs once when the form loads. It resolves the tag and its group, fills the fields for
        /// the group's area type, and builds the type list. vG and veriTipiListDict must both be
        /// ready before the combo is bound, because binding can raise SelectedIndexChanged.
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            // Points the XML tag list at the design-mode folder plus the trimmed file name. For
            // example, folder "Proje" and name " tags.xml " give "Proje\tags.xml" on Windows.
            TagList_DosyaYolu.xml_VeriTabani_DosyaYolu = this.hmi_Connect.Design_Modda_Dosya_Yolu + Path.DirectorySeparatorChar.ToString() + this.hmi_Connect.TagList_DosyaAdi.Trim();
            // seciliElemanTagID must name an existing tag, because the result is dereferenced on
            // the next line.
            this.blt_Secilen = Tools.PLCTagList_tagID_To_PLCTag(this.hmi_Connect, this.seciliElemanTagID);
            this.vG = Tools.VeriGrubuList_vgID_To_VeriGrubu(this.hmi_Connect, this.blt_Secilen.veriGrubu_ID);
            // With no matching data group the form closes right away and nothing else is
            // initialised.
            if (this.vG == null)
            {
                this.Close();
                return;
            }
            // Splits the stored address string into area number, start, bit, type and string
            // length. The panels below are filled from these parts.
            CozumlenmisAdres cozumlenmisAdres = Tools.AdresCozumle(this.blt_Secilen.tagAddress);
            // Both panels are hidden and moved to the same left edge. Whichever one is shown then
            // sits inside the narrowed form set further down; the designer places the Markers
            // panel at x 245.
            this.DB_Panel.Visible = (this.MK_Panel.Visible = false);
            this.DB_Panel.Left = (this.MK_Panel.Left = 5);
            if (this.vG.Tag_VeriAlani_Tip == VeriAlani_Tipi.DataBlock)
            {
                // A group number of 0 or more fixes the area: the field is disabled and shows the
                // group's number rather than the number parsed from the address.
                if (this.vG.Tag_VeriAlani_No >= 0)
                {
                    this.DB_VeriAlani_No.Enabled = false;
                    this.DB_VeriAlani_No.Value = (decimal)this.vG.Tag_VeriAlani_No;
                    // NumericUpDown.Value throws ArgumentOutOfRangeException outside
                    // Minimum..Maximum. The parsed start must therefore be within 0..100000, and
                    // the parsed bit within 0..7, at this point.
                    this.DB_Baslangic.Value = (decimal)cozumlenmisAdres.Baslangic;
                    this.DB_BitNo.Value = (decimal)cozumlenmisAdres.BitNo;
                    this.DB_Aciklama.Text = this.blt_Secilen.Aciklama;
                    if (cozumlenmisAdres.VeriTipi == Veri_Tipi.VT_String || cozumlenmisAdres.VeriTipi == Veri_Tipi.VT_ByteBLK)
                    {
                        // For String and ByteBLK the bit field holds the length instead. Maximum
                        // is raised before Value is assigned so a length above 7, such as 254,
                        // does not throw.
                        this.DB_BitNo.Maximum = 999999999m;
                        this.DB_BitNo.Value = (decimal)cozumlenmisAdres.StringUzunluk;
                    }
                }
                else
                {
                    // With no fixed group number the user can choose the data block number, and
                    // the lower bound of 1 rules out 0.
                    this.DB_VeriAlani_No.Enabled = true;
                    this.DB_VeriAlani_No.Minimum = 1m;
                    this.DB_VeriAlani_No.Value = (decimal)cozumlenmisAdres.VeriAlani_No;
                    this.DB_Baslangic.Value = (decimal)cozumlenmisAdres.Baslangic;
                    this.DB_BitNo.Value = (decimal)cozumlenmisAdres.BitNo;
                    this.DB_Aciklama.Text = this.blt_Secilen.Aciklama;
                    if (cozumlenmisAdres.VeriTipi == Veri_Tipi.VT_String || cozumlenmisAdres.VeriTipi == Veri_Tipi.VT_ByteBLK)
                    {
                        this.DB_BitNo.Maximum = 999999999m;
                        this.DB_BitNo.Value = (decimal)cozumlenmisAdres.StringUzunluk;
                    }
                }
                this.DB_Panel.Visible = true;
            }
            if (this.vG.Tag_VeriAlani_Tip == VeriAlani_Tipi.Markers_Flags)
            {
                if (this.vG.Tag_VeriAlani_No >= 0)
                {
                    // Limits the area number to the group's number or the next one. For example,
                    // group 10 allows 10 or 11, and the parsed area number must fall in that range
                    // or the assignment throws.
                    this.MK_VeriAlani_No.Minimum = (decimal)this.vG.Tag_VeriAlani_No;
                    this.MK_VeriAlani_No.Maximum = (decimal)this.vG.Tag_VeriAlani_No + 1m;
                    this.MK_VeriAlani_No.Value = (decimal)cozumlenmisAdres.VeriAlani_No;
                    this.MK_BitNo.Value = (decimal)cozumlenmisAdres.BitNo;
                    this.MK_Aciklama.Text = this.blt_Secilen.Aciklama;
                }
                else
                {
                    // A negative group number leaves the area number open within the designer
                    // range of 0..100000.
                    this.MK_VeriAlani_No.Enabled = true;
                    this.MK_VeriAlani_No.Value = (decimal)cozumlenmisAdres.VeriAlani_No;
                    this.MK_BitNo.Value = (decimal)cozumlenmisAdres.BitNo;
                    this.MK_Aciklama.Text = this.blt_Secilen.Aciklama;
                }
                this.MK_Panel.Visible = true;
            }
            // Builds two parallel lists, display names and enum values, plus a map from name to
            // value. For example, VT_DWord becomes "DWord" mapped to Veri_Tipi.VT_DWord.
            this.veriTipiListDict = new Hashtable();
            ArrayList arrayList = new ArrayList();
            ArrayList arrayList2 = new ArrayList();
            arrayList2.AddRange(Enum.GetValues(typeof(Veri_Tipi)));
            for (int i = 0; i < arrayList2.Count; i++)
            {
                arrayList.Add(arrayList2[i].ToString().Replace("VT_", ""));
            }
            // Position j in both lists refers to the same enum value, which the removal loop below
            // relies on.
            for (int j = 0; j < arrayList2.Count; j++)
            {
                this.veriTipiListDict.Add(arrayList[j].ToString(), arrayList2[j]);
            }
            // Markers areas do not offer DTL or String, although ByteBLK stays. Only the combo
            // lists are trimmed; veriTipiListDict still holds every type.
            if (this.vG.Tag_VeriAlani_Tip == VeriAlani_Tipi.Markers_Flags)
            {
                for (int k = 0; k < arrayList2.Count; k++)
                {
                    if ((Veri_Tipi)arrayList2[k] == Veri_Tipi.VT_DTL || (Veri_Tipi)arrayList2[k] == Veri_Tipi.VT_String)
                    {
                        // Both lists lose the entry at the same index so they stay aligned.
                        // Setting k to -1 restarts the scan at 0 after the loop increment, because
                        // removal shifts the later entries down.
                        arrayList2.Remove(arrayList2[k]);
                        arrayList.Remove(arrayList[k]);
                        k = -1;
                    }
                }
            }
            this.CB_VeriTipi.Items.Clear();
            // Binding the name list can select an item and raise SelectedIndexChanged. The map and
            // vG are already set at this point, so the handler can run.
            this.CB_VeriTipi.DataSource = arrayList;
            // Width 258 shows only the left column where the active panel now sits. The designer's
            // 490-wide client area holds both panels side by side.
            this.Size = new Size(258, this.Height);
            // FindString does a case-insensitive prefix match and returns -1 when nothing matches.
            // With -1 the change handler returns early and the generated address box stays
            // unfilled.
            this.CB_VeriTipi.SelectedIndex = this.CB_VeriTipi.FindString(cozumlenmisAdres.Sadece_VeriTipi_Yazi.Replace("_", " "));
        }

        /// <summary>
        /// Shows or hides the bit/length field for the chosen type, moves the generated address row
        /// to match, and then rebuilds the address.
        /// </summary>
        private void CB_VeriTipi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when the list is cleared or nothing matched, and in that case
            // nothing is done.
            if (this.CB_VeriTipi.SelectedIndex != -1)
            {
                NumericUpDown numericUpDown = null;
                NumericUpDown numericUpDown2 = null;
                NumericUpDown numericUpDown3 = null;
                TextBox textBox = null;
                TextBox textBox2 = null;
                Label label = null;
                Label label2 = null;
                if (this.vG.Tag_VeriAlani_Tip == VeriAlani_Tipi.DataBlock)
                {
                    numericUpDown = this.DB_VeriAlani_No;
                    numericUpDown2 = this.DB_Baslangic;
                    numericUpDown3 = this.DB_BitNo;
                    textBox = this.DB_TagUretilmis;
                    textBox2 = this.DB_Aciklama;
                    label = this.DB_StringUzunluk_Etiket;
                    label2 = this.DB_BitNo_Etiket;
                }
                else if (this.vG.Tag_VeriAlani_Tip == VeriAlani_Tipi.Markers_Flags)
                {
                    // The Markers branch does not set the start control, because this handler
                    // never reads it.
                    numericUpDown = this.MK_VeriAlani_No;
                    numericUpDown3 = this.MK_BitNo;
                    textBox = this.MK_TagUretilmis;
                    textBox2 = this.MK_Aciklama;
                    label = this.MK_StringUzunluk_Etiket;
                    label2 = this.MK_BitNo_Etiket;
                }
                // Start from hidden so that only the types listed below show the extra field.
                label.Visible = false;
                numericUpDown3.Visible = false;
                Veri_Tipi veri_Tipi = (Veri_Tipi)this.veriTipiListDict[this.CB_VeriTipi.Items[this.CB_VeriTipi.SelectedIndex]];
                switch (veri_Tipi)
                {
                    case Veri_Tipi.VT_Bool:
                        // The same label serves as the bit label for Bool and as the length label
                        // for String and ByteBLK.
                        label.Text = "Bit";
                        label.Visible = true;
                        numericUpDown3.Visible = true;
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
                    // String and ByteBLK reuse the bit field for a length. Its maximum is only
                    // raised in Form_Load for tags that were already String or ByteBLK, so for other tags the
                    // field stays at most 7.
                    case Veri_Tipi.VT_String:
                        label.Text = "String Uzunluk";
                        label.Visible = true;
                        numericUpDown3.Visible = true;
                        break;
                    case Veri_Tipi.VT_ByteBLK:
                        label.Text = "String Uzunluk";
                        label.Visible = true;
                        numericUpDown3.Visible = true;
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
                    default:
                        // Any type without its own case resets the selection to the first item.
                        // Changing SelectedIndex re-enters this handler with that item.
                        this.CB_VeriTipi.SelectedIndex = 0;
                        break;
                }
                // The "Bit No." label and the generated address box sit one row (24 px) below the
                // bit field when it is shown, and take its row when it is hidden. For example, in
                // the DB panel the label goes to 65+24=89 and the box to 60+24=84, or to 65 and
                // 60.
                if (numericUpDown3.Visible)
                {
                    label2.Top = label.Top + 24;
                    textBox.Top = numericUpDown3.Top + 24;
                }
                else
                {
                    label2.Top = label.Top;
                    textBox.Top = numericUpDown3.Top;
                }
                // Called unconditionally, not through loadCompleted, so the address also refreshes
                // during Load when the combo is bound.
                this.TagGoruntusuBuldur();
            }
        }

        /// <summary>
        /// Closes without writing anything. The button also carries DialogResult.Cancel.
        /// </summary>
        private void GB_Islemler_Iptal_Tiklandi(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shown is raised after Load has finished, so from here on field changes can safely
        /// rebuild the address.
        /// </summary>
        private void Form_Shown(object sender, EventArgs e)
        {
            this.loadCompleted = true;
        }

        /// <summary>
        /// Shared ValueChanged handler for the numeric fields. Values assigned in Form_Load raise
        /// ValueChanged before the type map and combo exist, and the flag keeps those calls from
        /// reaching TagGoruntusuBuldur.
        /// </summary>
        private void Control_Change(object sender, EventArgs e)
        {
            if (this.loadCompleted)
            {
                this.TagGoruntusuBuldur();
            }
        }

        /// <summary>
        /// Validates the type choice, then writes the edited row for seciliElemanTagID into the XML
        /// tag list.
        /// </summary>
        private void GB_Islemler_Onayla_Tiklandi(object sender, EventArgs e)
        {
            // The first list entry is rejected the same way as having no selection.
            if (this.CB_VeriTipi.SelectedIndex == 0 || this.CB_VeriTipi.SelectedIndex == -1)
            {
                MessageBox.Show("Adres Entegrasyonunu ayarlarken herhangi bir bellek ataması seçmelisiniz.", "Eksik Seçim", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // Column names go in one list and values in the other. The two lists are matched
                // by position.
                ArrayList arrayList = new ArrayList();
                ArrayList arrayList2 = new ArrayList();
                arrayList.Add("tag_tagID");
                arrayList.Add("tag_tagAciklama");
                arrayList.Add("tag_tagAdresi");
                arrayList.Add("veriGrubu_ID");
                arrayList.Add("tag_tagAttr1");
                // Both branches add five values in the same order, taken from the visible panel's
                // description and generated address box.
                if (this.vG.Tag_VeriAlani_Tip == VeriAlani_Tipi.DataBlock)
                {
                    arrayList2.Add(this.DB_Aciklama.Text);
                    arrayList2.Add("-");
                    arrayList2.Add(((int)this.vG.Tag_VeriAlani_Tip).ToString());
                    arrayList2.Add(this.vG.vgID.ToString());
                    arrayList2.Add(this.DB_TagUretilmis.Text);
                }
                else if (this.vG.Tag_VeriAlani_Tip == VeriAlani_Tipi.Markers_Flags)
                {
                    arrayList2.Add(this.MK_Aciklama.Text);
                    arrayList2.Add("-");
                    arrayList2.Add(((int)this.vG.Tag_VeriAlani_Tip).ToString());
                    arrayList2.Add(this.vG.vgID.ToString());
                    arrayList2.Add(this.MK_TagUretilmis.Text);
                }
                // Passes the column lists, "tag_tagID" with seciliElemanTagID as the row key, and
                // "Tag Listesi". A false result only shows an error, and this handler does not
                // close the form on either path.
                bool flag = TagList_DosyaYolu.xml_SatirDuzenle(arrayList, arrayList2, "tag_tagID", this.seciliElemanTagID, "Tag Listesi");
                if (!flag)
                {
                    MessageBox.Show("Tag Tanımlama Merkezindeki Tag düzenleme işlemi sırasında bir hata oluştu.", "Veri Tabanı Hatası", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Disposes the component container when there is one, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates, lays out and wires every control. SuspendLayout and BeginInit are paired with
        /// ResumeLayout and EndInit at the end, so the property settings in between are applied
        /// together.
        /// </summary>
        private void timerform()
        {
            this.GB_Programlayici_Genel = new GroupBox();
            this.CB_VeriTipi_Etiket = new Label();
            this.CB_VeriTipi = new ComboBox();
            this.GB_Islemler = new GroupBox();
            this.GB_Islemler_Iptal = new Button();
            this.GB_Islemler_Onayla = new Button();
            this.MK_Panel = new GroupBox();
            this.MK_VeriAlani_No = new NumericUpDown();
            this.MK_BitNo = new NumericUpDown();
            this.MK_VeriAlani_No_Etiket = new Label();
            this.MK_TagUretilmis = new TextBox();
            this.MK_StringUzunluk_Etiket = new Label();
            this.MK_BitNo_Etiket = new Label();
            this.MK_Aciklama_Etiket = new Label();
            this.MK_Aciklama = new TextBox();
            this.DB_Panel = new GroupBox();
            this.DB_BitNo = new NumericUpDown();
            this.DB_Baslangic = new NumericUpDown();
            this.DB_VeriAlani_No = new NumericUpDown();
            this.DB_TagUretilmis = new TextBox();
            this.DB_BitNo_Etiket = new Label();
            this.DB_Aciklama = new TextBox();
            this.DB_Aciklama_Etiket = new Label();
            this.DB_StringUzunluk_Etiket = new Label();
            this.DB_Baslangic_Etiket = new Label();
            this.DB_VeriAlani_No_Etiket = new Label();
            this.GB_Programlayici_Genel.SuspendLayout();
            this.GB_Islemler.SuspendLayout();
            this.MK_Panel.SuspendLayout();
            this.MK_VeriAlani_No.BeginInit();
            this.MK_BitNo.BeginInit();
            this.DB_Panel.SuspendLayout();
            this.DB_BitNo.BeginInit();
            this.DB_Baslangic.BeginInit();
            this.DB_VeriAlani_No.BeginInit();
            base.SuspendLayout();
            // 
            // GB_Programlayici_Genel
            // 
            this.GB_Programlayici_Genel.Controls.Add(this.CB_VeriTipi_Etiket);
            this.GB_Programlayici_Genel.Controls.Add(this.CB_VeriTipi);
            this.GB_Programlayici_Genel.Location = new Point(5, 4);
            this.GB_Programlayici_Genel.Name = "GB_Programlayici_Genel";
            this.GB_Programlayici_Genel.Size = new Size(231, 42);
            this.GB_Programlayici_Genel.TabIndex = 2;
            this.GB_Programlayici_Genel.TabStop = false;
            this.CB_VeriTipi_Etiket.AutoSize = true;
            this.CB_VeriTipi_Etiket.Location = new Point(7, 20);
            this.CB_VeriTipi_Etiket.Name = "CB_VeriTipi_Etiket";
            this.CB_VeriTipi_Etiket.Size = new Size(63, 13);
            this.CB_VeriTipi_Etiket.TabIndex = 3;
            this.CB_VeriTipi_Etiket.Text = "Veri Tipi (?)";
            this.CB_VeriTipi.BackColor = Color.White;
            this.CB_VeriTipi.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CB_VeriTipi.FormattingEnabled = true;
            this.CB_VeriTipi.Location = new Point(92, 14);
            this.CB_VeriTipi.Name = "CB_VeriTipi";
            this.CB_VeriTipi.Size = new Size(133, 21);
            this.CB_VeriTipi.TabIndex = 0;
            // The only handler on the combo. Data loading never sets a type through any other
            // path.
            this.CB_VeriTipi.SelectedIndexChanged += new EventHandler(this.CB_VeriTipi_SelectedIndexChanged);
            // 
            // GB_Islemler
            // 
            this.GB_Islemler.Controls.Add(this.GB_Islemler_Iptal);
            this.GB_Islemler.Controls.Add(this.GB_Islemler_Onayla);
            this.GB_Islemler.Location = new Point(5, 191);
            this.GB_Islemler.Name = "GB_Islemler";
            this.GB_Islemler.Size = new Size(231, 40);
            this.GB_Islemler.TabIndex = 3;
            this.GB_Islemler.TabStop = false;
            // With DialogResult set, the button closes a form shown with ShowDialog as Cancel
            // after its Click handler runs. The confirm button below does the same with OK.
            this.GB_Islemler_Iptal.DialogResult = DialogResult.Cancel;
            this.GB_Islemler_Iptal.Image = Resources.iptal;
            this.GB_Islemler_Iptal.ImageAlign = ContentAlignment.MiddleRight;
            this.GB_Islemler_Iptal.Location = new Point(150, 11);
            this.GB_Islemler_Iptal.Name = "GB_Islemler_Iptal";
            this.GB_Islemler_Iptal.Size = new Size(75, 23);
            this.GB_Islemler_Iptal.TabIndex = 1;
            this.GB_Islemler_Iptal.Text = "iptal";
            this.GB_Islemler_Iptal.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.GB_Islemler_Iptal.UseVisualStyleBackColor = true;
            this.GB_Islemler_Iptal.Click += new EventHandler(this.GB_Islemler_Iptal_Tiklandi);
            this.GB_Islemler_Onayla.DialogResult = DialogResult.OK;
            this.GB_Islemler_Onayla.Image = Resources._64794___blue_edit_tag;
            this.GB_Islemler_Onayla.ImageAlign = ContentAlignment.MiddleRight;
            this.GB_Islemler_Onayla.Location = new Point(7, 11);
            this.GB_Islemler_Onayla.Name = "GB_Islemler_Onayla";
            this.GB_Islemler_Onayla.Size = new Size(75, 23);
            this.GB_Islemler_Onayla.TabIndex = 0;
            this.GB_Islemler_Onayla.Text = "düzenle";
            this.GB_Islemler_Onayla.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.GB_Islemler_Onayla.UseVisualStyleBackColor = true;
            this.GB_Islemler_Onayla.Click += new EventHandler(this.GB_Islemler_Onayla_Tiklandi);
            // 
            // MK_Panel
            // 
            this.MK_Panel.Controls.Add(this.MK_VeriAlani_No);
            this.MK_Panel.Controls.Add(this.MK_BitNo);
            this.MK_Panel.Controls.Add(this.MK_VeriAlani_No_Etiket);
            this.MK_Panel.Controls.Add(this.MK_TagUretilmis);
            this.MK_Panel.Controls.Add(this.MK_StringUzunluk_Etiket);
            this.MK_Panel.Controls.Add(this.MK_BitNo_Etiket);
            this.MK_Panel.Controls.Add(this.MK_Aciklama_Etiket);
            this.MK_Panel.Controls.Add(this.MK_Aciklama);
            this.MK_Panel.Font = new Font("Microsoft Sans Serif", 7f, FontStyle.Regular, GraphicsUnit.Point, 162);
            // Placed to the right of the Data Block panel and hidden. Form_Load moves it to x 5
            // when it is needed.
            this.MK_Panel.Location = new Point(245, 45);
            this.MK_Panel.Name = "MK_Panel";
            this.MK_Panel.Size = new Size(231, 147);
            this.MK_Panel.TabIndex = 4;
            this.MK_Panel.TabStop = false;
            this.MK_Panel.Text = "Markers / Flags Alanı";
            this.MK_Panel.Visible = false;
            this.MK_VeriAlani_No.Location = new Point(92, 13);
            // Area numbers and start offsets are limited to 0..100000 in both panels.
            this.MK_VeriAlani_No.Maximum = 100000m;
            this.MK_VeriAlani_No.Name = "MK_VeriAlani_No";
            this.MK_VeriAlani_No.Size = new Size(133, 18);
            this.MK_VeriAlani_No.TabIndex = 0;
            this.MK_VeriAlani_No.ValueChanged += new EventHandler(this.Control_Change);
            this.MK_BitNo.Location = new Point(92, 36);
            // A bit number within a byte, 0..7. Form_Load raises only the DB_BitNo limit, and only
            // for String and ByteBLK tags.
            this.MK_BitNo.Maximum = 7m;
            this.MK_BitNo.Name = "MK_BitNo";
            this.MK_BitNo.Size = new Size(133, 18);
            this.MK_BitNo.TabIndex = 1;
            this.MK_BitNo.ValueChanged += new EventHandler(this.Control_Change);
            this.MK_VeriAlani_No_Etiket.AutoSize = true;
            this.MK_VeriAlani_No_Etiket.Location = new Point(6, 18);
            this.MK_VeriAlani_No_Etiket.Name = "MK_VeriAlani_No_Etiket";
            this.MK_VeriAlani_No_Etiket.Size = new Size(61, 13);
            this.MK_VeriAlani_No_Etiket.TabIndex = 4;
            this.MK_VeriAlani_No_Etiket.Text = "Alan Numarası";
            this.MK_TagUretilmis.BackColor = Color.FromArgb(192, 255, 255);
            // The generated address is shown but cannot be typed into. Only TagGoruntusuBuldur
            // writes it.
            this.MK_TagUretilmis.Enabled = false;
            this.MK_TagUretilmis.Location = new Point(92, 60);
            this.MK_TagUretilmis.Name = "MK_TagUretilmis";
            this.MK_TagUretilmis.Size = new Size(133, 18);
            this.MK_TagUretilmis.TabIndex = 2;
            this.MK_StringUzunluk_Etiket.AutoSize = true;
            this.MK_StringUzunluk_Etiket.Location = new Point(8, 41);
            this.MK_StringUzunluk_Etiket.Name = "MK_StringUzunluk_Etiket";
            this.MK_StringUzunluk_Etiket.Size = new Size(41, 13);
            this.MK_StringUzunluk_Etiket.TabIndex = 0;
            this.MK_StringUzunluk_Etiket.Text = "Bit";
            this.MK_BitNo_Etiket.AutoSize = true;
            this.MK_BitNo_Etiket.Location = new Point(8, 65);
            this.MK_BitNo_Etiket.Name = "MK_BitNo_Etiket";
            this.MK_BitNo_Etiket.Size = new Size(36, 13);
            this.MK_BitNo_Etiket.TabIndex = 2;
            this.MK_BitNo_Etiket.Text = "Bit No.";
            this.MK_Aciklama_Etiket.AutoSize = true;
            this.MK_Aciklama_Etiket.Location = new Point(7, 124);
            this.MK_Aciklama_Etiket.Name = "MK_Aciklama_Etiket";
            this.MK_Aciklama_Etiket.Size = new Size(65, 13);
            this.MK_Aciklama_Etiket.TabIndex = 2;
            this.MK_Aciklama_Etiket.Text = "Açıklamanız";
            this.MK_Aciklama.Location = new Point(92, 119);
            this.MK_Aciklama.Name = "MK_Aciklama";
            this.MK_Aciklama.Size = new Size(133, 18);
            this.MK_Aciklama.TabIndex = 3;
            // 
            // DB_Panel
            // 
            this.DB_Panel.Controls.Add(this.DB_BitNo);
            this.DB_Panel.Controls.Add(this.DB_Baslangic);
            this.DB_Panel.Controls.Add(this.DB_VeriAlani_No);
            this.DB_Panel.Controls.Add(this.DB_TagUretilmis);
            this.DB_Panel.Controls.Add(this.DB_BitNo_Etiket);
            this.DB_Panel.Controls.Add(this.DB_Aciklama);
            this.DB_Panel.Controls.Add(this.DB_Aciklama_Etiket);
            this.DB_Panel.Controls.Add(this.DB_StringUzunluk_Etiket);
            this.DB_Panel.Controls.Add(this.DB_Baslangic_Etiket);
            this.DB_Panel.Controls.Add(this.DB_VeriAlani_No_Etiket);
            this.DB_Panel.Font = new Font("Microsoft Sans Serif", 7f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.DB_Panel.Location = new Point(5, 45);
            this.DB_Panel.Name = "DB_Panel";
            this.DB_Panel.Size = new Size(231, 147);
            this.DB_Panel.TabIndex = 5;
            this.DB_Panel.TabStop = false;
            this.DB_Panel.Text = "Data Block Alanı";
            this.DB_Panel.Visible = false;
            this.DB_BitNo.Location = new Point(92, 60);
            // Starts at 0..7 like the Markers bit field. For String and ByteBLK tags Form_Load
            // raises the maximum so the field can hold a length.
            this.DB_BitNo.Maximum = 7m;
            this.DB_BitNo.Name = "DB_BitNo";
            this.DB_BitNo.Size = new Size(133, 18);
            this.DB_BitNo.TabIndex = 2;
            this.DB_BitNo.ValueChanged += new EventHandler(this.Control_Change);
            this.DB_Baslangic.Location = new Point(92, 36);
            this.DB_Baslangic.Maximum = 100000m;
            this.DB_Baslangic.Name = "DB_Baslangic";
            this.DB_Baslangic.Size = new Size(133, 18);
            this.DB_Baslangic.TabIndex = 1;
            this.DB_Baslangic.ValueChanged += new EventHandler(this.Control_Change);
            this.DB_VeriAlani_No.Location = new Point(92, 13);
            this.DB_VeriAlani_No.Maximum = 100000m;
            this.DB_VeriAlani_No.Name = "DB_VeriAlani_No";
            this.DB_VeriAlani_No.Size = new Size(133, 18);
            this.DB_VeriAlani_No.TabIndex = 0;
            this.DB_VeriAlani_No.ValueChanged += new EventHandler(this.Control_Change);
            this.DB_TagUretilmis.BackColor = Color.FromArgb(192, 255, 255);
            this.DB_TagUretilmis.Enabled = false;
            this.DB_TagUretilmis.Location = new Point(92, 84);
            this.DB_TagUretilmis.Name = "DB_TagUretilmis";
            this.DB_TagUretilmis.Size = new Size(133, 18);
            this.DB_TagUretilmis.TabIndex = 3;
            this.DB_BitNo_Etiket.AutoSize = true;
            this.DB_BitNo_Etiket.Location = new Point(7, 89);
            this.DB_BitNo_Etiket.Name = "DB_BitNo_Etiket";
            this.DB_BitNo_Etiket.Size = new Size(36, 13);
            this.DB_BitNo_Etiket.TabIndex = 2;
            this.DB_BitNo_Etiket.Text = "Bit No.";
            this.DB_Aciklama.Location = new Point(92, 119);
            this.DB_Aciklama.Name = "DB_Aciklama";
            this.DB_Aciklama.Size = new Size(133, 18);
            this.DB_Aciklama.TabIndex = 4;
            this.DB_Aciklama_Etiket.AutoSize = true;
            this.DB_Aciklama_Etiket.Location = new Point(7, 124);
            this.DB_Aciklama_Etiket.Name = "DB_Aciklama_Etiket";
            this.DB_Aciklama_Etiket.Size = new Size(65, 13);
            this.DB_Aciklama_Etiket.TabIndex = 2;
            this.DB_Aciklama_Etiket.Text = "Açıklamanız";
            this.DB_StringUzunluk_Etiket.AutoSize = true;
            this.DB_StringUzunluk_Etiket.Location = new Point(7, 65);
            this.DB_StringUzunluk_Etiket.Name = "DB_StringUzunluk_Etiket";
            this.DB_StringUzunluk_Etiket.Size = new Size(41, 13);
            this.DB_StringUzunluk_Etiket.TabIndex = 0;
            this.DB_StringUzunluk_Etiket.Text = "Bit";
            this.DB_Baslangic_Etiket.AutoSize = true;
            this.DB_Baslangic_Etiket.Location = new Point(7, 41);
            this.DB_Baslangic_Etiket.Name = "DB_Baslangic_Etiket";
            this.DB_Baslangic_Etiket.Size = new Size(56, 13);
            this.DB_Baslangic_Etiket.TabIndex = 0;
            this.DB_Baslangic_Etiket.Text = "Başlangıç";
            this.DB_VeriAlani_No_Etiket.AutoSize = true;
            this.DB_VeriAlani_No_Etiket.Location = new Point(7, 18);
            this.DB_VeriAlani_No_Etiket.Name = "DB_VeriAlani_No_Etiket";
            this.DB_VeriAlani_No_Etiket.Size = new Size(44, 13);
            this.DB_VeriAlani_No_Etiket.TabIndex = 0;
            this.DB_VeriAlani_No_Etiket.Text = "No. (DB)";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            // Wide enough for both panels in the designer. Form_Load narrows the form to a single
            // panel.
            base.ClientSize = new Size(490, 241);
            base.Controls.Add(this.GB_Programlayici_Genel);
            base.Controls.Add(this.GB_Islemler);
            base.Controls.Add(this.MK_Panel);
            base.Controls.Add(this.DB_Panel);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            this.Name = "Tag_Degistir";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Tag Düzenle";
            // Load fills the data and Shown then sets loadCompleted, so field changes only trigger
            // rebuilds after loading.
            base.Load += new EventHandler(this.Form_Load);
            base.Shown += new EventHandler(this.Form_Shown);
            this.GB_Programlayici_Genel.ResumeLayout(false);
            this.GB_Programlayici_Genel.PerformLayout();
            this.GB_Islemler.ResumeLayout(false);
            this.MK_Panel.ResumeLayout(false);
            this.MK_Panel.PerformLayout();
            this.MK_VeriAlani_No.EndInit();
            this.MK_BitNo.EndInit();
            this.DB_Panel.ResumeLayout(false);
            this.DB_Panel.PerformLayout();
            this.DB_BitNo.EndInit();
            this.DB_Baslangic.EndInit();
            this.DB_VeriAlani_No.EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The tag to edit, with -1 meaning unset. The caller must set it before the form loads,
        /// and it also serves as the row key when saving.
        /// </summary>
        public int seciliElemanTagID = -1;

        /// <summary>
        /// False until Shown. It gates Control_Change.
        /// </summary>
        private bool loadCompleted = false;

        /// <summary>
        /// The XML tag list store. Its file path is set in Form_Load before any save can happen.
        /// </summary>
        private XML_VeriTabani TagList_DosyaYolu = new XML_VeriTabani();

        /// <summary>
        /// Maps each display name without VT_ to its Veri_Tipi value. It is built in Form_Load and
        /// is never trimmed for Markers.
        /// </summary>
        private Hashtable veriTipiListDict;

        /// <summary>
        /// The tag being edited, looked up by seciliElemanTagID. Its address and description fill
        /// the panel fields.
        /// </summary>
        private PLCTag blt_Secilen = null;

        private IContainer components = null;

        private GroupBox GB_Programlayici_Genel;

        private ComboBox CB_VeriTipi;

        private GroupBox GB_Islemler;

        private Button GB_Islemler_Iptal;

        private Button GB_Islemler_Onayla;

        private GroupBox MK_Panel;

        private Label MK_VeriAlani_No_Etiket;

        private GroupBox DB_Panel;

        private TextBox DB_Aciklama;

        private Label DB_Aciklama_Etiket;

        private Label DB_VeriAlani_No_Etiket;

        private Label CB_VeriTipi_Etiket;

        private NumericUpDown DB_BitNo;

        private NumericUpDown DB_Baslangic;

        private NumericUpDown DB_VeriAlani_No;

        private TextBox DB_TagUretilmis;

        private Label DB_BitNo_Etiket;

        /// <summary>
        /// Its text switches between "Bit" and "String Uzunluk" depending on the selected type.
        /// </summary>
        private Label DB_StringUzunluk_Etiket;

        private Label DB_Baslangic_Etiket;

        private NumericUpDown MK_VeriAlani_No;

        private NumericUpDown MK_BitNo;

        private TextBox MK_TagUretilmis;

        private Label MK_StringUzunluk_Etiket;

        /// <summary>
        /// Labels the generated address box and moves up or down with it when the bit field is
        /// shown or hidden.
        /// </summary>
        private Label MK_BitNo_Etiket;

        private Label MK_Aciklama_Etiket;

        private TextBox MK_Aciklama;
    }
}
