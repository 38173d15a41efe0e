using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvnoTix.Genel_Formlar;
using System.Drawing;
using System.Xml.Serialization;
using EvnoTix.HMI_Kontrol;

namespace EvnoTix.Genel_Formlar.Ayar_Araclari
{
    public partial class Text_Duzenle_Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_Tamam = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel_Mesaj = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox_TextDegistir = new System.Windows.Forms.GroupBox();
            this.dataGridView_TextDegistirme = new System.Windows.Forms.DataGridView();
            this.Text_Dil1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Text_Dil2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Text_Dil3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Text_Dil4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Text_Dil5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Text_Dil6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Text_Dil7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Text_Dil8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusStrip1.SuspendLayout();
            this.groupBox_TextDegistir.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_TextDegistirme)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btn_Cancel.Image = global::EvnoTix.Properties.Resources.iptal;
            this.btn_Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Cancel.Location = new System.Drawing.Point(467, 276);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 34);
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.Text = "İptal";
            this.btn_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Tamam
            // 
            this.btn_Tamam.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_Tamam.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btn_Tamam.Image = global::EvnoTix.Properties.Resources._64880___tick_kucuk;
            this.btn_Tamam.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Tamam.Location = new System.Drawing.Point(386, 276);
            this.btn_Tamam.Name = "btn_Tamam";
            this.btn_Tamam.Size = new System.Drawing.Size(75, 34);
            this.btn_Tamam.TabIndex = 1;
            this.btn_Tamam.Text = "Tamam";
            this.btn_Tamam.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Tamam.UseVisualStyleBackColor = true;
            this.btn_Tamam.Click += new System.EventHandler(this.btn_Tamam_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel_Mesaj});
            this.statusStrip1.Location = new System.Drawing.Point(0, 317);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(550, 22);
            this.statusStrip1.TabIndex = 19;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel_Mesaj
            // 
            this.toolStripStatusLabel_Mesaj.Name = "toolStripStatusLabel_Mesaj";
            this.toolStripStatusLabel_Mesaj.Size = new System.Drawing.Size(150, 17);
            this.toolStripStatusLabel_Mesaj.Text = "toolStripStatusLabel1";
            // 
            // groupBox_TextDegistir
            // 
            this.groupBox_TextDegistir.Controls.Add(this.dataGridView_TextDegistirme);
            this.groupBox_TextDegistir.Location = new System.Drawing.Point(8, 6);
            this.groupBox_TextDegistir.Name = "groupBox_TextDegistir";
            this.groupBox_TextDegistir.Size = new System.Drawing.Size(533, 264);
            this.groupBox_TextDegistir.TabIndex = 0;
            this.groupBox_TextDegistir.TabStop = false;
            // 
            // dataGridView_TextDegistirme
            // 
            this.dataGridView_TextDegistirme.AllowUserToAddRows = false;
            this.dataGridView_TextDegistirme.AllowUserToDeleteRows = false;
            this.dataGridView_TextDegistirme.AllowUserToResizeColumns = false;
            this.dataGridView_TextDegistirme.AllowUserToResizeRows = false;
            this.dataGridView_TextDegistirme.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_TextDegistirme.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_TextDegistirme.ColumnHeadersHeight = 25;
            this.dataGridView_TextDegistirme.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Text_Dil1,
            this.Text_Dil2,
            this.Text_Dil3,
            this.Text_Dil4,
            this.Text_Dil5,
            this.Text_Dil6,
            this.Text_Dil7,
            this.Text_Dil8});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_TextDegistirme.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_TextDegistirme.Location = new System.Drawing.Point(7, 13);
            this.dataGridView_TextDegistirme.MultiSelect = false;
            this.dataGridView_TextDegistirme.Name = "dataGridView_TextDegistirme";
            this.dataGridView_TextDegistirme.RowHeadersVisible = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            this.dataGridView_TextDegistirme.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView_TextDegistirme.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_TextDegistirme.Size = new System.Drawing.Size(519, 243);
            this.dataGridView_TextDegistirme.TabIndex = 0;
            this.dataGridView_TextDegistirme.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_TextDegistirme_CellClick);
            this.dataGridView_TextDegistirme.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_TextDegistirme_CellClick);
            this.dataGridView_TextDegistirme.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_TextDegistirme_CellValueChanged);
            // 
            // Text_Dil1
            // 
            this.Text_Dil1.HeaderText = "Text_Dil1";
            this.Text_Dil1.Name = "Text_Dil1";
            this.Text_Dil1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Text_Dil1.Width = 200;
            // 
            // Text_Dil2
            // 
            this.Text_Dil2.HeaderText = "Text_Dil2";
            this.Text_Dil2.Name = "Text_Dil2";
            this.Text_Dil2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Text_Dil2.Visible = false;
            this.Text_Dil2.Width = 200;
            // 
            // Text_Dil3
            // 
            this.Text_Dil3.HeaderText = "Text_Dil3";
            this.Text_Dil3.Name = "Text_Dil3";
            this.Text_Dil3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Text_Dil3.Visible = false;
            this.Text_Dil3.Width = 200;
            // 
            // Text_Dil4
            // 
            this.Text_Dil4.HeaderText = "Text_Dil4";
            this.Text_Dil4.Name = "Text_Dil4";
            this.Text_Dil4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Text_Dil4.Visible = false;
            this.Text_Dil4.Width = 200;
            // 
            // Text_Dil5
            // 
            this.Text_Dil5.HeaderText = "Text_Dil5";
            this.Text_Dil5.Name = "Text_Dil5";
            this.Text_Dil5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Text_Dil5.Visible = false;
            this.Text_Dil5.Width = 200;
            // 
            // Text_Dil6
            // 
            this.Text_Dil6.HeaderText = "Text_Dil6";
            this.Text_Dil6.Name = "Text_Dil6";
            this.Text_Dil6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Text_Dil6.Visible = false;
            this.Text_Dil6.Width = 200;
            // 
            // Text_Dil7
            // 
            this.Text_Dil7.HeaderText = "Text_Dil7";
            this.Text_Dil7.Name = "Text_Dil7";
            this.Text_Dil7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Text_Dil7.Visible = false;
            this.Text_Dil7.Width = 200;
            // 
            // Text_Dil8
            // 
            this.Text_Dil8.HeaderText = "Text_Dil8";
            this.Text_Dil8.Name = "Text_Dil8";
            this.Text_Dil8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Text_Dil8.Visible = false;
            this.Text_Dil8.Width = 200;
            // 
            // Text_Duzenle_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(550, 339);
            this.Controls.Add(this.groupBox_TextDegistir);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Tamam);
            this.Controls.Add(this.statusStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Text_Duzenle_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Text Düzenleme Penceresi";
            this.Load += new System.EventHandler(this.Text_Duzenle_Form_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox_TextDegistir.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_TextDegistirme)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button btn_Tamam;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Mesaj;
        private System.Windows.Forms.GroupBox groupBox_TextDegistir;
        public System.Windows.Forms.DataGridView dataGridView_TextDegistirme;
        private System.Windows.Forms.DataGridViewTextBoxColumn Text_Dil1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Text_Dil2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Text_Dil3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Text_Dil4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Text_Dil5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Text_Dil6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Text_Dil7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Text_Dil8;
    }
}
