/*
 * A modal dialog for editing an SQL query text, opened by a caller that first sets hMI_SQL,
 * olay_Event_Komut and seciliSutun. Load refuses to open unless the SQL structure and its
 * connection definitions exist, then puts seciliSutun into the text box. Tamam rewrites the text
 * through String_Duzenle, stores it back in seciliSutun and raises secimYapildi, which the caller
 * reads after the form closes. Sorgu Test puts sample literals in place of the @Pn@ parameter
 * codes and shows the result in a message box without running it.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Data.SqlClient;
using EvnoTix.HMI_Kontrol;
using EvnoTix.Genel_Formlar.Goruntuleme_Araclari;
using System.ComponentModel;

namespace EvnoTix.Genel_Formlar.SQL_Araclari
{
    public class Genel_Sorgu_Editor : Form
    {
        /// <summary>
        /// Must be set before the form is shown; Load closes the form if it or its Connect is null,
        /// and the test button uses Connect to resolve tag parameters.
        /// </summary>
        public HMI_SQL hMI_SQL = null;
        /// <summary>
        /// Supplies the parameter list for the test button, which reads it without a null check, so
        /// it must be set before Sorgu Test is pressed.
        /// </summary>
        public Event_Command olay_Event_Komut;

        /// <summary>
        /// Set to true only by Tamam, including when the text is empty; Iptal and closing the
        /// window leave it false, so the caller can tell a confirmed result from a cancelled one.
        /// </summary>
        public bool secimYapildi = false;
        /// <summary>
        /// Works both ways: the caller's value seeds the text box on Load, and Tamam overwrites it
        /// with the normalized query or with "" for blank input.
        /// </summary>
        public string seciliSutun = "";

        Button button_Tamam;
        Button button_Iptal;
        Label label_Baslik;
        StatusStrip statusStrip_Bilgilendirme;
        TextBox textBox_Sorgu;
        Button button_SorguDene;
        private Button button_Editor;
        private Button button_Help;

        /// <summary>
        /// Gerekli tasarımcı değişkeni.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Genel_Sorgu_Editor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Puts every space-separated word of the query on its own line, keeps the text between '{'
        /// and '}' without spaces, and turns each '+' into a line break.
        /// </summary>
        private string String_Duzenle(string sorgu)
        {
            string sorguSon = "";
            ArrayList arrayListSorgu;
            string[] sorguParca = null;
            arrayListSorgu = new ArrayList();
            sorgu = sorgu.Trim();

            // Splitting on single spaces gives empty pieces for runs of spaces; those and lone
            // "\n" pieces are dropped below, but tabs and "\r\n" stay inside the pieces.
            sorguParca = sorgu.Split(' ');
            for (int j = 0; j < sorguParca.Length; j++)
            {
                if (sorguParca[j] != "" && sorguParca[j] != "\n")
                    arrayListSorgu.Add(sorguParca[j]);
            }

            sorgu = "";
            for (int j = 0; j < arrayListSorgu.Count; j++)
            {
                // Every piece gets a leading "\n", so the Trim that follows removes only the first
                // one. Example: "SELECT  a +b" gives pieces SELECT, a, +b and then
                // "SELECT\na\n+b".
                sorgu = sorgu + "\n" + arrayListSorgu[j].ToString();
            }
            sorgu = sorgu.Trim();

            bool parantezIcinde = false;

            // The flag turns on at '{' and off at '}', and both braces are copied, so "{x}" stays
            // whole. Nesting is not counted: the first '}' ends the region.
            for (int i = 0; i < sorgu.Length; i++)
            {
                if (sorgu[i] == '{')
                    parantezIcinde = true;

                if (sorgu[i] == '}')
                    parantezIcinde = false;

                if (parantezIcinde)
                {
                    if (sorgu[i] != ' ')
                    {
                        sorguSon = sorguSon + sorgu[i];
                    }
                }
                else
                {
                    sorguSon = sorguSon + sorgu[i];
                }
            }

            // Continuing the example, "SELECT\na\n+b" becomes "SELECT\na\n\nb".
            sorguSon = sorguSon.Trim().Replace("+", "\n");
            return sorguSon;
        }

        private void Genel_Sorgu_Editor_Load(object sender, EventArgs e)
        {
            // Closing from inside Load stops the form from opening, and seciliSutun and
            // secimYapildi keep their incoming values.
            if (hMI_SQL==null)
            {
                Tools.Message_Form("Hata : SLQ Yapısına Erişilemedi ", "", Mesaj_Tipi.Hata, SolraRo_Language.English);
                this.Close();
            }
            else if (hMI_SQL.Connect == null)
            {
                Tools.Message_Form("Hata : SQL Sunucu Tanımları Alınamadı ", "", Mesaj_Tipi.Hata, SolraRo_Language.English);
                this.Close();
            }
            else
                textBox_Sorgu.Text = seciliSutun;
        }

        private void button_Tamam_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only input still counts as a confirmed selection and clears
            // seciliSutun instead of keeping the old value.
            if (textBox_Sorgu.Text.Trim() == "")
            {
                secimYapildi = true;
                seciliSutun = "";
                this.Close();
            }
            else
            {
                secimYapildi = true;
                seciliSutun = String_Duzenle(textBox_Sorgu.Text);
                this.Close();
            }
        }

        private void button_Iptal_Click(object sender, EventArgs e)
        {
            // Unlike Tamam, this leaves secimYapildi false. The button's DialogResult is also
            // Cancel.
            this.Close();
        }

        /// <summary>
        /// Only a preview: the text is normalized, each parameter code is given a type-based sample
        /// value, and the result is shown. Nothing is sent to the server.
        /// </summary>
        private void button_SorguDene_Click(object sender, EventArgs e)
        {
            string komut = String_Duzenle(textBox_Sorgu.Text);
            // Any "\r\n" and "\r" left inside the words are collapsed to "\n" so that all line
            // breaks in the preview look the same.
            komut = komut.Replace("\r\n", "\n");
            komut = komut.Replace(Environment.NewLine, "\n");
            komut = komut.Replace("\r", "\n");

            string parametreKodu = "";
            if (olay_Event_Komut.sQL_Sorgu_Parametre != null)
            {
                for (int i = 0; i < olay_Event_Komut.sQL_Sorgu_Parametre.Length; i++)
                {
                    if (olay_Event_Komut.sQL_Sorgu_Parametre[i] != null)
                    {
                        // The trailing '@' keeps codes apart: for i = 1 the code "@P1@" is not
                        // found inside "@P10@", so parameter 10 is not partly replaced.
                        parametreKodu = "@P" + i.ToString() + "@";

                        if (komut.IndexOf(parametreKodu) != -1)
                        {
                            if (olay_Event_Komut.sQL_Sorgu_Parametre[i].Parametre_Tipi == SQL_Sorgu_Parametre_Tipi.Tag)
                            {
                                // The tag is looked up by its ID through the current connection.
                                // If no tag is found, the code stays in the text unchanged.
                                PLCTag dr = Tools.PLCTagList_tagID_To_PLCTag(hMI_SQL.Connect, olay_Event_Komut.sQL_Sorgu_Parametre[i].TagID);
                                if (dr != null)
                                {
                                    // Numeric and time types get 1, Date and DTL get a quoted
                                    // date, and Char and String get 'Test'. VT_None and VT_ByteBLK
                                    // leave the code unchanged.
                                    switch (dr.Adres_To_Veri_Tipi())
                                    {
                                        case Veri_Tipi.VT_None:
                                            break;
                                        case Veri_Tipi.VT_Bool:
                                            komut = komut.Replace(parametreKodu, "1");
                                            break;
                                        case Veri_Tipi.VT_Byte:
                                            komut = komut.Replace(parametreKodu, "1");
                                            break;
                                        case Veri_Tipi.VT_Sint:
                                            komut = komut.Replace(parametreKodu, "1");
                                            break;
                                        case Veri_Tipi.VT_int:
                                            komut = komut.Replace(parametreKodu, "1");
                                            break;
                                        case Veri_Tipi.VT_Dint:
                                            komut = komut.Replace(parametreKodu, "1");
                                            break;
                                        case Veri_Tipi.VT_USint:
                                            komut = komut.Replace(parametreKodu, "1");
                                            break;
                                        case Veri_Tipi.VT_Uint:
                                            komut = komut.Replace(parametreKodu, "1");
                                            break;
                                        case Veri_Tipi.VT_UDint:
                                            komut = komut.Replace(parametreKodu, "1");
                                            break;
                                        case Veri_Tipi.VT_Word:
                                            komut = komut.Replace(parametreKodu, "1");
                                            break;
                                        case Veri_Tipi.VT_DWord:
                                            komut = komut.Replace(parametreKodu, "1");
                                            break;
                                        case Veri_Tipi.VT_Real:
                                            komut = komut.Replace(parametreKodu, "1");
                                            break;
                                        case Veri_Tipi.VT_LReal:
                                            komut = komut.Replace(parametreKodu, "1");
                                            break;
                                        case Veri_Tipi.VT_Time:
                                            komut = komut.Replace(parametreKodu, "1");
                                            break;
                                        case Veri_Tipi.VT_Date:
                                            komut = komut.Replace(parametreKodu, "'2020.10.10'");
                                            break;
                                        case Veri_Tipi.VT_DTL:
                                            komut = komut.Replace(parametreKodu, "'2020.10.10'");
                                            break;
                                        case Veri_Tipi.VT_Char:
                                            komut = komut.Replace(parametreKodu, "'Test'");
                                            break;
                                        case Veri_Tipi.VT_String:
                                            komut = komut.Replace(parametreKodu, "'Test'");
                                            break;
                                        case Veri_Tipi.VT_ByteBLK:
                                            break;
                                    }
                                }

                            }

                            // The checks are separate ifs rather than else-ifs, but once one
                            // Replace has run the code is gone from the text, so only the first
                            // matching type check has any effect.
                            if (olay_Event_Komut.sQL_Sorgu_Parametre[i].Parametre_Tipi == SQL_Sorgu_Parametre_Tipi.Component)
                            {
                                if (olay_Event_Komut.sQL_Sorgu_Parametre[i].Component_Control is TextBox) { komut = komut.Replace(parametreKodu, "'Test'"); }
                                if (olay_Event_Komut.sQL_Sorgu_Parametre[i].Component_Control is ComboBox) { komut = komut.Replace(parametreKodu, "1"); }
                                if (olay_Event_Komut.sQL_Sorgu_Parametre[i].Component_Control is DateTimePicker) { komut = komut.Replace(parametreKodu, "'2020.10.10'"); }
                                if (olay_Event_Komut.sQL_Sorgu_Parametre[i].Component_Control is DataGridView) { komut = komut.Replace(parametreKodu, "1"); }
                                if (olay_Event_Komut.sQL_Sorgu_Parametre[i].Component_Control is HMI_ComboBox) { komut = komut.Replace(parametreKodu, "1"); }
                                if (olay_Event_Komut.sQL_Sorgu_Parametre[i].Component_Control is HMI_NumericBox) { komut = komut.Replace(parametreKodu, "1"); }
                                if (olay_Event_Komut.sQL_Sorgu_Parametre[i].Component_Control is HMI_TextBox) { komut = komut.Replace(parametreKodu, "'Test'"); }
                                if (olay_Event_Komut.sQL_Sorgu_Parametre[i].Component_Control is HMI_TextList_SelectBox) { komut = komut.Replace(parametreKodu, "'Test'"); }
                            }
                        }
                    }
                }
            }

            // Codes for null parameters, unknown tags or unlisted control types still show as @Pn@
            // in the preview.
            MessageBox.Show(komut);
        }

        /// <summary>
        /// Only shows a notice. This handler is wired to button_Editor and does not touch the query
        /// text.
        /// </summary>
        private void button_SorguDenemeEditoru_Click(object sender, EventArgs e)
        {
            string text = "Sql sorgu Editörü henüz aktif değil. Sorgularınızı SQL Managment Studio üzerinden test edebilirsiniz.";
            MessageBox.Show(text);
        }

        private void button_Help_Click(object sender, EventArgs e)
        {
            // Reached only through button_Help, which the designer sets to invisible.
            Tools.Message_Form("Man.pdf açılacak", "", Mesaj_Tipi.Uyari, SolraRo_Language.English);
        }


        /// <summary>
        /// Kullanılan tüm kaynakları temizleyin.
        /// </summary>
        /// <param name="disposing">yönetilen kaynaklar dispose edilmeliyse doğru; aksi halde yanlış.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose; the base class disposes the
            // child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Tasarımcı desteği için gerekli metot - bu metodun 
        /// içeriğini kod düzenleyici ile değiştirmeyin.
        /// </summary>
        private void InitializeComponent()
        {
            this.button_Iptal = new System.Windows.Forms.Button();
            this.button_Tamam = new System.Windows.Forms.Button();
            this.label_Baslik = new System.Windows.Forms.Label();
            this.statusStrip_Bilgilendirme = new System.Windows.Forms.StatusStrip();
            this.textBox_Sorgu = new System.Windows.Forms.TextBox();
            this.button_SorguDene = new System.Windows.Forms.Button();
            this.button_Editor = new System.Windows.Forms.Button();
            this.button_Help = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // button_Iptal
            // 
            this.button_Iptal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Iptal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Iptal.Image = global::EvnoTix.Properties.Resources.iptal;
            this.button_Iptal.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Iptal.Location = new System.Drawing.Point(551, 354);
            this.button_Iptal.Name = "button_Iptal";
            this.button_Iptal.Size = new System.Drawing.Size(75, 34);
            this.button_Iptal.TabIndex = 34;
            this.button_Iptal.Text = "İptal";
            this.button_Iptal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Iptal.UseVisualStyleBackColor = true;
            this.button_Iptal.Click += new System.EventHandler(this.button_Iptal_Click);
            // 
            // button_Tamam
            // 
            this.button_Tamam.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Tamam.Image = global::EvnoTix.Properties.Resources._64880___tick_kucuk;
            this.button_Tamam.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Tamam.Location = new System.Drawing.Point(470, 354);
            this.button_Tamam.Name = "button_Tamam";
            this.button_Tamam.Size = new System.Drawing.Size(75, 34);
            this.button_Tamam.TabIndex = 33;
            this.button_Tamam.Text = "Tamam";
            this.button_Tamam.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Tamam.UseVisualStyleBackColor = true;
            this.button_Tamam.Click += new System.EventHandler(this.button_Tamam_Click);
            // 
            // label_Baslik
            // 
            this.label_Baslik.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label_Baslik.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_Baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_Baslik.Location = new System.Drawing.Point(12, 9);
            this.label_Baslik.Name = "label_Baslik";
            this.label_Baslik.Size = new System.Drawing.Size(610, 20);
            this.label_Baslik.TabIndex = 37;
            this.label_Baslik.Text = "SQL Sorgu Editörü Penceresi";
            this.label_Baslik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // statusStrip_Bilgilendirme
            // 
            this.statusStrip_Bilgilendirme.Location = new System.Drawing.Point(0, 391);
            this.statusStrip_Bilgilendirme.Name = "statusStrip_Bilgilendirme";
            this.statusStrip_Bilgilendirme.Size = new System.Drawing.Size(634, 22);
            this.statusStrip_Bilgilendirme.TabIndex = 38;
            this.statusStrip_Bilgilendirme.Text = "statusStrip_Bilgilendirme";
            // 
            // textBox_Sorgu
            // 
            this.textBox_Sorgu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_Sorgu.Location = new System.Drawing.Point(12, 32);
            this.textBox_Sorgu.Multiline = true;
            this.textBox_Sorgu.Name = "textBox_Sorgu";
            this.textBox_Sorgu.Size = new System.Drawing.Size(609, 316);
            this.textBox_Sorgu.TabIndex = 39;
            // 
            // button_SorguDene
            // 
            this.button_SorguDene.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_SorguDene.Image = global::EvnoTix.Properties.Resources._35656___application_lightning;
            this.button_SorguDene.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_SorguDene.Location = new System.Drawing.Point(12, 354);
            this.button_SorguDene.Name = "button_SorguDene";
            this.button_SorguDene.Size = new System.Drawing.Size(97, 34);
            this.button_SorguDene.TabIndex = 33;
            this.button_SorguDene.Text = "Sorgu Test";
            this.button_SorguDene.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_SorguDene.UseVisualStyleBackColor = true;
            this.button_SorguDene.Click += new System.EventHandler(this.button_SorguDene_Click);
            // 
            // button_Editor
            // 
            this.button_Editor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Editor.Image = global::EvnoTix.Properties.Resources._36247___edit_page;
            this.button_Editor.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Editor.Location = new System.Drawing.Point(115, 354);
            this.button_Editor.Name = "button_Editor";
            this.button_Editor.Size = new System.Drawing.Size(97, 34);
            this.button_Editor.TabIndex = 33;
            this.button_Editor.Text = "Editör";
            this.button_Editor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Editor.UseVisualStyleBackColor = true;
            this.button_Editor.Click += new System.EventHandler(this.button_SorguDenemeEditoru_Click);
            // 
            // button_Help
            // 
            this.button_Help.Image = global::EvnoTix.Properties.Resources._36102___help;
            this.button_Help.Location = new System.Drawing.Point(218, 354);
            this.button_Help.Name = "button_Help";
            this.button_Help.Size = new System.Drawing.Size(59, 34);
            this.button_Help.TabIndex = 48;
            this.button_Help.UseVisualStyleBackColor = true;
            this.button_Help.Visible = false;
            this.button_Help.Click += new System.EventHandler(this.button_Help_Click);
            // 
            // Genel_Sorgu_Editor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.ClientSize = new System.Drawing.Size(634, 413);
            this.Controls.Add(this.button_Help);
            this.Controls.Add(this.textBox_Sorgu);
            this.Controls.Add(this.statusStrip_Bilgilendirme);
            this.Controls.Add(this.label_Baslik);
            this.Controls.Add(this.button_Iptal);
            this.Controls.Add(this.button_Editor);
            this.Controls.Add(this.button_SorguDene);
            this.Controls.Add(this.button_Tamam);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Genel_Sorgu_Editor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SQL Sorgu Editörü";
            this.Load += new System.EventHandler(this.Genel_Sorgu_Editor_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
