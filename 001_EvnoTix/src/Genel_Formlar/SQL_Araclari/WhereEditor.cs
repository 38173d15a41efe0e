/*
 * Builds a WHERE condition as a tree of group and condition nodes in a TreeView, under one root
 * group. Load copies the stored tree, or wraps plain text in an AND group. Every add, edit or
 * delete then calls Sorguyu_Goster, which rebuilds the preview text from the root through the
 * recursive Sorgu_Olustur. A node's kind is known only from TreeNode.Name, and a group's Text
 * holds its operator. Tamam writes back both the text and a copy of the tree; cancel leaves both
 * fields as they were. hMI_SQL is only passed on to the condition dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EvnoTix.Genel_Formlar.SQL_Araclari
{
    /// <summary>
    /// Edits a WHERE condition as a tree: group nodes (OR / AND, chosen with Where_GrupEkle) join
    /// the conditions below them (each made with Where_Kosul_Duzenle). On Tamam the tree is kept
    /// in agac_Yapisi, its text in where_Kosul, and secimYapildi is set.
    /// </summary>
    public class WhereEditor : Form
    {
        /// <summary>
        /// This field is only handed on to Where_Kosul_Duzenle.
        /// </summary>
        public HMI_Kontrol.HMI_SQL hMI_SQL = null;
        /// <summary>
        /// When agac_Yapisi is set, Load ignores this text and uses the tree.
        /// </summary>
        public string where_Kosul = "";
        public TreeNode agac_Yapisi = null;
        public bool secimYapildi = false;

        // Node kinds, kept in TreeNode.Name so they travel with the saved tree.
        const string Grup = "Grup";
        const string Kosul = "Kosul";

        private TreeView treeView_Agac;
        private TextBox textBox_Sorgu;
        private Button button_GrupEkle;
        private Button button_KosulEkle;
        private Button button_Duzenle;
        private Button button_Sil;
        private Button button_Tamam;
        private Button button_Iptal;

        private System.ComponentModel.IContainer components = null;

        public WhereEditor()
        {
            InitializeComponent();
        }

        private TreeNode Kok
        {
            // Load always adds exactly one root, so after Load this is never null. Every button
            // handler relies on that.
            get { return treeView_Agac.Nodes.Count == 0 ? null : treeView_Agac.Nodes[0]; }
        }

        private void WhereEditor_Load(object sender, EventArgs e)
        {
            TreeNode kok;
            if (agac_Yapisi != null)
                kok = (TreeNode)agac_Yapisi.Clone();
            else
            {
                // A condition saved without a tree is kept as the one condition of an AND group.
                kok = new TreeNode("AND") { Name = Grup };
                if (where_Kosul != null && where_Kosul.Trim() != "")
                    kok.Nodes.Add(new TreeNode(where_Kosul.Trim()) { Name = Kosul });
            }
            treeView_Agac.Nodes.Add(kok);
            treeView_Agac.ExpandAll();
            treeView_Agac.SelectedNode = kok;
            Sorguyu_Goster();
        }

        /// <summary>
        /// A condition gives its own text; a group joins its parts with its operator and puts
        /// them in brackets when there is more than one.
        /// </summary>
        private static string Sorgu_Olustur(TreeNode node)
        {
            if (node == null) return "";
            // Any node whose Name is not Grup is taken as a condition, Kosul included.
            if (node.Name != Grup) return node.Text;

            List<string> parcalar = new List<string>();
            foreach (TreeNode alt in node.Nodes)
            {
                string parca = Sorgu_Olustur(alt);
                // Groups that come out empty are dropped, so no operator is left dangling. An
                // empty AND inside an OR adds nothing.
                if (parca.Trim() != "") parcalar.Add(parca);
            }
            if (parcalar.Count == 0) return "";
            if (parcalar.Count == 1) return parcalar[0];
            // An AND group with "a=1" and an OR group holding "b=2" and "c=3" gives "(a=1 AND (b=2
            // OR c=3))". A group with one part gives just that part, with no brackets.
            return "(" + string.Join(" " + node.Text + " ", parcalar) + ")";
        }

        private void Sorguyu_Goster()
        {
            textBox_Sorgu.Text = Sorgu_Olustur(Kok);
        }

        /// <summary>
        /// New nodes go under the selected group, or beside the selected condition.
        /// </summary>
        private TreeNode Hedef_Grup()
        {
            // When nothing is selected, the root is used. Conditions are only ever added under
            // groups here, so a condition's Parent is a group.
            TreeNode secili = treeView_Agac.SelectedNode ?? Kok;
            return secili.Name == Grup ? secili : secili.Parent;
        }

        private void button_GrupEkle_Click(object sender, EventArgs e)
        {
            Where_GrupEkle f = new Where_GrupEkle();
            f.ShowDialog();
            if (!f.secimYapildi) return;

            TreeNode yeni = new TreeNode(f.comboBox_Secim.Text) { Name = Grup };
            Hedef_Grup().Nodes.Add(yeni);
            // The new group becomes the selection, so the next nodes added go inside it.
            treeView_Agac.SelectedNode = yeni;
            Sorguyu_Goster();
        }

        private void button_KosulEkle_Click(object sender, EventArgs e)
        {
            Where_Kosul_Duzenle f = new Where_Kosul_Duzenle();
            f.hMI_SQL = hMI_SQL;
            f.ShowDialog();
            // Cancelled or blank conditions are not added.
            if (!f.secimYapildi || f.sorgu.Trim() == "") return;

            TreeNode yeni = new TreeNode(f.sorgu) { Name = Kosul };
            TreeNode grup = Hedef_Grup();
            grup.Nodes.Add(yeni);
            grup.Expand();
            Sorguyu_Goster();
        }

        private void button_Duzenle_Click(object sender, EventArgs e)
        {
            TreeNode secili = treeView_Agac.SelectedNode;
            if (secili == null) return;

            if (secili.Name == Grup)
            {
                Where_GrupEkle f = new Where_GrupEkle();
                // Presets the dialog with the group's current operator, found by its index in the
                // dialog's list.
                f.secim = f.comboBox_Secim.Items.IndexOf(secili.Text);
                f.ShowDialog();
                if (f.secimYapildi) secili.Text = f.comboBox_Secim.Text;
            }
            else
            {
                Where_Kosul_Duzenle f = new Where_Kosul_Duzenle();
                f.hMI_SQL = hMI_SQL;
                f.sorgu = secili.Text;
                f.ShowDialog();
                // A blank result keeps the old text, so editing can never empty a condition.
                if (f.secimYapildi && f.sorgu.Trim() != "") secili.Text = f.sorgu;
            }
            Sorguyu_Goster();
        }

        private void button_Sil_Click(object sender, EventArgs e)
        {
            TreeNode secili = treeView_Agac.SelectedNode;
            // The top group stays; only what is under it can be removed.
            if (secili == null || secili == Kok) return;
            secili.Remove();
            Sorguyu_Goster();
        }

        private void button_Tamam_Click(object sender, EventArgs e)
        {
            where_Kosul = Sorgu_Olustur(Kok);
            // The stored tree is a copy that is not attached to this form's TreeView, so the
            // caller can put it into another tree or pass it back on the next Load.
            agac_Yapisi = (TreeNode)Kok.Clone();
            secimYapildi = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void button_Iptal_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Makes the 90×34 bold buttons that this form uses and connects each one's Click handler.
        /// </summary>
        private Button Buton(string ad, string yazi, int x, int y, EventHandler tiklama)
        {
            Button b = new Button();
            b.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            b.Location = new System.Drawing.Point(x, y);
            b.Name = ad;
            b.Size = new System.Drawing.Size(90, 34);
            b.Text = yazi;
            b.UseVisualStyleBackColor = true;
            b.Click += tiklama;
            return b;
        }

        private void InitializeComponent()
        {
            this.treeView_Agac = new System.Windows.Forms.TreeView();
            this.textBox_Sorgu = new System.Windows.Forms.TextBox();
            this.button_GrupEkle = Buton("button_GrupEkle", "Grup Ekle", 404, 8, this.button_GrupEkle_Click);
            this.button_KosulEkle = Buton("button_KosulEkle", "Koşul Ekle", 404, 48, this.button_KosulEkle_Click);
            this.button_Duzenle = Buton("button_Duzenle", "Düzenle", 404, 88, this.button_Duzenle_Click);
            this.button_Sil = Buton("button_Sil", "Sil", 404, 128, this.button_Sil_Click);
            this.button_Tamam = Buton("button_Tamam", "Tamam", 308, 364, this.button_Tamam_Click);
            this.button_Iptal = Buton("button_Iptal", "İptal", 404, 364, this.button_Iptal_Click);
            this.button_Iptal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.SuspendLayout();
            // 
            // treeView_Agac
            // 
            this.treeView_Agac.HideSelection = false;
            this.treeView_Agac.Location = new System.Drawing.Point(8, 8);
            this.treeView_Agac.Name = "treeView_Agac";
            this.treeView_Agac.Size = new System.Drawing.Size(388, 280);
            this.treeView_Agac.TabIndex = 0;
            // 
            // textBox_Sorgu
            // 
            this.textBox_Sorgu.Location = new System.Drawing.Point(8, 296);
            this.textBox_Sorgu.Multiline = true;
            this.textBox_Sorgu.Name = "textBox_Sorgu";
            this.textBox_Sorgu.ReadOnly = true;
            this.textBox_Sorgu.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_Sorgu.Size = new System.Drawing.Size(486, 60);
            this.textBox_Sorgu.TabIndex = 1;
            // 
            // WhereEditor
            // 
            this.CancelButton = this.button_Iptal;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(502, 406);
            this.Controls.Add(this.treeView_Agac);
            this.Controls.Add(this.textBox_Sorgu);
            this.Controls.Add(this.button_GrupEkle);
            this.Controls.Add(this.button_KosulEkle);
            this.Controls.Add(this.button_Duzenle);
            this.Controls.Add(this.button_Sil);
            this.Controls.Add(this.button_Tamam);
            this.Controls.Add(this.button_Iptal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WhereEditor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Where Koşulu";
            this.Load += new System.EventHandler(this.WhereEditor_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
