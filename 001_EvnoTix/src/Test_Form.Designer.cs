using EvnoTix.HMI_Kontrol;

namespace EvnoTix
{
    public class Test_Form : System.Windows.Forms.Form
    {
 
        private System.ComponentModel.IContainer components = null;

        public Test_Form()
        {
            InitializeComponent();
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

        private void InitializeComponent()
        {
            this.hmi_RecipeList1 = new EvnoTix.HMI_Kontrol.HMI_RecipeList();
            this.hmi_TextBox1 = new EvnoTix.HMI_Kontrol.HMI_TextBox();
            this.SuspendLayout();
            // 
            // hmi_RecipeList1
            // 
            this.hmi_RecipeList1.BackColor = System.Drawing.Color.White;
            this.hmi_RecipeList1.BorderColor = System.Drawing.Color.Black;
            this.hmi_RecipeList1.BorderSize = 1;
            this.hmi_RecipeList1.BorderTipi = EvnoTix.Border_Tipi.Solid;
            this.hmi_RecipeList1.Connect_Form_Adi = "Ana_Form";
            this.hmi_RecipeList1.Connect_Name = "Test_Form";
            this.hmi_RecipeList1.Connect_Nesne_ID = "-1203962771";
            this.hmi_RecipeList1.Connect_Nesnesi_MasterPage_de = true;
            this.hmi_RecipeList1.Connect_Sanal = null;
            this.hmi_RecipeList1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hmi_RecipeList1.DataBindings = null;
            this.hmi_RecipeList1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.hmi_RecipeList1.FormAc = false;
            this.hmi_RecipeList1.ItemHeight = 16;
            this.hmi_RecipeList1.Items.AddRange(new object[] {
            "Reçete Listesi Boþ"});
            this.hmi_RecipeList1.Kaydetme_Yardimci = 142447811;
            this.hmi_RecipeList1.Kontrol_Tipi = EvnoTix.Component_Type.Recipe;
            this.hmi_RecipeList1.Location = new System.Drawing.Point(37, 63);
            this.hmi_RecipeList1.Name = "hmi_RecipeList1";
            this.hmi_RecipeList1.Recete_GrupID = 1;
            this.hmi_RecipeList1.Recete_VeriAlaniID = 0;
            this.hmi_RecipeList1.Size = new System.Drawing.Size(211, 244);
            this.hmi_RecipeList1.TabIndex = 1;
            this.hmi_RecipeList1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // hmi_TextBox1
            // 
            this.hmi_TextBox1.BackColor = System.Drawing.Color.White;
            this.hmi_TextBox1.BorderColor = System.Drawing.Color.Black;
            this.hmi_TextBox1.BorderSize = 1;
            this.hmi_TextBox1.BorderTipi = EvnoTix.Border_Tipi.Solid;
            this.hmi_TextBox1.Connect_Form_Adi = "Ana_Form";
            this.hmi_TextBox1.Connect_Name = "Test_Form";
            this.hmi_TextBox1.Connect_Nesne_ID = "-1203962771";
            this.hmi_TextBox1.Connect_Nesnesi_MasterPage_de = true;
            this.hmi_TextBox1.Connect_Sanal = null;
            this.hmi_TextBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hmi_TextBox1.DataBindings = null;
            this.hmi_TextBox1.dinamik_Visibility_Enable = null;
            this.hmi_TextBox1.dinamikEnable_TagID = -100;
            this.hmi_TextBox1.dinamikKonum = null;
            this.hmi_TextBox1.dinamikKonum_X_TagID = -100;
            this.hmi_TextBox1.dinamikKonum_Y_TagID = -100;
            this.hmi_TextBox1.dinamikRenk = null;
            this.hmi_TextBox1.dinamikRenk_TagID = -100;
            this.hmi_TextBox1.dinamikVisibility_TagID = -100;
            this.hmi_TextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.hmi_TextBox1.Karakter_Adedi = 20;
            this.hmi_TextBox1.Kaydetme_Yardimci = 1776358248;
            this.hmi_TextBox1.Kontrol_Tipi = EvnoTix.Component_Type.PLC;
            this.hmi_TextBox1.Location = new System.Drawing.Point(37, 23);
            this.hmi_TextBox1.Name = "hmi_TextBox1";
            this.hmi_TextBox1.Recete_GrupID = -1;
            this.hmi_TextBox1.Recete_VeriAlaniID = -1;
            this.hmi_TextBox1.Sifreli_Ekran = false;
            this.hmi_TextBox1.Size = new System.Drawing.Size(175, 25);
            this.hmi_TextBox1.TabIndex = 0;
            this.hmi_TextBox1.TagID = 7;
            this.hmi_TextBox1.Text = "Üretim Adedi";
            this.hmi_TextBox1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.hmi_TextBox1.Veri_iletisim = EvnoTix.Veri_Okuma_Yazma.Read_Write;
            // 
            // Test_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.hmi_RecipeList1);
            this.Controls.Add(this.hmi_TextBox1);
            this.Name = "Test_Form";
            this.Text = "Test_Form";
            this.ResumeLayout(false);

        }

        #endregion
        HMI_TextBox hmi_TextBox1;
        HMI_RecipeList hmi_RecipeList1;
    }
}
