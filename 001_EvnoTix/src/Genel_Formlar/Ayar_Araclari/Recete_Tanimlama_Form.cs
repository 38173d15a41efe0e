/*
 * Lets the user edit a recipe XML file as two linked grids: recipe groups on one tab and the
 * data-area rows of the selected group on the other. Load builds the file path from the
 * HMI_Connect in Nesne, loads the file into xDoc and fills the group grid. Button handlers add or
 * remove XML elements and then rebuild the affected grid from xDoc. CellValueChanged handlers copy
 * edited cells back into the matching attributes. Nothing is written to disk until the save button
 * writes xDoc.InnerXml back to ReceteKonumu and asks Nesne to reload its recipe table.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using EvnoTix.HMI_Kontrol;
using System.Drawing.Printing;

namespace EvnoTix.Genel_Formlar.Ayar_Araclari
{
    public partial class Recete_Tanimlama_Form : Form
    {
        /// <summary>
        /// Must be assigned before the form loads, because Load reads Nesne.Design_Modda_Dosya_Yolu
        /// and Nesne.Recete_DosyaAdi without a null check; the tag selection handler instead
        /// returns early when it is null.
        /// </summary>
        public HMI_Connect Nesne;
        /// <summary>
        /// Replaced in Load with the full path of the recipe file; the save handler writes back to
        /// the same path.
        /// </summary>
        private string ReceteKonumu = a.bz.dlz();
        /// <summary>
        /// Working copy of the recipe file. Every edit in this form changes this document only, so
        /// closing without saving discards the changes.
        /// </summary>
        private XmlDocument xDoc;
        /// <summary>
        /// False while the group grid is being rebuilt from xDoc, so the group CellValueChanged
        /// handler ignores any changes raised during the rebuild and does not write half-built rows
        /// back into the XML.
        /// </summary>
        private bool Recete_Grubu_Form_Aktif = false;
        /// <summary>
        /// Same guard for the data-area grid; dataGridView_Recete_VeriAlani_Doldur clears it before
        /// filling and sets it again afterwards.
        /// </summary>
        private bool Recete_VeriAlani_Form_Aktif = false;
        public Recete_Tanimlama_Form()
        {
            InitializeComponent();
        }
        //////////-------------BUTON OLAYLARI

        private void button_HMIConnect_Kapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the tag picker seeded with the last chosen tag. When the picker closes with a
        /// selection, the tag is checked against the tags already used in the grid. If it is new,
        /// it is written into the selected data-area row's XML element and cells.
        /// </summary>
        private void button_HMIDataAddress_SecBelirt_Click(object sender, EventArgs e)
        {
            // DesignMode is only true when the form is hosted in a designer, so the start-up data
            // call is skipped at run time.
            if (Nesne == null) return;
            if( this.DesignMode){ ////-- Tasarım modda ise
                Nesne.DesignModda_BaslangicVerileri();
            }
            // The dialog reports a confirmed pick through Sec_Tiklandi, which is reset to false
            // first, so closing the dialog any other way leaves the row unchanged.
            _Tag_Secimi_Form f = new _Tag_Secimi_Form();
            f.Secili_Tag_ID = Nesne.Secilen_SonTag;
            f.Sec_Tiklandi = false;
            f.hmi_Connect = Nesne;
            f.ShowDialog();
            if (f.Sec_Tiklandi == true)
            {
                Nesne.Secilen_SonTag = f.Secili_Tag_ID;
                // Scans the hidden tag ID column of every row; a tag already bound to any row is
                // refused with a message and nothing else changes.
                for (int i = 0; i < dataGridView_Recete_VeriAlani.Rows.Count; i++)
                {
                    if (Convert.ToInt32(dataGridView_Recete_VeriAlani.Rows[i].Cells[a.bz.fhi()].Value) == f.Secili_Tag_ID)
                    {
                        MessageBox.Show(a.bz.exb(), a.bz.dxk(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
                // When the ID matches no tag, only the label is reset and no row is touched.
                PLCTag tagi = Tools.PLCTagList_tagID_To_PLCTag(Nesne,f.Secili_Tag_ID);
                if (tagi == null) textBox_TagAdi.Text = a.bz.dlz(); else
                {
                    textBox_TagAdi.Text = tagi.tagAddress;
                    textBox_TagAdi.Tag = f.Secili_Tag_ID;
                    // The label is updated even when no row is selected; the XML is written only
                    // when a row is selected and the grid is not being refilled.
                    if (dataGridView_Recete_VeriAlani.Rows.Count < 1) return;
                    if (dataGridView_Recete_VeriAlani.SelectedRows.Count == 0 && dataGridView_Recete_VeriAlani.SelectedCells.Count == 0) return;
                    if (Recete_VeriAlani_Form_Aktif == false) return;

                    // Takes the group ID from column 0 of the selected group row and the display
                    // ID from column 0 of the selected data-area row; these two IDs locate the
                    // element to change.
                    int Recete_Grubu_Secili_ReceteGrubuID = Convert.ToInt32(dataGridView_ReceteGrubu.SelectedRows[0].Cells[0].Value);
                    int Recete_Grubu_Secili_GridIndeksi = dataGridView_ReceteGrubu.SelectedRows[0].Index;
                    int Recete_VeriAlani_Secili_Recete_Gosterge_ID = Convert.ToInt32(dataGridView_Recete_VeriAlani.SelectedRows[0].Cells[0].Value);
                    XmlNode RGrubu = Recete_Grubu_To_XmlNode(Recete_Grubu_Secili_ReceteGrubuID);
                    // Walks the rows container of the group and only considers elements whose name
                    // matches a.bz.ebk(), case-insensitively. The first one whose a.bz.ebf()
                    // attribute equals the display ID receives the new tag ID.
                    for (int i = 0; i < RGrubu.ChildNodes.Count; i++)
                    {
                        XmlNode x = RGrubu.ChildNodes[i];
                        if (x.Name.Trim().ToString().ToLower() != a.bz.ebk().ToLower()) continue;

                        if (x.Attributes[a.bz.ebf()].Value.ToString() == Recete_VeriAlani_Secili_Recete_Gosterge_ID.ToString())
                        {
                            x.Attributes[a.bz.ebi()].Value = f.Secili_Tag_ID.ToString();
                            // Writing these cells raises CellValueChanged. That handler copies the
                            // row's editable text columns back into the same element, so the
                            // element stays in step with the grid.
                            dataGridView_Recete_VeriAlani.SelectedRows[0].Cells[a.bz.fhr()].Value = tagi.tagAddress + a.bz.ewp() + tagi.Aciklama;
                            dataGridView_Recete_VeriAlani.SelectedRows[0].Cells[a.bz.fhi()].Value = f.Secili_Tag_ID.ToString();
                            break;
                        }
                    }
                   
                }
            }
        }

        /// <summary>
        /// Resets the tag label to the empty tag, then appends a new row element to the selected
        /// group. Its display ID comes from a counter element that this handler increments, and a
        /// matching attribute is added to the group's second container.
        /// </summary>
        private void button_HMIDataAddress_Temizle_Click(object sender, EventArgs e)
        {
            textBox_TagAdi.Text = a.bz.exj();
            textBox_TagAdi.Tag = Tools.Bos_TagID;
            // Without a selected group there is no element to add to, so only the label reset
            // takes effect.
            if (dataGridView_ReceteGrubu.SelectedRows.Count == 0) return;
            int Recete_Grubu_Secili_ReceteGrubuID = Convert.ToInt32(dataGridView_ReceteGrubu.SelectedRows[0].Cells[0].Value);
            XmlNode Recete_Elementi_Secili_Recete = Recete_Grubu_To_XmlNode(Recete_Grubu_Secili_ReceteGrubuID);
            XmlNode Recete_Elementi_HMIViewVeriAlani = Recete_Grup_PanelNodeHmiViewVeriAlani(Recete_Grubu_Secili_ReceteGrubuID);
            int BenzersizGosterge_ID = -1;
            string Metni_DepoAciklamaNo =  a.bz.gju();
            // The counter lives in the a.bz.gjv() attribute of each a.bz.ebx() child. For example,
            // a stored value of 3 becomes 4, 4 is written back, and 4 is the new row's ID. If the
            // value is missing or not a number, the ID falls back to -1.
            foreach (XmlNode x in Recete_Elementi_Secili_Recete.ChildNodes)
            {
                if (x.Name.Trim() == a.bz.ebx())
                {
                    try
                    {
                        BenzersizGosterge_ID = Convert.ToInt32(x.Attributes[a.bz.gjv()].Value);
                        BenzersizGosterge_ID++;
                        x.Attributes[a.bz.gjv()].Value = BenzersizGosterge_ID.ToString();
                    }
                    catch (Exception )
                    {
                        BenzersizGosterge_ID = -1;
                    }

                }
            }
            // The new element gets the display ID, the group ID, the empty tag ID, and the same
            // default text for both editable columns. This is the attribute set that
            // dataGridView_Recete_VeriAlani_Doldur reads.
            XmlNode xElement = xDoc.CreateElement(a.bz.ebk());
            XmlAttribute xAttr1 = xDoc.CreateAttribute(a.bz.ebf()); xAttr1.Value = BenzersizGosterge_ID.ToString();
            XmlAttribute xAttr2 = xDoc.CreateAttribute(a.bz.ebh()); xAttr2.Value = a.bz.gjw();
            XmlAttribute xAttr3 = xDoc.CreateAttribute(a.bz.ebg());xAttr3.Value = Recete_Grubu_Secili_ReceteGrubuID.ToString();
            XmlAttribute xAttr4 = xDoc.CreateAttribute(a.bz.ebi());xAttr4.Value = Tools.Bos_TagID.ToString();
            XmlAttribute xAttr5 = xDoc.CreateAttribute(a.bz.fhg()); xAttr5.Value = a.bz.gjw();
            xElement.Attributes.Append(xAttr1);
            xElement.Attributes.Append(xAttr2);
            xElement.Attributes.Append(xAttr3);
            xElement.Attributes.Append(xAttr4);
            xElement.Attributes.Append(xAttr5);
            Recete_Elementi_Secili_Recete.AppendChild(xElement);
            // Rebuilds the grid from XML and selects the last row, which is the element just
            // appended.
            dataGridView_Recete_VeriAlani_Doldur(Recete_Grubu_Secili_ReceteGrubuID);
            Tools.DataGrid_Basit_Eleman_Secimi(dataGridView_Recete_VeriAlani.Rows.Count - 1, dataGridView_Recete_VeriAlani);
            // The text from a.bz.gju() is used as a format pattern. The new ID is inserted into it
            // to produce an attribute name, so each data-area row gets its own attribute.
            Metni_DepoAciklamaNo = string.Format(Metni_DepoAciklamaNo, BenzersizGosterge_ID);

            // Each matching child of the second container gets the attribute only if it does not
            // have one already, so repeated IDs do not duplicate attributes; errors on a child are
            // ignored.
            foreach (XmlNode x in Recete_Elementi_HMIViewVeriAlani.ChildNodes)
            {
                if (x.Name.Trim() == a.bz.ebm())
                {
                    try
                    {
                        if (x.Attributes.GetNamedItem(Metni_DepoAciklamaNo) == null)
                        {
                            XmlAttribute xAttr = xDoc.CreateAttribute(Metni_DepoAciklamaNo);
                            xAttr.Value = a.bz.dpx();
                            x.Attributes.Append(xAttr);
                        }
                    }
                    catch (Exception )
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Removes the selected data-area row's element from the selected group, then rebuilds the
        /// grid and moves the selection to a neighbouring row. Any exception ends the handler
        /// without a message.
        /// </summary>
        private void button_ReceteGrubu_Add_Click(object sender, EventArgs e)
        {
            int Secili_ReceteGr_ID = -1;
            int Secili_ReceteGr_Indeksi = -1;
            int Secili_ReceteVeriAlani_Indeksi = -1;
            try
            {
                // Tools.DataGrid_SilmeKontrolu decides whether deletion may go ahead for this
                // grid; when it returns false nothing is changed.
                bool sil_abilir = Tools.DataGrid_SilmeKontrolu(dataGridView_Recete_VeriAlani);
                if (sil_abilir == false) return;

                Secili_ReceteVeriAlani_Indeksi = dataGridView_Recete_VeriAlani.SelectedRows[0].Index;
                // Secili_ReceteGr_ID holds the data-area row's display ID, while
                // Secili_ReceteGr_Indeksi holds the group ID read from the group grid, not a row
                // index.
                Secili_ReceteGr_ID = Convert.ToInt32(dataGridView_Recete_VeriAlani.SelectedRows[0].Cells[0].Value);
                Secili_ReceteGr_Indeksi = Convert.ToInt32(dataGridView_ReceteGrubu.SelectedRows[0].Cells[0].Value);
                // A row with display ID 0 cannot be deleted; the user gets a message instead.
                if (Secili_ReceteGr_ID == 0)
                {
                    MessageBox.Show(a.bz.gjx(), a.bz.dxk(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // Only the first element whose a.bz.ebf() attribute equals the display ID is
                // removed; the loop stops there.
                XmlNode rGrubu = Recete_Grubu_To_XmlNode(Secili_ReceteGr_Indeksi);
                for (int i = 0; i < rGrubu.ChildNodes.Count; i++)
                {
                    XmlNode x = rGrubu.ChildNodes[i];
                    if (x.Name.Trim().ToString().ToLower() != a.bz.ebk().ToLower()) continue;

                    if (x.Attributes[a.bz.ebf()].Value.ToString() == Secili_ReceteGr_ID.ToString())
                    {
                        rGrubu.RemoveChild(x);
                        break;
                    }
                }

                // The old row index is passed so the helper can choose what to select once the row
                // is gone.
                dataGridView_Recete_VeriAlani_Doldur(Secili_ReceteGr_Indeksi);
                Tools.DataGrid_Silme_Sonra_Eleman_Secimi(Secili_ReceteVeriAlani_Indeksi, dataGridView_Recete_VeriAlani);

            }
            catch (Exception )
            {
            }
        }

        //////////-------------METODLAR
        #region -------------METODLAR

        private void UpDate_dataGridView_ReceteGrubu_WithXML()
        {
            // Rebuilds the group grid from the root's children, giving each row the ID and name
            // attributes as columns 0 and 1.
            Recete_Grubu_Form_Aktif = false;
            XmlNode RGrubu = xDoc.DocumentElement;
            dataGridView_ReceteGrubu.Rows.Clear();
            foreach (XmlNode x in RGrubu.ChildNodes)
            {
                // The child named a.bz.eaw() holds the group counter, not a group, so it is
                // skipped.
                if (x.Name.Trim().ToString().ToLower() == a.bz.eaw()) continue;
                object[] o = {x.Attributes[a.bz.eax()].Value,
                              x.Attributes[a.bz.ebd()].Value };
                int Indeks = dataGridView_ReceteGrubu.Rows.Add(o);
            }
            Recete_Grubu_Form_Aktif = true;
        }
        /// <summary>
        /// Finds the group child of the root whose a.bz.eax() attribute equals the given ID, then
        /// returns its first child named a.bz.eaz(), which holds the data-area row elements.
        /// Returns null when either lookup fails.
        /// </summary>
        private XmlNode Recete_Grubu_To_XmlNode(int GrupPaneliAttribute)
        {
            XmlNode Sonuc = null;
            XmlNode RGrubu = xDoc.DocumentElement;
            XmlNode Recete_GrupPaneli_Secili = null;
            // The counter child named a.bz.eaw() is skipped because it is not a group. The
            // comparison is made on the decimal text of the ID, so "7" matches 7.
            for (int i = 0; i < RGrubu.ChildNodes.Count; i++)
            {
                XmlNode x = RGrubu.ChildNodes[i];
                if (x.Name.Trim().ToString().ToLower() == a.bz.eaw()) continue;
                if (x.Attributes[a.bz.eax()].Value.ToString() == GrupPaneliAttribute.ToString())
                {
                    Recete_GrupPaneli_Secili = x;
                    break;
                }
            }
            if (Recete_GrupPaneli_Secili == null) return null;
            foreach (XmlNode x in Recete_GrupPaneli_Secili.ChildNodes)
            {
                if (x.Name.Trim().ToString().ToLower() == a.bz.eaz().ToLower())
                {
                    Sonuc = x;
                    break;
                }
            }
            return Sonuc;
        }
        /// <summary>
        /// Same group lookup as Recete_Grubu_To_XmlNode, but returns the group's first a.bz.eay()
        /// child, the second container that receives the per-row attributes. Returns null if
        /// nothing matches.
        /// </summary>
        private XmlNode Recete_Grup_PanelNodeHmiViewVeriAlani(int GrupPaneliAttribute)
        {
            XmlNode Sonuc = null;
            XmlNode RGrubu = xDoc.DocumentElement;
            XmlNode Recete_GrupPaneli_Secili = null;
            for (int i = 0; i < RGrubu.ChildNodes.Count; i++)
            {
                XmlNode x = RGrubu.ChildNodes[i];
                if (x.Name.Trim().ToString().ToLower() == a.bz.eaw()) continue;
                if (x.Attributes[a.bz.eax()].Value.ToString() == GrupPaneliAttribute.ToString())
                {
                    Recete_GrupPaneli_Secili = x;
                    break;
                }
            }
            if (Recete_GrupPaneli_Secili == null) return null;
            foreach (XmlNode x in Recete_GrupPaneli_Secili.ChildNodes)
            {
                if (x.Name.Trim().ToString().ToLower() == a.bz.eay().ToLower())
                {
                    Sonuc = x;
                    break;
                }
            }
            return Sonuc;
        }

        /// <summary>
        /// Refills the data-area grid from the group's row elements. Columns come in this order:
        /// display ID, the two editable texts, the tag description, and the hidden tag ID.
        /// </summary>
        private void dataGridView_Recete_VeriAlani_Doldur(int Secili_ReceteGrubuID)
        {
            Recete_VeriAlani_Form_Aktif = false;
            XmlNode Recete_Elementi = Recete_Grubu_To_XmlNode(Secili_ReceteGrubuID);
            object[] o;
            string tagKonumu = a.bz.dlz();
            dataGridView_Recete_VeriAlani.Rows.Clear();
            foreach (XmlNode x in Recete_Elementi.ChildNodes)
            {
                if (x.Name.Trim() != a.bz.ebk()) continue;
                // The tag column shows the tag address joined with its description. When the
                // stored tag ID matches no tag, for example the empty tag of a new row, the text
                // from a.bz.ewo() is shown instead.
                PLCTag tag = Tools.PLCTagList_tagID_To_PLCTag(Nesne,Convert.ToInt32(x.Attributes[a.bz.ebi()].Value));
                if (tag == null)
                    tagKonumu = a.bz.ewo(); 
                else
                    tagKonumu = tag.tagAddress + a.bz.ewp() + tag.Aciklama;
                // An element missing any of the read attributes throws here and is skipped, so the
                // grid may show fewer rows than the XML holds.
                try
                {
                    o = new object[]{ x.Attributes[a.bz.ebf()].Value,
                    x.Attributes[a.bz.ebh()].Value,
                    x.Attributes[a.bz.fhg()].Value,
                    tagKonumu,
                    x.Attributes[a.bz.ebi()].Value};
                    int Indeks = dataGridView_Recete_VeriAlani.Rows.Add(o);
                }
                catch (Exception )
                {
                    continue;
                }
            }
            Recete_VeriAlani_Form_Aktif = true;
        }

        #endregion

        #region FORM OLAYLARI
        /// <summary>
        /// Builds the recipe file path from Nesne for the running operating system, loads the file
        /// into a fresh xDoc, and fills the group grid; the data-area grid is filled later when a
        /// group gets selected.
        /// </summary>
        private void Recete_Tanimlama_Form_Load(object sender, EventArgs e)
        {
            // On Linux the designer path has one substring replaced, and a different separator
            // from the Windows branch is used before the file name.
            if (Tools.isletimSistemi == isletim_Sistemi.Windows)
                ReceteKonumu = Nesne.Design_Modda_Dosya_Yolu + a.bz.eba() + Nesne.Recete_DosyaAdi.Trim();
            else if (Tools.isletimSistemi == isletim_Sistemi.Linux)
                ReceteKonumu = Nesne.Design_Modda_Dosya_Yolu.Replace(a.bz.dpj(),a.bz.dpy()) + a.bz.ebb() + Nesne.Recete_DosyaAdi.Trim(); 
            // A file with an empty recipe root, as the template ships it, is created if none
            // exists, so that the read below has a document to load.
            if (File.Exists(ReceteKonumu) == false)
            {
                FileStream fs = File.Create(ReceteKonumu); fs.Close();
                Tools.TxtDosyaYaz("", ReceteKonumu, DeğerlerSabitleri.XML_version1_0_utf_8 + "<recetesablon />", false);
            }
            xDoc = new XmlDocument();
            // With no resolver, any external resources referenced by the loaded XML are not
            // fetched while loading.
            xDoc.XmlResolver = null;
            xDoc.RemoveAll();
            string xmlInner = Tools.TxtDosyasiOku(ReceteKonumu, true);
            // LoadXml throws if the file text is not well-formed XML, and the exception is not
            // caught here.
            xDoc.LoadXml(xmlInner);
            UpDate_dataGridView_ReceteGrubu_WithXML();
        }
        /// <summary>
        /// Deletes the selected recipe group, including its rows and second container, from xDoc
        /// and rebuilds the group grid.
        /// </summary>
        private void button__ReceteGrubu_SilSatir_Click(object sender, EventArgs e)
        {
            int Secili_ReceteGr_Satir = -1;
            int Secili_ReceteGr_ID = -1;
            XmlNode RGrubu = xDoc.DocumentElement;
            try
            {
                bool sil_abilir = Tools.DataGrid_SilmeKontrolu(dataGridView_ReceteGrubu);
                if (sil_abilir == false) return;

                Secili_ReceteGr_Satir = dataGridView_ReceteGrubu.SelectedRows[0].Index;
                Secili_ReceteGr_ID = Convert.ToInt32(dataGridView_ReceteGrubu.SelectedRows[0].Cells[0].Value);
                // The group with ID 0 is kept; deleting it only shows a message.
                if (Secili_ReceteGr_ID == 0)
                {
                    MessageBox.Show(a.bz.gjy(), a.bz.dxk(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                for (int i = 0; i < RGrubu.ChildNodes.Count; i++)
                {
                    XmlNode x = RGrubu.ChildNodes[i];
                    if (RGrubu.ChildNodes[i].Name.Trim().ToString().ToLower() == a.bz.eaw()) continue;
                    if (x.Attributes[a.bz.eax()].Value.ToString() == Secili_ReceteGr_ID.ToString())
                    {
                        RGrubu.RemoveChild(x);
                        break;
                    }
                }
                UpDate_dataGridView_ReceteGrubu_WithXML();
            }
            catch (Exception )
            {
            }
            finally
            {
                // Runs even after an exception, as long as a row had been chosen, so the selection
                // is restored next to the removed row.
                if (Secili_ReceteGr_Satir != -1) Tools.DataGrid_Silme_Sonra_Eleman_Secimi(Secili_ReceteGr_Satir, dataGridView_ReceteGrubu);
            }
        }
        /// <summary>
        /// Adds a new recipe group. It increments the number kept in the first attribute of the
        /// counter element's first child, then appends a group element with that number as its ID
        /// and with its child elements already in place.
        /// </summary>
        private void button_ReceteGrubu_SabitAdded_Click(object sender, EventArgs e)
        {
            XmlNode RGrubu = xDoc.DocumentElement;
            // The counter must be the root's first child and its first child's first attribute
            // must be named a.bz.gka(); otherwise a message is shown and nothing is added.
            if (RGrubu.ChildNodes.Count == 0)
            {
                MessageBox.Show(a.bz.gjz(), a.bz.dxk(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (RGrubu.ChildNodes[0].Name.Trim().ToString().ToLower() != a.bz.eaw())
            {
                MessageBox.Show(a.bz.gjz(), a.bz.dxk(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (RGrubu.ChildNodes[0].ChildNodes[0].Attributes[0].Name != a.bz.gka())
            {
                MessageBox.Show(a.bz.gjz(), a.bz.dxk(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // For example, a stored counter of 5 is written back as 6, and 6 becomes both the new
            // group's ID and the group ID on its first row.
            int Recete_No = Convert.ToInt32(RGrubu.ChildNodes[0].ChildNodes[0].Attributes[0].Value);
            Recete_No++;
            RGrubu.ChildNodes[0].ChildNodes[0].Attributes[0].Value = Recete_No.ToString();
            string ReceteAdi = a.bz.gkb();
            // Builds the group subtree: a rows container holding one row element and a counter
            // element, plus a second container holding its own counter-like element.
            XmlNode xElement = xDoc.CreateElement(a.bz.ebe());
            XmlNode xAttr2a = xDoc.CreateElement(a.bz.eaz());
            XmlNode xAttr3_xEle = xDoc.CreateElement(a.bz.ebk());
            XmlNode xAttr4_xAttr2a = xDoc.CreateElement(a.bz.eay());
            XmlNode xAttr5_xAttr4 = xDoc.CreateElement(a.bz.ebx());
            XmlNode xAttr5_xAttr5 = xDoc.CreateElement(a.bz.ebx());
            xElement.AppendChild(xAttr2a);
            xAttr2a.AppendChild(xAttr3_xEle);
            xElement.AppendChild(xAttr4_xAttr2a);
            xAttr2a.AppendChild(xAttr5_xAttr4);
            xAttr4_xAttr2a.AppendChild(xAttr5_xAttr5);
            XmlAttribute xAttr1 = xDoc.CreateAttribute(a.bz.ebd()); xAttr1.Value = ReceteAdi;
            XmlAttribute xAttr2 = xDoc.CreateAttribute(a.bz.eax()); xAttr2.Value = Recete_No.ToString();
            xElement.Attributes.Append(xAttr1);
            xElement.Attributes.Append(xAttr2);
            // The starter row has display ID a.bz.dpx() and the empty tag, and its counter starts
            // at the same a.bz.dpx() value, so the next row added gets that value plus one.
            XmlAttribute xAttr3 = xDoc.CreateAttribute(a.bz.ebr()); xAttr3.Value = a.bz.dme();
            xAttr4_xAttr2a.Attributes.Append(xAttr3);
            XmlAttribute xAttr4 = xDoc.CreateAttribute(a.bz.ebf());xAttr4.Value = a.bz.dpx();
            XmlAttribute xAttr5 = xDoc.CreateAttribute(a.bz.ebh());xAttr5.Value = a.bz.gkc();
            XmlAttribute xAttr6 = xDoc.CreateAttribute(a.bz.ebg());xAttr6.Value = Recete_No.ToString();
            XmlAttribute xAttr7 = xDoc.CreateAttribute(a.bz.fhg());xAttr7.Value = a.bz.dlz();
            XmlAttribute xAttr8 = xDoc.CreateAttribute(a.bz.ebi());xAttr8.Value = Tools.Bos_TagID.ToString();
            xAttr3_xEle.Attributes.Append(xAttr4);
            xAttr3_xEle.Attributes.Append(xAttr5);
            xAttr3_xEle.Attributes.Append(xAttr6);
            xAttr3_xEle.Attributes.Append(xAttr8);
            xAttr3_xEle.Attributes.Append(xAttr7);
            XmlAttribute xAttr9 = xDoc.CreateAttribute(a.bz.gjv()); xAttr9.Value = a.bz.dpx();
            xAttr5_xAttr4.Attributes.Append(xAttr9);
            XmlAttribute xAttr10 = xDoc.CreateAttribute(a.bz.eby()); xAttr10.Value = a.bz.dpx();
            xAttr5_xAttr5.Attributes.Append(xAttr10);
            // The group is appended last in the root, so after the rebuild it is the last grid
            // row, and that row is selected.
            xDoc.DocumentElement.AppendChild(xElement);
            UpDate_dataGridView_ReceteGrubu_WithXML();
            Tools.DataGrid_Basit_Eleman_Secimi(dataGridView_ReceteGrubu.Rows.Count - 1, dataGridView_ReceteGrubu);
        }

        /// <summary>
        /// Overwrites the recipe file with the whole in-memory document, then asks Nesne to reload
        /// its recipe table. Because this button's DialogResult is OK, a modally shown form closes
        /// after the handler.
        /// </summary>
        private void button_HMIConnect_Kaydet_Click(object sender, EventArgs e)
        {
            Tools.TxtDosyaYaz(a.bz.gkd(), ReceteKonumu, xDoc.InnerXml, true);
            try
            {
                // Only the reload is guarded; an error is shown with its message, and by then the
                // file has already been written.
                Nesne.Recete_DataTable_Yukle_Genel();
            }
            catch (Exception ex)
            {
                MessageBox.Show(a.bz.gke() + ex.Message);
            }
        }

        /// <summary>
        /// Keeps the data-area tab in step with the group grid: it empties the grid when no group
        /// is selected, otherwise it shows the group name in the header label and refills the rows
        /// for that group.
        /// </summary>
        private void dataGridView_ReceteGrubu_SelectionChanged(object sender, EventArgs e)
        {
            if (dataGridView_ReceteGrubu.Rows.Count == 0)
            {
                dataGridView_Recete_VeriAlani.Rows.Clear();
                return;
            }
            if (dataGridView_ReceteGrubu.SelectedRows.Count == 0)
            {
                dataGridView_Recete_VeriAlani.Rows.Clear();
            }
            else
            {
                int Recete_Grubu_Secili_ReceteGrubuID = Convert.ToInt32(dataGridView_ReceteGrubu.SelectedRows[0].Cells[0].Value);
                label_ReceteGrubu.Text = dataGridView_ReceteGrubu.SelectedRows[0].Cells[1].Value.ToString();
                dataGridView_Recete_VeriAlani_Doldur(Recete_Grubu_Secili_ReceteGrubuID);
            }
        }

        /// <summary>
        /// Copies the edited group name from the name column back into the matching group's name
        /// attribute; the ID column is read-only, so the name is the only value that can change.
        /// </summary>
        private void dataGridView_ReceteGrubu_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView_ReceteGrubu.Rows.Count < 1) return;
            if (dataGridView_ReceteGrubu.SelectedRows.Count == 0 && dataGridView_ReceteGrubu.SelectedCells.Count == 0) return;
            // Skips writes while UpDate_dataGridView_ReceteGrubu_WithXML is refilling the grid.
            if (Recete_Grubu_Form_Aktif == false) return;

            XmlNode RGrubu = xDoc.DocumentElement;
            int Recete_Grubu_Secili_ReceteGrubuID = Convert.ToInt32(dataGridView_ReceteGrubu.SelectedRows[0].Cells[0].Value);
            int Recete_Grubu_Secili_GridIndeksi = dataGridView_ReceteGrubu.SelectedRows[0].Index;
            try
            {
                for (int i = 0; i < RGrubu.ChildNodes.Count; i++)
                {
                    XmlNode x = RGrubu.ChildNodes[i];
                    if (RGrubu.ChildNodes[i].Name.Trim().ToString().ToLower() == a.bz.eaw()) continue;

                    if (x.Attributes[a.bz.eax()].Value.ToString() == Recete_Grubu_Secili_ReceteGrubuID.ToString())
                    {
                        // The name is read from the row at the selected index, so the edit is
                        // stored on the selected group; exceptions such as an empty cell leave the
                        // XML unchanged.
                        x.Attributes[a.bz.ebd()].Value = dataGridView_ReceteGrubu.Rows[Recete_Grubu_Secili_GridIndeksi].Cells[a.bz.gkf()].Value.ToString();
                        break;
                    }
                }
            }
            catch (Exception )
            {
            }
        }
        /// <summary>
        /// Writes the selected row's two editable text columns into the matching row element of the
        /// selected group.
        /// </summary>
        private void dataGridView_Recete_VeriAlani_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView_Recete_VeriAlani.Rows.Count < 1) return;
            if (dataGridView_Recete_VeriAlani.SelectedRows.Count == 0 && dataGridView_Recete_VeriAlani.SelectedCells.Count == 0) return;
            if (Recete_VeriAlani_Form_Aktif == false) return;

            int Recete_Grubu_Secili_ReceteGrubuID = Convert.ToInt32(dataGridView_ReceteGrubu.SelectedRows[0].Cells[0].Value);
            int Recete_Grubu_Secili_GridIndeksi = dataGridView_ReceteGrubu.SelectedRows[0].Index;
            int Recete_VeriAlani_Secili_Recete_Gosterge_ID = Convert.ToInt32(dataGridView_Recete_VeriAlani.SelectedRows[0].Cells[0].Value);
            XmlNode RGrubu = Recete_Grubu_To_XmlNode(Recete_Grubu_Secili_ReceteGrubuID);
            for (int i = 0; i < RGrubu.ChildNodes.Count; i++)
            {
                XmlNode x = RGrubu.ChildNodes[i];
                if (x.Name.Trim().ToString().ToLower() != a.bz.ebk().ToLower()) continue;

                if (x.Attributes[a.bz.ebf()].Value.ToString() == Recete_VeriAlani_Secili_Recete_Gosterge_ID.ToString())
                {
                    // An emptied cell is set to a.bz.dlz() before writing, so ToString never runs
                    // on null. That assignment raises this event again, and on that second pass
                    // the cell is no longer null.
                    if (dataGridView_Recete_VeriAlani.SelectedRows[0].Cells[a.bz.fho()].Value == null)
                        dataGridView_Recete_VeriAlani.SelectedRows[0].Cells[a.bz.fho()].Value = a.bz.dlz();
                    if (dataGridView_Recete_VeriAlani.SelectedRows[0].Cells[a.bz.fhp()].Value == null)
                        dataGridView_Recete_VeriAlani.SelectedRows[0].Cells[a.bz.fhp()].Value = a.bz.dlz();
                    x.Attributes[a.bz.ebh()].Value = dataGridView_Recete_VeriAlani.SelectedRows[0].Cells[a.bz.fho()].Value.ToString();
                    x.Attributes[a.bz.fhg()].Value = dataGridView_Recete_VeriAlani.SelectedRows[0].Cells[a.bz.fhp()].Value.ToString();
                    break;
                }
            }
        }
        /// <summary>
        /// Shows the address of the selected row's tag in the tag label, or the default text when
        /// the ID matches no tag.
        /// </summary>
        private void dataGridView_Recete_VeriAlani_SelectionChanged(object sender, EventArgs e)
        {
            if (dataGridView_Recete_VeriAlani.Rows.Count == 0) return;
            if (dataGridView_Recete_VeriAlani.SelectedRows.Count == 0) return;
            try
            {
                // Reads the hidden tag ID column by name; an unreadable value throws and leaves
                // the label as it was.
                int tagID = Convert.ToInt32( dataGridView_Recete_VeriAlani.SelectedRows[0].Cells[a.bz.fhi()].Value);
                PLCTag tagi = Tools.PLCTagList_tagID_To_PLCTag(Nesne, tagID);
                if (tagi != null)
                    textBox_TagAdi.Text = tagi.tagAddress;
                else textBox_TagAdi.Text = a.bz.exj();
            }
            catch (Exception )
            {
            }
        }

        #endregion

    }
}
