/*
 * A picker that lists the images in a Resimler folder as 28×28 thumbnails named after their files.
 * Clicking one stores that file's name without extension in Sonuc and a newly loaded Image in
 * ResimSonuc. The list is built once on Load. resimDosyalari keeps the same order as both the
 * image list and the list items, so an item's index picks its file.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Collections.Generic;

namespace EvnoTix
{
    [ToolboxItem(false)]
    public class ResimListesi_UserControl : UserControl
    {
        public string Sonuc = "";

        public ResimListesi_UserControl()
        {
            this.InitializeComponent();
        }

        string[] resimDosyalari;
        public Image ResimSonuc;

        private void ResimListesi_UserControl_Load(object sender, EventArgs e)
        {
            imageList1.Images.Clear();
            if (!Directory.Exists(Tools.Design_Modda_Dosya_Yolu)) return;
            // The folder sits two levels above the design path, e.g. C:\P\a\b gives C:\P/Resimler.
            string Yol = Directory.GetParent(Tools.Design_Modda_Dosya_Yolu).Parent.FullName + "/Resimler";
            // GetFiles never returns null, and it throws if Resimler is missing even when the
            // design path exists, so Resimler is checked first.
            if (!Directory.Exists(Yol)) return;
            resimDosyalari = Directory.GetFiles(Yol);

            if (resimDosyalari != null)
            {
                List<string> gecerliDosyalar = new List<string>();
                for (int i = 0; i < resimDosyalari.Length; i++)
                {
                    // Every file in the folder is tried as an image; files that FromFile cannot
                    // read as an image are left out of resimDosyalari.
                    Image x;
                    try { x = Image.FromFile(resimDosyalari[i]); }
                    catch (OutOfMemoryException) { continue; }
                    imageList1.Images.Add(x);
                    gecerliDosyalar.Add(resimDosyalari[i]);
                }
                // Replacing the array with only the loaded files keeps the file index, image index
                // and item index equal for the click handler.
                resimDosyalari = gecerliDosyalar.ToArray();

                for (int i = 0; i < resimDosyalari.Length; i++)
                {
                    ListViewItem item = new ListViewItem(Path.GetFileNameWithoutExtension(resimDosyalari[i]));
                    item.ImageIndex = i;
                    listView1.Items.Add(item);
                }
            }

        }

        /// <summary>
        /// Does nothing without a selection, which also covers an empty list after an early return
        /// in Load; each click loads a new Image from disk.
        /// </summary>
        private void listView1_MouseClick(object sender, MouseEventArgs e)
        {
            if (listView1.SelectedItems.Count == 0) return;
            Sonuc = Path.GetFileNameWithoutExtension(resimDosyalari[listView1.SelectedItems[0].Index]);
            ResimSonuc = Image.FromFile(resimDosyalari[listView1.SelectedItems[0].Index]);
        }

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.listView1 = new System.Windows.Forms.ListView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.LargeImageList = this.imageList1;
            this.listView1.Location = new System.Drawing.Point(3, 3);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(188, 169);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseClick);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(28, 28);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ResimListesi_UserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.listView1);
            this.Name = "ResimListesi_UserControl";
            this.Size = new System.Drawing.Size(194, 177);
            this.Load += new System.EventHandler(this.ResimListesi_UserControl_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ImageList imageList1;

    }
}
