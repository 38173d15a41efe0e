/*
 * An on-screen keyboard form that builds a text value, capped at Maks_Karakter characters, from
 * button clicks or physical key releases, and reports through Enter_Tiklandi whether it was closed
 * with Enter. Both paths end up appending through Buttonlar_Click, so the character added is
 * always the clicked or mapped button's current Text. Every change to the text goes through the
 * Yazi setter, which redraws the display label (plain or masked) and the "count/max" label. The
 * Shift state lives in Buyuk_Harf, and Btn_CapsLock_Click rewrites the button captions to match
 * it.
 */
using System;
using System.Windows.Forms;

namespace EvnoTix.Genel_Formlar.Klavye
{
    public partial class Genel_Klavye : Form
    {

        /// <summary>
        /// Backing store for Yazi; its Length is the character count used for the limit and for the
        /// counter label.
        /// </summary>
        private string _Yazi = "";
        private int _Maks_Karakter = 20;
        private bool _Sifreli_Giris = false;
        /// <summary>
        /// Starts true, but the designer captions are lowercase; Load flips it to false when Caps
        /// Lock is reported off.
        /// </summary>
        private bool Buyuk_Harf = true;
        public string Yazi
        {
            get { return _Yazi; }
            set { _Yazi = value;
                // In masked mode the label shows one "*" per stored character, so "abc" is shown
                // as "***".
                if (!Sifreli_Giris)
                    Lbl_Gonder.Text = value;
                else
                {
                    string S = "";
                    for (int i = 0; i < Yazilan_Karakter_Adedi; i++)
                    {
                        S += "*";
                    }
                    Lbl_Gonder.Text = S; 
                }               
                // Shows the current length against the limit, e.g. "3/20".
                Lbl_Adet.Text = Yazilan_Karakter_Adedi.ToString() + "/" + Maks_Karakter.ToString();                
            }
        }
        /// <summary>
        /// Cleared on Load and set only by btn_Gonder_Click, so a caller can tell Enter apart from
        /// Cancel or Escape once the form closes.
        /// </summary>
        public bool Enter_Tiklandi { get; set; }
        public int Maks_Karakter
        {
            get { return _Maks_Karakter; }
            // Changing this does not refresh Lbl_Adet; the new limit shows on the next Yazi
            // assignment or on Load.
            set { _Maks_Karakter = value; }
        }
        public int Yazilan_Karakter_Adedi
        {
            get { return _Yazi.Length; }
        }
        public bool Sifreli_Giris
        {
            get { return _Sifreli_Giris; }
            set { _Sifreli_Giris = value; }
        }
        public Genel_Klavye()
        {
            InitializeComponent();
        }
        private void Genel_Klavye_Load(object sender, EventArgs e)
        {
            Enter_Tiklandi = false;
            // Done here because Yazi may be set before the form loads, and the Maks_Karakter
            // setter does not refresh this label.
            Lbl_Adet.Text = Yazilan_Karakter_Adedi.ToString() + "/" + Maks_Karakter.ToString();
            this.ActiveControl = Lbl_Gonder;
            Lbl_Gonder.Focus();
            try
            {
                // When Tools.CapsLockState reports Caps Lock off, one toggle sets Buyuk_Harf to
                // false and lowercases the captions; any exception from the check is ignored and
                // the captions stay as they are.
                if (Tools.CapsLockState() == false) Btn_CapsLock_Click(btn_CapsLock, null);
            }
            catch (Exception)
            {
                
            }
        }
        private void Buttonlar_Click(Object sender, EventArgs e)
        {
            Button Btn = (Button)sender;

            // Names such as "btn_q" and "Btn_1" have '_' at index 3, so they pass. The space
            // button is left out because its caption is "____" rather than the character it should
            // add.
            if (Btn.Name[3] == '_' && Btn.Name != "btn_uzay")
            {
                // The limit is checked before appending, so with a limit of 20 a key pressed at 20
                // characters adds nothing.
                if (Yazilan_Karakter_Adedi < Maks_Karakter)
                {
                    Yazi += Btn.Text;
                }
            }
            if (Btn.Name == "btn_uzay")
            {
                if (Yazilan_Karakter_Adedi < Maks_Karakter)
                {
                    Yazi += " ";
                }
            }
            this.ActiveControl = Lbl_Gonder;
            Lbl_Gonder.Focus();
        }
        private void Btn_CapsLock_Click(Object sender, EventArgs e)
        {
            // Every caption below is set from the new value of this flag, so captions and flag
            // change together.
            Buyuk_Harf = !Buyuk_Harf;
            Button btn;
            foreach (var x in Tools.KontroldakiTumKontroller(this))
            {
                if (x is Button)
                {
                    btn = (Button)x;
                    // Only captions of one character are recased, so "Shift", "Back", "Cancel" and
                    // "Enter" stay as they are; with Buyuk_Harf true, "a" becomes "A".
                    if (btn.Name[3] == '_' && btn.Name != "btn_uzay" && btn.Text.Length == 1)
                    {
                        if (Buyuk_Harf) btn.Text = btn.Text.ToUpper();
                        if (!Buyuk_Harf) btn.Text = btn.Text.ToLower();

                    }
                    // These two checks run after the general recasing and overwrite its result for
                    // btn_i and btn_dual.
                    if (btn.Name == "btn_i")
                    {
                        if (Buyuk_Harf) btn.Text = "i";
                        if (!Buyuk_Harf) btn.Text = "<";
                    }
                    if (btn.Name == "btn_dual")
                    {
                        if (Buyuk_Harf) btn.Text = "<";
                        if (!Buyuk_Harf) btn.Text = ">";
                    }
                }
            }
        }
        private void Iptal_Click(Object sender, EventArgs e)
        {
            this.Close();
        }
        private void btn_Gonder_Click(Object sender, EventArgs e)
        {
            // This is set before Close so the flag is already true when the caller resumes after
            // the form closes.
            Enter_Tiklandi = true;
            this.Close();
        }
        private void btn_Silme_Click(Object sender, EventArgs e)
        {
            Yazi = "";
        }
        private void btn_BackSpace_Click(object sender, EventArgs e)
        {
            // With one character the text is cleared; with more, only the last character is
            // removed, e.g. "abc" becomes "ab". With no characters nothing changes.
            if (Yazilan_Karakter_Adedi == 1)
            {
                Yazi = "";
            }
            if (Yazilan_Karakter_Adedi > 1)
            {
                Yazi = Yazi.Remove(Yazilan_Karakter_Adedi - 1, 1);
            }
        }

        /// <summary>
        /// This handler is attached to KeyUp. KeyData includes the modifier keys, so Keys.Q matches
        /// only a bare Q and not Shift+Q. Each key goes through the matching button's click logic,
        /// so the character added is that button's caption: for example, Z adds btn_stop's text.
        /// </summary>
        private void Genel_Klavye_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Back) btn_BackSpace_Click(btn_BackSpace, null);
            if (e.KeyData == Keys.Return) btn_Gonder_Click(Btn_Gonder, null);
            if (e.KeyData == Keys.Escape) Iptal_Click(Btn_Iptal, null);
            if (e.KeyData == Keys.Capital) Btn_CapsLock_Click(btn_CapsLock, null);
            if (e.KeyData == Keys.NumPad0) Buttonlar_Click(btn_0, null);
            if (e.KeyData == Keys.NumPad1) Buttonlar_Click(Btn_1, null);
            if (e.KeyData == Keys.NumPad2) Buttonlar_Click(Btn_2, null);
            if (e.KeyData == Keys.NumPad3) Buttonlar_Click(Btn_3, null);
            if (e.KeyData == Keys.NumPad4) Buttonlar_Click(Btn_4, null);
            if (e.KeyData == Keys.NumPad5) Buttonlar_Click(Btn_5, null);
            if (e.KeyData == Keys.NumPad6) Buttonlar_Click(Btn_6, null);
            if (e.KeyData == Keys.NumPad7) Buttonlar_Click(Btn_7, null);
            if (e.KeyData == Keys.NumPad8) Buttonlar_Click(Btn_8, null);
            if (e.KeyData == Keys.NumPad9) Buttonlar_Click(Btn_9, null);
            if (e.KeyData == Keys.Space) Buttonlar_Click(btn_uzay, null);
            if (e.KeyData == Keys.Multiply) Buttonlar_Click(btn_carpma, null);
            // Ctrl+Alt+Q also adds btn_bol's caption, as Keys.Divide and Shift+7 do.
            if (e.KeyData == (Keys.Q | Keys.Control | Keys.Alt)) Buttonlar_Click(btn_bol, null);
            if (e.KeyData == (Keys.D5 | Keys.Shift)) Buttonlar_Click(btn_parantez, null);
            if (e.KeyData == Keys.Divide) Buttonlar_Click(btn_bol, null);
            if (e.KeyData == (Keys.D7 | Keys.Shift)) Buttonlar_Click(btn_bol, null);
            if (e.KeyData == (Keys.D8 | Keys.Shift)) Buttonlar_Click(btn_dolar, null);
            if (e.KeyData == (Keys.D9 | Keys.Shift)) Buttonlar_Click(btn_Euro, null);
            if (e.KeyData == (Keys.Oem8 | Keys.Shift)) Buttonlar_Click(btn_kurus_sembolü, null);
            if (e.KeyData == Keys.Subtract) Buttonlar_Click(btn_soru_işareti, null);
            if (e.KeyData == (Keys.OemMinus | Keys.Shift)) Buttonlar_Click(btn_soru_işareti, null);
            if (e.KeyData == (Keys.OemMinus | Keys.Control | Keys.Alt)) Buttonlar_Click(btn_siralama, null);
            if (e.KeyData == Keys.OemOpenBrackets) Buttonlar_Click(btn_kose_acilan_Parantez, null);
            if (e.KeyData == Keys.OemCloseBrackets) Buttonlar_Click(btn_kose_kapanan_Parantez, null);
            if (e.KeyData == Keys.OemSemicolon) Buttonlar_Click(btn_noktali_virgul, null);
            if (e.KeyData == Keys.OemQuotes) Buttonlar_Click(btn_dual, null);
            if (e.KeyData == Keys.Oemcomma) Buttonlar_Click(btn_direk, null);
            if (e.KeyData == Keys.OemQuestion) Buttonlar_Click(btn_pipe, null);
            if (e.KeyData == Keys.OemPipe) Buttonlar_Click(btn_iki_nokta, null);
            if (e.KeyData == Keys.OemPeriod) Buttonlar_Click(btn_nokta, null);
            // Letter keys with no modifier go to the letter buttons, so they add lowercase or
            // uppercase depending on the current captions.
            if (e.KeyData == Keys.Q) Buttonlar_Click(btn_q, null);
            if (e.KeyData == Keys.W) Buttonlar_Click(btn_w, null);
            if (e.KeyData == Keys.E) Buttonlar_Click(btn_e, null);
            if (e.KeyData == Keys.R) Buttonlar_Click(btn_r, null);
            if (e.KeyData == Keys.T) Buttonlar_Click(btn_t, null);
            if (e.KeyData == Keys.Y) Buttonlar_Click(btn_y, null);
            if (e.KeyData == Keys.U) Buttonlar_Click(btn_u, null);
            if (e.KeyData == Keys.I) Buttonlar_Click(btn_i, null);
            if (e.KeyData == Keys.O) Buttonlar_Click(btn_o, null);
            if (e.KeyData == Keys.P) Buttonlar_Click(btn_p, null);
            if (e.KeyData == Keys.A) Buttonlar_Click(btn_a, null);
            if (e.KeyData == Keys.S) Buttonlar_Click(btn_s, null);
            if (e.KeyData == Keys.D) Buttonlar_Click(btn_d, null);
            if (e.KeyData == Keys.F) Buttonlar_Click(btn_f, null);
            if (e.KeyData == Keys.G) Buttonlar_Click(btn_g, null);
            if (e.KeyData == Keys.H) Buttonlar_Click(btn_h, null);
            if (e.KeyData == Keys.J) Buttonlar_Click(btn_j, null);
            if (e.KeyData == Keys.K) Buttonlar_Click(btn_k, null);
            if (e.KeyData == Keys.L) Buttonlar_Click(btn_l, null);
            if (e.KeyData == Keys.Z) Buttonlar_Click(btn_stop, null);
            if (e.KeyData == Keys.X) Buttonlar_Click(btn_kirlangic, null);
            if (e.KeyData == Keys.C) Buttonlar_Click(btn_ampersant, null);
            if (e.KeyData == Keys.V) Buttonlar_Click(btn_yuzde, null);
            if (e.KeyData == Keys.B) Buttonlar_Click(btn_cizgi, null);
            if (e.KeyData == Keys.N) Buttonlar_Click(btn_alt_cizgi, null);
            if (e.KeyData == Keys.M) Buttonlar_Click(btn_kesme, null);
        }
    }
}
