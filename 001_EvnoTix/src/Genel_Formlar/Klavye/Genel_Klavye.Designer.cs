using EvnoTix.Properties;

namespace EvnoTix.Genel_Formlar.Klavye
{
    partial class Genel_Klavye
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Lbl_Gonder = new System.Windows.Forms.Label();
            Btn_1 = new System.Windows.Forms.Button();
            Btn_2 = new System.Windows.Forms.Button();
            Btn_3 = new System.Windows.Forms.Button();
            Btn_4 = new System.Windows.Forms.Button();
            Btn_5 = new System.Windows.Forms.Button();
            Btn_6 = new System.Windows.Forms.Button();
            Btn_7 = new System.Windows.Forms.Button();
            Btn_8 = new System.Windows.Forms.Button();
            Btn_9 = new System.Windows.Forms.Button();
            btn_0 = new System.Windows.Forms.Button();
            btn_BackSpace = new System.Windows.Forms.Button();
            btn_q = new System.Windows.Forms.Button();
            btn_w = new System.Windows.Forms.Button();
            btn_e = new System.Windows.Forms.Button();
            btn_r = new System.Windows.Forms.Button();
            btn_t = new System.Windows.Forms.Button();
            btn_y = new System.Windows.Forms.Button();
            btn_u = new System.Windows.Forms.Button();
            btn_i = new System.Windows.Forms.Button();
            btn_o = new System.Windows.Forms.Button();
            btn_p = new System.Windows.Forms.Button();
            btn_kose_acilan_Parantez = new System.Windows.Forms.Button();
            btn_kose_kapanan_Parantez = new System.Windows.Forms.Button();
            btn_a = new System.Windows.Forms.Button();
            btn_s = new System.Windows.Forms.Button();
            btn_d = new System.Windows.Forms.Button();
            btn_f = new System.Windows.Forms.Button();
            btn_g = new System.Windows.Forms.Button();
            btn_h = new System.Windows.Forms.Button();
            btn_j = new System.Windows.Forms.Button();
            btn_k = new System.Windows.Forms.Button();
            btn_l = new System.Windows.Forms.Button();
            btn_noktali_virgul = new System.Windows.Forms.Button();
            btn_dual = new System.Windows.Forms.Button();
            btn_direk = new System.Windows.Forms.Button();
            btn_nokta = new System.Windows.Forms.Button();
            btn_Silme = new System.Windows.Forms.Button();
            btn_iki_nokta = new System.Windows.Forms.Button();
            btn_pipe = new System.Windows.Forms.Button();
            btn_kesme = new System.Windows.Forms.Button();
            btn_alt_cizgi = new System.Windows.Forms.Button();
            btn_cizgi = new System.Windows.Forms.Button();
            btn_yuzde = new System.Windows.Forms.Button();
            btn_ampersant = new System.Windows.Forms.Button();
            btn_kirlangic = new System.Windows.Forms.Button();
            btn_stop = new System.Windows.Forms.Button();
            btn_CapsLock = new System.Windows.Forms.Button();
            Btn_Iptal = new System.Windows.Forms.Button();
            btn_carpma = new System.Windows.Forms.Button();
            btn_bol = new System.Windows.Forms.Button();
            btn_parantez = new System.Windows.Forms.Button();
            btn_parantez_kapanan = new System.Windows.Forms.Button();
            btn_dolar = new System.Windows.Forms.Button();
            btn_Euro = new System.Windows.Forms.Button();
            btn_kurus_sembolü = new System.Windows.Forms.Button();
            btn_soru_işareti = new System.Windows.Forms.Button();
            btn_siralama = new System.Windows.Forms.Button();
            Btn_Gonder = new System.Windows.Forms.Button();
            btn_uzay = new System.Windows.Forms.Button();
            Lbl_Adet = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // Lbl_Gonder
            // 
            Lbl_Gonder.BackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            Lbl_Gonder.Font = new System.Drawing.Font("SanaaScript Demo G4 TT", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            Lbl_Gonder.ForeColor = System.Drawing.Color.White;
            Lbl_Gonder.Location = new System.Drawing.Point(12, 13);
            Lbl_Gonder.Name = "Lbl_Gonder";
            Lbl_Gonder.Size = new System.Drawing.Size(646, 35);
            Lbl_Gonder.TabIndex = 0;
            Lbl_Gonder.Text = "Metin Giriniz...";
            Lbl_Gonder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Btn_1
            // 
            Btn_1.BackColor = System.Drawing.Color.LightGray;
            Btn_1.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            Btn_1.Location = new System.Drawing.Point(74, 54);
            Btn_1.Name = "Btn_1";
            Btn_1.Size = new System.Drawing.Size(45, 45);
            Btn_1.TabIndex = 1;
            Btn_1.Text = "1";
            Btn_1.UseVisualStyleBackColor = false;
            Btn_1.Click += Buttonlar_Click;
            // 
            // Btn_2
            // 
            Btn_2.BackColor = System.Drawing.Color.LightGray;
            Btn_2.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            Btn_2.Location = new System.Drawing.Point(122, 54);
            Btn_2.Name = "Btn_2";
            Btn_2.Size = new System.Drawing.Size(45, 45);
            Btn_2.TabIndex = 2;
            Btn_2.Text = "2";
            Btn_2.UseVisualStyleBackColor = false;
            Btn_2.Click += Buttonlar_Click;
            // 
            // Btn_3
            // 
            Btn_3.BackColor = System.Drawing.Color.LightGray;
            Btn_3.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            Btn_3.Location = new System.Drawing.Point(170, 54);
            Btn_3.Name = "Btn_3";
            Btn_3.Size = new System.Drawing.Size(45, 45);
            Btn_3.TabIndex = 2;
            Btn_3.Text = "3";
            Btn_3.UseVisualStyleBackColor = false;
            Btn_3.Click += Buttonlar_Click;
            // 
            // Btn_4
            // 
            Btn_4.BackColor = System.Drawing.Color.LightGray;
            Btn_4.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            Btn_4.Location = new System.Drawing.Point(218, 54);
            Btn_4.Name = "Btn_4";
            Btn_4.Size = new System.Drawing.Size(45, 45);
            Btn_4.TabIndex = 2;
            Btn_4.Text = "4";
            Btn_4.UseVisualStyleBackColor = false;
            Btn_4.Click += Buttonlar_Click;
            // 
            // Btn_5
            // 
            Btn_5.BackColor = System.Drawing.Color.LightGray;
            Btn_5.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            Btn_5.Location = new System.Drawing.Point(266, 54);
            Btn_5.Name = "Btn_5";
            Btn_5.Size = new System.Drawing.Size(45, 45);
            Btn_5.TabIndex = 2;
            Btn_5.Text = "5";
            Btn_5.UseVisualStyleBackColor = false;
            Btn_5.Click += Buttonlar_Click;
            // 
            // Btn_6
            // 
            Btn_6.BackColor = System.Drawing.Color.LightGray;
            Btn_6.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            Btn_6.Location = new System.Drawing.Point(314, 54);
            Btn_6.Name = "Btn_6";
            Btn_6.Size = new System.Drawing.Size(45, 45);
            Btn_6.TabIndex = 2;
            Btn_6.Text = "6";
            Btn_6.UseVisualStyleBackColor = false;
            Btn_6.Click += Buttonlar_Click;
            // 
            // Btn_7
            // 
            Btn_7.BackColor = System.Drawing.Color.LightGray;
            Btn_7.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            Btn_7.Location = new System.Drawing.Point(362, 54);
            Btn_7.Name = "Btn_7";
            Btn_7.Size = new System.Drawing.Size(45, 45);
            Btn_7.TabIndex = 2;
            Btn_7.Text = "7";
            Btn_7.UseVisualStyleBackColor = false;
            Btn_7.Click += Buttonlar_Click;
            // 
            // Btn_8
            // 
            Btn_8.BackColor = System.Drawing.Color.LightGray;
            Btn_8.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            Btn_8.Location = new System.Drawing.Point(410, 54);
            Btn_8.Name = "Btn_8";
            Btn_8.Size = new System.Drawing.Size(45, 45);
            Btn_8.TabIndex = 2;
            Btn_8.Text = "8";
            Btn_8.UseVisualStyleBackColor = false;
            Btn_8.Click += Buttonlar_Click;
            // 
            // Btn_9
            // 
            Btn_9.BackColor = System.Drawing.Color.LightGray;
            Btn_9.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            Btn_9.Location = new System.Drawing.Point(458, 54);
            Btn_9.Name = "Btn_9";
            Btn_9.Size = new System.Drawing.Size(45, 45);
            Btn_9.TabIndex = 2;
            Btn_9.Text = "9";
            Btn_9.UseVisualStyleBackColor = false;
            Btn_9.Click += Buttonlar_Click;
            // 
            // btn_0
            // 
            btn_0.BackColor = System.Drawing.Color.LightGray;
            btn_0.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btn_0.Location = new System.Drawing.Point(506, 54);
            btn_0.Name = "btn_0";
            btn_0.Size = new System.Drawing.Size(45, 45);
            btn_0.TabIndex = 2;
            btn_0.Text = "0";
            btn_0.UseVisualStyleBackColor = false;
            btn_0.Click += Buttonlar_Click;
            // 
            // btn_BackSpace
            // 
            btn_BackSpace.BackColor = System.Drawing.Color.SkyBlue;
            btn_BackSpace.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btn_BackSpace.ForeColor = System.Drawing.Color.DarkRed;
            btn_BackSpace.Image = Resources._69048___arrow_left_red;
            btn_BackSpace.Location = new System.Drawing.Point(554, 54);
            btn_BackSpace.Name = "btn_BackSpace";
            btn_BackSpace.Size = new System.Drawing.Size(104, 45);
            btn_BackSpace.TabIndex = 2;
            btn_BackSpace.Text = "Back";
            btn_BackSpace.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btn_BackSpace.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btn_BackSpace.UseVisualStyleBackColor = false;
            btn_BackSpace.Click += btn_BackSpace_Click;
            // 
            // btn_q
            // 
            btn_q.BackColor = System.Drawing.Color.LightGray;
            btn_q.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btn_q.Location = new System.Drawing.Point(74, 105);
            btn_q.Name = "btn_q";
            btn_q.Size = new System.Drawing.Size(45, 45);
            btn_q.TabIndex = 1;
            btn_q.Text = "q";
            btn_q.UseVisualStyleBackColor = false;
            btn_q.Click += Buttonlar_Click;
            // 
            // btn_w
            // 
            btn_w.BackColor = System.Drawing.Color.LightGray;
            btn_w.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btn_w.Location = new System.Drawing.Point(122, 105);
            btn_w.Name = "btn_w";
            btn_w.Size = new System.Drawing.Size(45, 45);
            btn_w.TabIndex = 2;
            btn_w.Text = "w";
            btn_w.UseVisualStyleBackColor = false;
            btn_w.Click += Buttonlar_Click;
            // 
            // btn_e
            // 
            btn_e.BackColor = System.Drawing.Color.LightGray;
            btn_e.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btn_e.Location = new System.Drawing.Point(170, 105);
            btn_e.Name = "btn_e";
            btn_e.Size = new System.Drawing.Size(45, 45);
            btn_e.TabIndex = 2;
            btn_e.Text = "e";
            btn_e.UseVisualStyleBackColor = false;
            btn_e.Click += Buttonlar_Click;
            // 
            // btn_r
            // 
            btn_r.BackColor = System.Drawing.Color.LightGray;
            btn_r.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btn_r.Location = new System.Drawing.Point(218, 105);
            btn_r.Name = "btn_r";
            btn_r.Size = new System.Drawing.Size(45, 45);
            btn_r.TabIndex = 2;
            btn_r.Text = "r";
            btn_r.UseVisualStyleBackColor = false;
            btn_r.Click += Buttonlar_Click;
            // 
            // btn_t
            // 
            btn_t.BackColor = System.Drawing.Color.LightGray;
            btn_t.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btn_t.Location = new System.Drawing.Point(266, 105);
            btn_t.Name = "btn_t";
            btn_t.Size = new System.Drawing.Size(45, 45);
            btn_t.TabIndex = 2;
            btn_t.Text = "t";
            btn_t.UseVisualStyleBackColor = false;
            btn_t.Click += Buttonlar_Click;
            // 
            // btn_y
            // 
            btn_y.BackColor = System.Drawing.Color.LightGray;
            btn_y.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btn_y.Location = new System.Drawing.Point(314, 105);
            btn_y.Name = "btn_y";
            btn_y.Size = new System.Drawing.Size(45, 45);
            btn_y.TabIndex = 2;
            btn_y.Text = "y";
            btn_y.UseVisualStyleBackColor = false;
            btn_y.Click += Buttonlar_Click;
            // 
            // btn_u
            // 
            btn_u.BackColor = System.Drawing.Color.LightGray;
            btn_u.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btn_u.Location = new System.Drawing.Point(362, 105);
            btn_u.Name = "btn_u";
            btn_u.Size = new System.Drawing.Size(45, 45);
            btn_u.TabIndex = 2;
            btn_u.Text = "u";
            btn_u.UseVisualStyleBackColor = false;
            btn_u.Click += Buttonlar_Click;
            // 
            // btn_i
            // 
            btn_i.BackColor = System.Drawing.Color.LightGray;
            btn_i.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btn_i.Location = new System.Drawing.Point(410, 105);
            btn_i.Name = "btn_i";
            btn_i.Size = new System.Drawing.Size(45, 45);
            btn_i.TabIndex = 2;
            btn_i.Text = "i";
            btn_i.UseVisualStyleBackColor = false;
            btn_i.Click += Buttonlar_Click;
            // 
            // btn_o
            // 
            btn_o.BackColor = System.Drawing.Color.LightGray;
            btn_o.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btn_o.Location = new System.Drawing.Point(458, 105);
            btn_o.Name = "btn_o";
            btn_o.Size = new System.Drawing.Size(45, 45);
            btn_o.TabIndex = 2;
            btn_o.Text = "o";
            btn_o.UseVisualStyleBackColor = false;
            btn_o.Click += Buttonlar_Click;
            // 
            // btn_p
            // 
            btn_p.BackColor = System.Drawing.Color.LightGray;
            btn_p.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btn_p.Location = new System.Drawing.Point(506, 105);
            btn_p.Name = "btn_p";
            btn_p.Size = new System.Drawing.Size(45, 45);
            btn_p.TabIndex = 2;
            btn_p.Text = "p";
            btn_p.UseVisualStyleBackColor = false;
            btn_p.Click += Buttonlar_Click;
            // 
            // btn_kose_acilan_Parantez
            // 
            btn_kose_acilan_Parantez.BackColor = System.Drawing.Color.LightGray;
            btn_kose_acilan_Parantez.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btn_kose_acilan_Parantez.Location = new System.Drawing.Point(554, 105);
            btn_kose_acilan_Parantez.Name = "btn_kose_acilan_Parantez";
            btn_kose_acilan_Parantez.Size = new System.Drawing.Size(50, 45);
            btn_kose_acilan_Parantez.TabIndex = 2;
            btn_kose_acilan_Parantez.Text = "[";
            btn_kose_acilan_Parantez.UseVisualStyleBackColor = false;
            btn_kose_acilan_Parantez.Click += Buttonlar_Click;
            // 
            // btn_kose_kapanan_Parantez
            // 
            btn_kose_kapanan_Parantez.BackColor = System.Drawing.Color.LightGray;
            btn_kose_kapanan_Parantez.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btn_kose_kapanan_Parantez.Location = new System.Drawing.Point(607, 105);
            btn_kose_kapanan_Parantez.Name = "btn_kose_kapanan_Parantez";
            btn_kose_kapanan_Parantez.Size = new System.Drawing.Size(50, 45);
            btn_kose_kapanan_Parantez.TabIndex = 2;
            btn_kose_kapanan_Parantez.Text = "]";
            btn_kose_kapanan_Parantez.UseVisualStyleBackColor = false;
            btn_kose_kapanan_Parantez.Click += Buttonlar_Click;
            // 
            // btn_Silme
            // 
            btn_Silme.BackColor = System.Drawing.Color.SkyBlue;
            btn_Silme.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btn_Silme.ForeColor = System.Drawing.Color.DarkRed;
            btn_Silme.Location = new System.Drawing.Point(554, 207);
            btn_Silme.Name = "btn_Silme";
            btn_Silme.Size = new System.Drawing.Size(104, 45);
            btn_Silme.TabIndex = 2;
            btn_Silme.Text = "Clear All";
            btn_Silme.UseVisualStyleBackColor = false;
            btn_Silme.Click += btn_Silme_Click;
            // 
            // btn_a
            // 
            btn_a.BackColor = System.Drawing.Color.LightGray;
            btn_a.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btn_a.Location = new System.Drawing.Point(74, 156);
            btn_a.Name = "btn_a";
            btn_a.Size = new System.Drawing.Size(45, 45);
            btn_a.TabIndex = 1;
            btn_a.Text = "a";
            btn_a.UseVisualStyleBackColor = false;
            btn_a.Click += Buttonlar_Click;
            // 
            // btn_s
            // 
            btn_s.BackColor = System.Drawing.Color.LightGray;
            btn_s.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btn_s.Location = new System.Drawing.Point(122, 156);
            btn_s.Name = "btn_s";
            btn_s.Size = new System.Drawing.Size(45, 45);
            btn_s.TabIndex = 2;
            btn_s.Text = "s";
            btn_s.UseVisualStyleBackColor = false;
            btn_s.Click += Buttonlar_Click;
            // 
            // btn_d
            // 
            btn_d.BackColor = System.Drawing.Color.LightGray;
            btn_d.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btn_d.Location = new System.Drawing.Point(170, 156);
            btn_d.Name = "btn_d";
            btn_d.Size = new System.Drawing.Size(45, 45);
            btn_d.TabIndex = 2;
            btn_d.Text = "d";
            btn_d.UseVisualStyleBackColor = false;
            btn_d.Click += Buttonlar_Click;
            // 
            // btn_f
            // 
            btn_f.BackColor = System.Drawing.Color.LightGray;
            btn_f.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btn_f.Location = new System.Drawing.Point(218, 156);
            btn_f.Name = "btn_f";
            btn_f.Size = new System.Drawing.Size(45, 45);
            btn_f.TabIndex = 2;
            btn_f.Text = "f";
            btn_f.UseVisualStyleBackColor = false;
            btn_f.Click += Buttonlar_Click;
            // 
            // btn_g
            // 
            btn_g.BackColor = System.Drawing.Color.LightGray;
            btn_g.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btn_g.Location = new System.Drawing.Point(266, 156);
            btn_g.Name = "btn_g";
            btn_g.Size = new System.Drawing.Size(45, 45);
            btn_g.TabIndex = 2;
            btn_g.Text = "g";
            btn_g.UseVisualStyleBackColor = false;
            btn_g.Click += Buttonlar_Click;
            // 
            // btn_h
            // 
            btn_h.BackColor = System.Drawing.Color.LightGray;
            btn_h.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btn_h.Location = new System.Drawing.Point(314, 156);
            btn_h.Name = "btn_h";
            btn_h.Size = new System.Drawing.Size(45, 45);
            btn_h.TabIndex = 2;
            btn_h.Text = "h";
            btn_h.UseVisualStyleBackColor = false;
            btn_h.Click += Buttonlar_Click;
            // 
            // btn_j
            // 
            btn_j.BackColor = System.Drawing.Color.LightGray;
            btn_j.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btn_j.Location = new System.Drawing.Point(362, 156);
            btn_j.Name = "btn_j";
            btn_j.Size = new System.Drawing.Size(45, 45);
            btn_j.TabIndex = 2;
            btn_j.Text = "j";
            btn_j.UseVisualStyleBackColor = false;
            btn_j.Click += Buttonlar_Click;
            // 
            // btn_k
            // 
            btn_k.BackColor = System.Drawing.Color.LightGray;
            btn_k.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btn_k.Location = new System.Drawing.Point(410, 156);
            btn_k.Name = "btn_k";
            btn_k.Size = new System.Drawing.Size(45, 45);
            btn_k.TabIndex = 2;
            btn_k.Text = "k";
            btn_k.UseVisualStyleBackColor = false;
            btn_k.Click += Buttonlar_Click;
            // 
            // btn_l
            // 
            btn_l.BackColor = System.Drawing.Color.LightGray;
            btn_l.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btn_l.Location = new System.Drawing.Point(458, 156);
            btn_l.Name = "btn_l";
            btn_l.Size = new System.Drawing.Size(45, 45);
            btn_l.TabIndex = 2;
            btn_l.Text = "l";
            btn_l.UseVisualStyleBackColor = false;
            btn_l.Click += Buttonlar_Click;
            // 
            // btn_noktali_virgul
            // 
            btn_noktali_virgul.BackColor = System.Drawing.Color.LightGray;
            btn_noktali_virgul.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btn_noktali_virgul.Location = new System.Drawing.Point(506, 156);
            btn_noktali_virgul.Name = "btn_noktali_virgul";
            btn_noktali_virgul.Size = new System.Drawing.Size(45, 45);
            btn_noktali_virgul.TabIndex = 2;
            btn_noktali_virgul.Text = ";";
            btn_noktali_virgul.UseVisualStyleBackColor = false;
            btn_noktali_virgul.Click += Buttonlar_Click;
            // 
            // btn_dual
            // 
            btn_dual.BackColor = System.Drawing.Color.LightGray;
            btn_dual.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btn_dual.Location = new System.Drawing.Point(554, 156);
            btn_dual.Name = "btn_dual";
            btn_dual.Size = new System.Drawing.Size(50, 45);
            btn_dual.TabIndex = 2;
            btn_dual.Text = "<";
            btn_dual.UseVisualStyleBackColor = false;
            btn_dual.Click += Buttonlar_Click;
            // 
            // btn_direk
            // 
            btn_direk.BackColor = System.Drawing.Color.LightGray;
            btn_direk.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btn_direk.Location = new System.Drawing.Point(607, 156);
            btn_direk.Name = "btn_direk";
            btn_direk.Size = new System.Drawing.Size(51, 45);
            btn_direk.TabIndex = 2;
            btn_direk.Text = "|";
            btn_direk.UseVisualStyleBackColor = false;
            btn_direk.Click += Buttonlar_Click;
            // 
            // btn_nokta
            // 
            btn_nokta.BackColor = System.Drawing.Color.LightGray;
            btn_nokta.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btn_nokta.Location = new System.Drawing.Point(506, 207);
            btn_nokta.Name = "btn_nokta";
            btn_nokta.Size = new System.Drawing.Size(45, 45);
            btn_nokta.TabIndex = 6;
            btn_nokta.Text = ".";
            btn_nokta.UseVisualStyleBackColor = false;
            btn_nokta.Click += Buttonlar_Click;
            // 
            // btn_iki_nokta
            // 
            btn_iki_nokta.BackColor = System.Drawing.Color.LightGray;
            btn_iki_nokta.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btn_iki_nokta.Location = new System.Drawing.Point(458, 207);
            btn_iki_nokta.Name = "btn_iki_nokta";
            btn_iki_nokta.Size = new System.Drawing.Size(45, 45);
            btn_iki_nokta.TabIndex = 7;
            btn_iki_nokta.Text = ":";
            btn_iki_nokta.UseVisualStyleBackColor = false;
            btn_iki_nokta.Click += Buttonlar_Click;
            // 
            // btn_pipe
            // 
            btn_pipe.BackColor = System.Drawing.Color.LightGray;
            btn_pipe.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btn_pipe.Location = new System.Drawing.Point(410, 207);
            btn_pipe.Name = "btn_pipe";
            btn_pipe.Size = new System.Drawing.Size(45, 45);
            btn_pipe.TabIndex = 8;
            btn_pipe.Text = ">";
            btn_pipe.UseVisualStyleBackColor = false;
            btn_pipe.Click += Buttonlar_Click;
            // 
            // btn_kesme
            // 
            btn_kesme.BackColor = System.Drawing.Color.LightGray;
            btn_kesme.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btn_kesme.Location = new System.Drawing.Point(362, 207);
            btn_kesme.Name = "btn_kesme";
            btn_kesme.Size = new System.Drawing.Size(45, 45);
            btn_kesme.TabIndex = 9;
            btn_kesme.Text = "\"";
            btn_kesme.UseVisualStyleBackColor = false;
            btn_kesme.Click += Buttonlar_Click;
            // 
            // btn_alt_cizgi
            // 
            btn_alt_cizgi.BackColor = System.Drawing.Color.LightGray;
            btn_alt_cizgi.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btn_alt_cizgi.Location = new System.Drawing.Point(314, 207);
            btn_alt_cizgi.Name = "btn_alt_cizgi";
            btn_alt_cizgi.Size = new System.Drawing.Size(45, 45);
            btn_alt_cizgi.TabIndex = 10;
            btn_alt_cizgi.Text = "_";
            btn_alt_cizgi.UseVisualStyleBackColor = false;
            btn_alt_cizgi.Click += Buttonlar_Click;
            // 
            // btn_cizgi
            // 
            btn_cizgi.BackColor = System.Drawing.Color.LightGray;
            btn_cizgi.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btn_cizgi.Location = new System.Drawing.Point(266, 207);
            btn_cizgi.Name = "btn_cizgi";
            btn_cizgi.Size = new System.Drawing.Size(45, 45);
            btn_cizgi.TabIndex = 11;
            btn_cizgi.Text = "-";
            btn_cizgi.UseVisualStyleBackColor = false;
            btn_cizgi.Click += Buttonlar_Click;
            // 
            // btn_yuzde
            // 
            btn_yuzde.BackColor = System.Drawing.Color.LightGray;
            btn_yuzde.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btn_yuzde.Location = new System.Drawing.Point(218, 207);
            btn_yuzde.Name = "btn_yuzde";
            btn_yuzde.Size = new System.Drawing.Size(45, 45);
            btn_yuzde.TabIndex = 12;
            btn_yuzde.Text = "%";
            btn_yuzde.UseVisualStyleBackColor = false;
            btn_yuzde.Click += Buttonlar_Click;
            // 
            // btn_ampersant
            // 
            btn_ampersant.BackColor = System.Drawing.Color.LightGray;
            btn_ampersant.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btn_ampersant.Location = new System.Drawing.Point(170, 207);
            btn_ampersant.Name = "btn_ampersant";
            btn_ampersant.Size = new System.Drawing.Size(45, 45);
            btn_ampersant.TabIndex = 13;
            btn_ampersant.Text = "&&";
            btn_ampersant.UseVisualStyleBackColor = false;
            btn_ampersant.Click += Buttonlar_Click;
            // 
            // btn_kirlangic
            // 
            btn_kirlangic.BackColor = System.Drawing.Color.LightGray;
            btn_kirlangic.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btn_kirlangic.Location = new System.Drawing.Point(122, 207);
            btn_kirlangic.Name = "btn_kirlangic";
            btn_kirlangic.Size = new System.Drawing.Size(45, 45);
            btn_kirlangic.TabIndex = 14;
            btn_kirlangic.Text = "'";
            btn_kirlangic.UseVisualStyleBackColor = false;
            btn_kirlangic.Click += Buttonlar_Click;
            // 
            // btn_stop
            // 
            btn_stop.BackColor = System.Drawing.Color.LightGray;
            btn_stop.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btn_stop.Location = new System.Drawing.Point(74, 207);
            btn_stop.Name = "btn_stop";
            btn_stop.Size = new System.Drawing.Size(45, 45);
            btn_stop.TabIndex = 3;
            btn_stop.Text = "&";
            btn_stop.UseVisualStyleBackColor = false;
            btn_stop.Click += Buttonlar_Click;
            // 
            // btn_CapsLock
            // 
            btn_CapsLock.BackColor = System.Drawing.Color.SkyBlue;
            btn_CapsLock.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btn_CapsLock.Location = new System.Drawing.Point(12, 105);
            btn_CapsLock.Name = "btn_CapsLock";
            btn_CapsLock.Size = new System.Drawing.Size(59, 147);
            btn_CapsLock.TabIndex = 3;
            btn_CapsLock.Text = "Shift";
            btn_CapsLock.UseVisualStyleBackColor = false;
            btn_CapsLock.Click += Btn_CapsLock_Click;
            // 
            // Btn_Iptal
            // 
            Btn_Iptal.BackColor = System.Drawing.Color.SkyBlue;
            Btn_Iptal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Btn_Iptal.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            Btn_Iptal.ForeColor = System.Drawing.Color.Black;
            Btn_Iptal.Location = new System.Drawing.Point(12, 258);
            Btn_Iptal.Name = "Btn_Iptal";
            Btn_Iptal.Size = new System.Drawing.Size(107, 96);
            Btn_Iptal.TabIndex = 2;
            Btn_Iptal.Text = "Cancel";
            Btn_Iptal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            Btn_Iptal.UseVisualStyleBackColor = false;
            Btn_Iptal.Click += Iptal_Click;
            // 
            // btn_carpma
            // 
            btn_carpma.BackColor = System.Drawing.Color.LightGray;
            btn_carpma.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btn_carpma.Location = new System.Drawing.Point(122, 258);
            btn_carpma.Name = "btn_carpma";
            btn_carpma.Size = new System.Drawing.Size(45, 45);
            btn_carpma.TabIndex = 2;
            btn_carpma.Text = "*";
            btn_carpma.UseVisualStyleBackColor = false;
            btn_carpma.Click += Buttonlar_Click;
            // 
            // btn_bol
            // 
            btn_bol.BackColor = System.Drawing.Color.LightGray;
            btn_bol.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btn_bol.Location = new System.Drawing.Point(170, 258);
            btn_bol.Name = "btn_bol";
            btn_bol.Size = new System.Drawing.Size(45, 45);
            btn_bol.TabIndex = 2;
            btn_bol.Text = "/";
            btn_bol.UseVisualStyleBackColor = false;
            btn_bol.Click += Buttonlar_Click;
            // 
            // btn_parantez
            // 
            btn_parantez.BackColor = System.Drawing.Color.LightGray;
            btn_parantez.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btn_parantez.Location = new System.Drawing.Point(218, 258);
            btn_parantez.Name = "btn_parantez";
            btn_parantez.Size = new System.Drawing.Size(45, 45);
            btn_parantez.TabIndex = 2;
            btn_parantez.Text = "(";
            btn_parantez.UseVisualStyleBackColor = false;
            btn_parantez.Click += Buttonlar_Click;
            // 
            // btn_parantez_kapanan
            // 
            btn_parantez_kapanan.BackColor = System.Drawing.Color.LightGray;
            btn_parantez_kapanan.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btn_parantez_kapanan.Location = new System.Drawing.Point(266, 258);
            btn_parantez_kapanan.Name = "btn_parantez_kapanan";
            btn_parantez_kapanan.Size = new System.Drawing.Size(45, 45);
            btn_parantez_kapanan.TabIndex = 2;
            btn_parantez_kapanan.Text = ")";
            btn_parantez_kapanan.UseVisualStyleBackColor = false;
            btn_parantez_kapanan.Click += Buttonlar_Click;
            // 
            // btn_dolar
            // 
            btn_dolar.BackColor = System.Drawing.Color.LightGray;
            btn_dolar.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btn_dolar.Location = new System.Drawing.Point(314, 258);
            btn_dolar.Name = "btn_dolar";
            btn_dolar.Size = new System.Drawing.Size(45, 45);
            btn_dolar.TabIndex = 2;
            btn_dolar.Text = "$";
            btn_dolar.UseVisualStyleBackColor = false;
            btn_dolar.Click += Buttonlar_Click;
            // 
            // btn_Euro
            // 
            btn_Euro.BackColor = System.Drawing.Color.LightGray;
            btn_Euro.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btn_Euro.Location = new System.Drawing.Point(362, 258);
            btn_Euro.Name = "btn_Euro";
            btn_Euro.Size = new System.Drawing.Size(45, 45);
            btn_Euro.TabIndex = 2;
            btn_Euro.Text = "€";
            btn_Euro.UseVisualStyleBackColor = false;
            btn_Euro.Click += Buttonlar_Click;
            // 
            // btn_kurus_sembolü
            // 
            btn_kurus_sembolü.BackColor = System.Drawing.Color.LightGray;
            btn_kurus_sembolü.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btn_kurus_sembolü.Location = new System.Drawing.Point(410, 258);
            btn_kurus_sembolü.Name = "btn_kurus_sembolü";
            btn_kurus_sembolü.Size = new System.Drawing.Size(45, 45);
            btn_kurus_sembolü.TabIndex = 2;
            btn_kurus_sembolü.Text = "₺";
            btn_kurus_sembolü.UseVisualStyleBackColor = false;
            btn_kurus_sembolü.Click += Buttonlar_Click;
            // 
            // btn_soru_işareti
            // 
            btn_soru_işareti.BackColor = System.Drawing.Color.LightGray;
            btn_soru_işareti.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btn_soru_işareti.Location = new System.Drawing.Point(458, 258);
            btn_soru_işareti.Name = "btn_soru_işareti";
            btn_soru_işareti.Size = new System.Drawing.Size(45, 45);
            btn_soru_işareti.TabIndex = 2;
            btn_soru_işareti.Text = "?";
            btn_soru_işareti.UseVisualStyleBackColor = false;
            btn_soru_işareti.Click += Buttonlar_Click;
            // 
            // btn_siralama
            // 
            btn_siralama.BackColor = System.Drawing.Color.LightGray;
            btn_siralama.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btn_siralama.Location = new System.Drawing.Point(506, 258);
            btn_siralama.Name = "btn_siralama";
            btn_siralama.Size = new System.Drawing.Size(45, 45);
            btn_siralama.TabIndex = 2;
            btn_siralama.Text = "#";
            btn_siralama.UseVisualStyleBackColor = false;
            btn_siralama.Click += Buttonlar_Click;
            // 
            // Btn_Gonder
            // 
            Btn_Gonder.BackColor = System.Drawing.Color.FromArgb(0, 64, 0);
            Btn_Gonder.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            Btn_Gonder.ForeColor = System.Drawing.Color.White;
            Btn_Gonder.Location = new System.Drawing.Point(554, 258);
            Btn_Gonder.Name = "Btn_Gonder";
            Btn_Gonder.Size = new System.Drawing.Size(104, 96);
            Btn_Gonder.TabIndex = 2;
            Btn_Gonder.Text = "Enter";
            Btn_Gonder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            Btn_Gonder.UseVisualStyleBackColor = false;
            Btn_Gonder.Click += btn_Gonder_Click;
            // 
            // btn_uzay
            // 
            btn_uzay.BackColor = System.Drawing.Color.LightGray;
            btn_uzay.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btn_uzay.Location = new System.Drawing.Point(122, 309);
            btn_uzay.Name = "btn_uzay";
            btn_uzay.Size = new System.Drawing.Size(429, 45);
            btn_uzay.TabIndex = 3;
            btn_uzay.Text = "____";
            btn_uzay.UseVisualStyleBackColor = false;
            btn_uzay.Click += Buttonlar_Click;
            // 
            // Lbl_Adet
            // 
            Lbl_Adet.BackColor = System.Drawing.Color.SkyBlue;
            Lbl_Adet.Font = new System.Drawing.Font("SanaaScript Demo G4 TT", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            Lbl_Adet.ForeColor = System.Drawing.Color.Black;
            Lbl_Adet.Location = new System.Drawing.Point(12, 54);
            Lbl_Adet.Name = "Lbl_Adet";
            Lbl_Adet.Size = new System.Drawing.Size(59, 45);
            Lbl_Adet.TabIndex = 0;
            Lbl_Adet.Text = "0/20";
            Lbl_Adet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Genel_Klavye
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            CancelButton = Btn_Iptal;
            ClientSize = new System.Drawing.Size(670, 360);
            Controls.Add(btn_siralama);
            Controls.Add(btn_soru_işareti);
            Controls.Add(btn_kurus_sembolü);
            Controls.Add(btn_Euro);
            Controls.Add(btn_dolar);
            Controls.Add(btn_parantez_kapanan);
            Controls.Add(btn_parantez);
            Controls.Add(btn_bol);
            Controls.Add(btn_carpma);
            Controls.Add(btn_nokta);
            Controls.Add(btn_iki_nokta);
            Controls.Add(btn_pipe);
            Controls.Add(btn_kesme);
            Controls.Add(btn_alt_cizgi);
            Controls.Add(btn_cizgi);
            Controls.Add(btn_yuzde);
            Controls.Add(btn_ampersant);
            Controls.Add(btn_kirlangic);
            Controls.Add(btn_CapsLock);
            Controls.Add(btn_uzay);
            Controls.Add(btn_stop);
            Controls.Add(Btn_Iptal);
            Controls.Add(Btn_Gonder);
            Controls.Add(btn_Silme);
            Controls.Add(btn_BackSpace);
            Controls.Add(btn_direk);
            Controls.Add(btn_kose_kapanan_Parantez);
            Controls.Add(btn_dual);
            Controls.Add(btn_kose_acilan_Parantez);
            Controls.Add(btn_noktali_virgul);
            Controls.Add(btn_p);
            Controls.Add(btn_0);
            Controls.Add(btn_l);
            Controls.Add(btn_o);
            Controls.Add(Btn_9);
            Controls.Add(btn_k);
            Controls.Add(btn_i);
            Controls.Add(Btn_8);
            Controls.Add(btn_j);
            Controls.Add(btn_u);
            Controls.Add(Btn_7);
            Controls.Add(btn_h);
            Controls.Add(btn_y);
            Controls.Add(Btn_6);
            Controls.Add(btn_g);
            Controls.Add(btn_t);
            Controls.Add(Btn_5);
            Controls.Add(btn_f);
            Controls.Add(btn_r);
            Controls.Add(Btn_4);
            Controls.Add(btn_d);
            Controls.Add(btn_e);
            Controls.Add(Btn_3);
            Controls.Add(btn_s);
            Controls.Add(btn_w);
            Controls.Add(Btn_2);
            Controls.Add(btn_a);
            Controls.Add(btn_q);
            Controls.Add(Btn_1);
            Controls.Add(Lbl_Adet);
            Controls.Add(Lbl_Gonder);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Genel_Klavye";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Genel_Klavye";
            Load += Genel_Klavye_Load;
            KeyUp += Genel_Klavye_KeyDown;
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label Lbl_Gonder;
        private System.Windows.Forms.Button Btn_1;
        private System.Windows.Forms.Button Btn_2;
        private System.Windows.Forms.Button Btn_3;
        private System.Windows.Forms.Button Btn_4;
        private System.Windows.Forms.Button Btn_5;
        private System.Windows.Forms.Button Btn_6;
        private System.Windows.Forms.Button Btn_7;
        private System.Windows.Forms.Button Btn_8;
        private System.Windows.Forms.Button Btn_9;
        private System.Windows.Forms.Button btn_0;
        private System.Windows.Forms.Button btn_BackSpace;
        private System.Windows.Forms.Button btn_q;
        private System.Windows.Forms.Button btn_w;
        private System.Windows.Forms.Button btn_e;
        private System.Windows.Forms.Button btn_r;
        private System.Windows.Forms.Button btn_t;
        private System.Windows.Forms.Button btn_y;
        private System.Windows.Forms.Button btn_u;
        private System.Windows.Forms.Button btn_i;
        private System.Windows.Forms.Button btn_o;
        private System.Windows.Forms.Button btn_p;
        private System.Windows.Forms.Button btn_kose_acilan_Parantez;
        private System.Windows.Forms.Button btn_kose_kapanan_Parantez;
        private System.Windows.Forms.Button btn_a;
        private System.Windows.Forms.Button btn_s;
        private System.Windows.Forms.Button btn_d;
        private System.Windows.Forms.Button btn_f;
        private System.Windows.Forms.Button btn_g;
        private System.Windows.Forms.Button btn_h;
        private System.Windows.Forms.Button btn_j;
        private System.Windows.Forms.Button btn_k;
        private System.Windows.Forms.Button btn_l;
        private System.Windows.Forms.Button btn_noktali_virgul;
        private System.Windows.Forms.Button btn_dual;
        private System.Windows.Forms.Button btn_direk;
        private System.Windows.Forms.Button btn_nokta;
        private System.Windows.Forms.Button btn_Silme;
        private System.Windows.Forms.Button btn_iki_nokta;
        private System.Windows.Forms.Button btn_pipe;
        private System.Windows.Forms.Button btn_kesme;
        private System.Windows.Forms.Button btn_alt_cizgi;
        private System.Windows.Forms.Button btn_cizgi;
        private System.Windows.Forms.Button btn_yuzde;
        private System.Windows.Forms.Button btn_ampersant;
        private System.Windows.Forms.Button btn_kirlangic;
        private System.Windows.Forms.Button btn_stop;
        private System.Windows.Forms.Button btn_CapsLock;
        private System.Windows.Forms.Button Btn_Iptal;
        private System.Windows.Forms.Button btn_carpma;
        private System.Windows.Forms.Button btn_bol;
        private System.Windows.Forms.Button btn_parantez;
        private System.Windows.Forms.Button btn_parantez_kapanan;
        private System.Windows.Forms.Button btn_dolar;
        private System.Windows.Forms.Button btn_Euro;
        private System.Windows.Forms.Button btn_kurus_sembolü;
        private System.Windows.Forms.Button btn_soru_işareti;
        private System.Windows.Forms.Button btn_siralama;
        private System.Windows.Forms.Button Btn_Gonder;
        private System.Windows.Forms.Button btn_uzay;
        private System.Windows.Forms.Label Lbl_Adet;
    }
}
