namespace EvnoTix.HMI_Kontrol
{
    /// <summary>
    /// One text for one language; Dil_ID says which language Text belongs to.
    /// </summary>
    public class TextDegeri
    {
        private string text;

        /// <summary>
        /// Nesnenin Value değerin verilerin değiştiğini ifade eder
        /// Herhangi bir değişim olduğunda aktif olur. Bu değiştirme kısımlarının elemanlarıda çalıştırılır.
        /// Nesnenin özelliklerindeki tüm verilerdeki değişimlerde aktif olur.
        /// HMI üzerindeki sonucu etkileyecek her işlemde aktif olur.
        /// Örneğin: Nesne, Value, Nesne.Visibile, Nesne.BackColor gibi
        /// </summary>
        public event TextDegeri_Veri_Degisti_Handler TextDegeri_Veri_Degisti;
        /// <summary>
        /// Text değerinin hangi dilde olduğunu gösterir. Normal Text değeri ile birlikte kullanılması gerekir.
        /// ÖRNEK KULLANIM:
        ///     Nesne_Ornegi.textDegeri[0].Dil_ID = 1 (Nesne_Ornegi'nin bir TextDegeri.class nesnesi bulunmakta bu nesnenin textDegeri adlı bir class dizisi bulunur. Bu dizinin ilk elemanı(dil_ID = 0), ikinci elemanı(dil_ID = 1)
        ///     Nesne_Ornegi.textDegeri[0].Text = "Elektrik", (Nesne_Ornegi'nin bir TextDegeri.class nesnesi bulunmakta bu nesnenin textDegeri adlı bir class dizisi bulunur. Bu dizinin ilk elemanının(dil_ID = 0) yani Türkçe text ataması yapıyoruz.)
        ///     Nesne_Ornegi.textDegeri[1].Text = "Power", (Nesne_Ornegi'nin bir TextDegeri.class nesnesi bulunmakta bu nesnenin textDegeri adlı bir class dizisi bulunur. Bu dizinin ikinci elemanının(dil_ID = 1) yani İngilizce text ataması yapıyoruz.)
        /// </summary>
        public int Dil_ID { get; set; }

        /// <summary>
        /// Text değerini belirler, get ve set özelliği vardır.
        /// Eğer bu değiştirilirse event tetiklenir.
        /// Örnek Kullanım:
        ///   Nesne_Ornegi.textDegeri[0].Dil_ID = 1;
        ///   Nesne_Ornegi.textDegeri[0].Text = "Elektrik",
        /// </summary>
        public string Text
        {
            get
            {
                return text;
            }
            set
            {
                // The field is stored before the event fires, so handlers reading Text already see
                // the new value. The event fires on every set, even when the text is unchanged.
                this.text = value;
                if (TextDegeri_Veri_Degisti != null)
                {
                    // The arguments carry the current Dil_ID, so set Dil_ID before Text or
                    // handlers receive the previous language id.
                    TextDegeri_Veri_Degisti(this, new TextDegeri_Veri_Degisti_EventArgs
                    {
                        yeni_Text_Degeri = value,
                        _Dil_ID = this.Dil_ID
                    });
                }
            }
        }
    }
}
