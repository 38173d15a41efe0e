/*
 * Edits one PLC's Modbus mapping. Load first closes the form when plcMapping is null. Otherwise it
 * titles the form with PLC_Name, fills both bit-mode lists with every BitAddressingMode value and
 * copies the four start offsets and two modes into the controls. Tamam copies them back into
 * plcMapping and closes with OK. İptal or Escape closes with Cancel and writes nothing.
 */
using System;
using System.Windows.Forms;
using EvnoTix.HMI_Kontrol;

namespace EvnoTix.Genel_Formlar.ModbusTCP
{
    /// <summary>
    /// Edits the Modbus address mapping of one PLC type (plcMapping, the connection's own
    /// Delta_PLC_Mapping or Fatek_PLC_Mapping): the start offset of each address area and the bit
    /// addressing of inputs and outputs. Tamam writes the values back into plcMapping.
    /// </summary>
    public class Modbus_Mapping : Form
    {
        /// <summary>
        /// Must be assigned before Show; Load closes the form at once when it is null.
        /// </summary>
        public Modbus_PLC_Mapping plcMapping = null;

        private Label label_Input;
        private Label label_Output;
        private Label label_Marker;
        private Label label_Register;
        private NumericUpDown numericUpDown_Input;
        private NumericUpDown numericUpDown_Output;
        private NumericUpDown numericUpDown_Marker;
        private NumericUpDown numericUpDown_Register;
        private ComboBox comboBox_InputBit;
        private ComboBox comboBox_OutputBit;
        private Button button_Tamam;
        private Button button_Iptal;

        private System.ComponentModel.IContainer components = null;

        public Modbus_Mapping()
        {
            InitializeComponent();
        }

        private void Modbus_Mapping_Load(object sender, EventArgs e)
        {
            if (plcMapping == null)
            {
                Close();
                return;
            }

            Text = "Modbus Adres Eşleme : " + plcMapping.PLC_Name;
            // The items are the boxed enum values in the order Enum.GetValues returns them, so the
            // SelectedItem assignments below match by value.
            foreach (object mod in Enum.GetValues(typeof(BitAddressingMode)))
            {
                comboBox_InputBit.Items.Add(mod);
                comboBox_OutputBit.Items.Add(mod);
            }
            // The up-downs accept 0 to 65535 (see Sayi), so a stored start outside that range
            // makes this assignment throw ArgumentOutOfRangeException.
            numericUpDown_Input.Value = plcMapping.Input_Start;
            numericUpDown_Output.Value = plcMapping.Output_Start;
            numericUpDown_Marker.Value = plcMapping.Marker_Start;
            numericUpDown_Register.Value = plcMapping.Register_Start;
            comboBox_InputBit.SelectedItem = plcMapping.Input_Bit_Addressing_Mode;
            comboBox_OutputBit.SelectedItem = plcMapping.Output_Bit_Addressing_Mode;
        }

        private void button_Tamam_Click(object sender, EventArgs e)
        {
            // Sayi sets no decimal places, so the values are whole numbers from 0 to 65535; for
            // example, 400 becomes 400 exactly.
            plcMapping.Input_Start = (int)numericUpDown_Input.Value;
            plcMapping.Output_Start = (int)numericUpDown_Output.Value;
            plcMapping.Marker_Start = (int)numericUpDown_Marker.Value;
            plcMapping.Register_Start = (int)numericUpDown_Register.Value;
            // When nothing is selected, the mode already in plcMapping stays unchanged.
            if (comboBox_InputBit.SelectedItem != null)
                plcMapping.Input_Bit_Addressing_Mode = (BitAddressingMode)comboBox_InputBit.SelectedItem;
            if (comboBox_OutputBit.SelectedItem != null)
                plcMapping.Output_Bit_Addressing_Mode = (BitAddressingMode)comboBox_OutputBit.SelectedItem;

            // Tamam has no designer DialogResult and the form has no AcceptButton, so OK is set
            // only here and Enter does not trigger it.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void button_Iptal_Click(object sender, EventArgs e)
        {
            // Nothing is written back; the button's designer DialogResult makes the form return
            // Cancel.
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
        /// Builds a bold row label at x=8; the rows sit 30 pixels apart, at y = 10, 40, 70 and 100.
        /// </summary>
        private Label Etiket(string ad, string yazi, int y)
        {
            Label l = new Label();
            l.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            l.Location = new System.Drawing.Point(8, y);
            l.Name = ad;
            l.Size = new System.Drawing.Size(120, 22);
            l.Text = yazi;
            l.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            return l;
        }

        /// <summary>
        /// Builds an offset box at x=134 with the default minimum 0 and maximum 65535; callers pass
        /// y one pixel below the label's y.
        /// </summary>
        private NumericUpDown Sayi(string ad, int y)
        {
            NumericUpDown n = new NumericUpDown();
            n.Location = new System.Drawing.Point(134, y);
            n.Maximum = 65535;
            n.Name = ad;
            n.Size = new System.Drawing.Size(90, 20);
            return n;
        }

        /// <summary>
        /// Builds a bit-mode list at x=232 that only allows listed items; Load adds the items. Only
        /// the input and output rows get one.
        /// </summary>
        private ComboBox BitModu(string ad, int y)
        {
            ComboBox c = new ComboBox();
            c.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            c.Location = new System.Drawing.Point(232, y);
            c.Name = ad;
            c.Size = new System.Drawing.Size(100, 21);
            return c;
        }

        private void InitializeComponent()
        {
            this.label_Input = Etiket("label_Input", "Input Başlangıç", 10);
            this.label_Output = Etiket("label_Output", "Output Başlangıç", 40);
            this.label_Marker = Etiket("label_Marker", "Marker Başlangıç", 70);
            this.label_Register = Etiket("label_Register", "Register Başlangıç", 100);
            this.numericUpDown_Input = Sayi("numericUpDown_Input", 11);
            this.numericUpDown_Output = Sayi("numericUpDown_Output", 41);
            this.numericUpDown_Marker = Sayi("numericUpDown_Marker", 71);
            this.numericUpDown_Register = Sayi("numericUpDown_Register", 101);
            this.comboBox_InputBit = BitModu("comboBox_InputBit", 10);
            this.comboBox_OutputBit = BitModu("comboBox_OutputBit", 40);
            this.button_Tamam = new System.Windows.Forms.Button();
            this.button_Iptal = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // button_Tamam
            // 
            this.button_Tamam.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Tamam.Location = new System.Drawing.Point(176, 134);
            this.button_Tamam.Name = "button_Tamam";
            this.button_Tamam.Size = new System.Drawing.Size(75, 34);
            this.button_Tamam.Text = "Tamam";
            this.button_Tamam.UseVisualStyleBackColor = true;
            this.button_Tamam.Click += new System.EventHandler(this.button_Tamam_Click);
            // 
            // button_Iptal
            // 
            this.button_Iptal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Iptal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Iptal.Location = new System.Drawing.Point(257, 134);
            this.button_Iptal.Name = "button_Iptal";
            this.button_Iptal.Size = new System.Drawing.Size(75, 34);
            this.button_Iptal.Text = "İptal";
            this.button_Iptal.UseVisualStyleBackColor = true;
            this.button_Iptal.Click += new System.EventHandler(this.button_Iptal_Click);
            // 
            // Modbus_Mapping
            // 
            this.CancelButton = this.button_Iptal;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 176);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label_Input, this.label_Output, this.label_Marker, this.label_Register,
            this.numericUpDown_Input, this.numericUpDown_Output, this.numericUpDown_Marker, this.numericUpDown_Register,
            this.comboBox_InputBit, this.comboBox_OutputBit, this.button_Tamam, this.button_Iptal});
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Modbus_Mapping";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Modbus Adres Eşleme";
            this.Load += new System.EventHandler(this.Modbus_Mapping_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
