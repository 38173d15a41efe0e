/*
 * A test window with two actions. The first button lists the names of the form sources found three
 * folders above the connection's design path, and it shows the name of the first Program source
 * found there in label3. The second button creates a form from the type name typed into the text
 * box and shows it. The first button does nothing until hmi_Connect is assigned from outside,
 * because the constructor only builds the controls.
 */
using EvnoTix.HMI_Kontrol;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace EvnoTix
{
    /// <summary>
    /// Test window that lists form sources next to the design path and opens a form by its type
    /// name.
    /// </summary>
    public class Test__Form : Form
    {
        /// <summary>
        /// Assigned by whoever opens this window; while it is null, button1_Click returns without
        /// touching the list.
        /// </summary>
        public HMI_Connect hmi_Connect;
        public Test__Form()
        {
            this.InitializeComponent();
        }

        public void Merhaba()
        {
            MessageBox.Show("Merhaba");
        }
        private void Test__Form_Load(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (hmi_Connect != null)
            {
                string[] myresult = null;
                // Searches three directory levels above Design_Modda_Dosya_Yolu for files ending
                // in "Form.cs".
                myresult = Directory.GetFileSystemEntries(Directory.GetParent(Directory.GetParent(Directory.GetParent(hmi_Connect.Design_Modda_Dosya_Yolu).ToString()).ToString()).ToString(), "*Form.cs");
                listBox1.Items.Clear();
                // Every click empties the list first, so repeated clicks never show duplicates.
                for (int i = 0; i < myresult.Length; i++)
                {
                    // An entry such as C:\P\Main_Form.cs is listed as Main_Form.
                    listBox1.Items.Add(Path.GetFileNameWithoutExtension(myresult[i]).Replace(".Designer", "").Replace(".cs", ""));
                }

                myresult = Directory.GetFileSystemEntries(Directory.GetParent(Directory.GetParent(Directory.GetParent(hmi_Connect.Design_Modda_Dosya_Yolu).ToString()).ToString()).ToString(), "*Program.cs");

                // When no Program source is found, label3 keeps whatever text it already had.
                if (myresult.Length != 0)
                {
                    label3.Text = Path.GetFileNameWithoutExtension(myresult[0]);
                }
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // The text box needs an assembly-qualified or otherwise resolvable name; otherwise
            // GetType returns null and no form is opened.
            Type frmtype = Type.GetType(textBox1.Text);
            if (frmtype == null)
                return;
            // A type that is not a Form gives null from the as-cast and is not shown; a type
            // without a public parameterless constructor makes CreateInstance throw.
            Form frm = Activator.CreateInstance(frmtype) as Form;
            if (frm != null)
                frm.Show();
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
            this.button1 = new System.Windows.Forms.Button();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(29, 37);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(170, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(29, 66);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(603, 186);
            this.listBox1.TabIndex = 1;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(355, 40);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(277, 20);
            this.textBox1.TabIndex = 2;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(223, 38);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(129, 23);
            this.button2.TabIndex = 3;
            this.button2.Text = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(29, 257);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "label2";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(101, 257);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "label3";
            // 
            // Test__Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(644, 299);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.button1);
            this.Name = "Test__Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Test__Form";
            this.Load += new System.EventHandler(this.Test__Form_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox textBox1;

    }
}
