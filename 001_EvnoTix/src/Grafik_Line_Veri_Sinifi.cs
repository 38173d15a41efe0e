/*
 * Holds settings for two kinds of drawn lines: a data line tied to a PLC tag, and a fixed limit
 * line whose level can come from a tag or from a constant. Members marked Browsable(false) are
 * hidden from the property grid. The grid therefore shows colours, widths, index and the read-only
 * TagAdresi and Sabit_Deger. Both TagAdresi getters resolve the stored tag ID through
 * Tools.PLCTagList_tagID_To_PLCTag using Connect, so an address appears only after Connect has
 * been set.
 */
using System;
using System.Drawing;
using EvnoTix.HMI_Kontrol;

namespace EvnoTix
{
    public class Grafik_Line_Veri_Sinifi
    {

        public Grafik_Line_Veri_Sinifi()
        {

            yEkseni_VeriKaynagi_TagID = Tools.Bos_TagID;

            
            CizgiRengi = Color.Blue;
            CizgiKalinligi = 8;
            indeks = 0;

        }
        [System.ComponentModel.Browsable(false)]
        public HMI_Connect Connect { get; set; }
        public int indeks { get; set; }
        public Color CizgiRengi { get; set; }
        public int CizgiKalinligi { get; set; }


        [System.ComponentModel.Browsable(false)]
        public StatikText CizgiAciklama { get; set; }

        [System.ComponentModel.Browsable(false)]
        public int yEkseni_VeriKaynagi_TagID { get; set; }
        /// <summary>
        /// Returns String.Empty both when Connect is missing and when the lookup finds no tag, so
        /// an empty address does not show which of the two happened.
        /// </summary>
        public string TagAdresi
        {
            get
            {
                if (Connect == null)
                    return String.Empty;
                PLCTag pLCTag = Tools.PLCTagList_tagID_To_PLCTag(Connect, yEkseni_VeriKaynagi_TagID);

                if (pLCTag == null)
                    return String.Empty;
                else
                    return pLCTag.tagAddress;
            }
        }
    }
    public class Grafik_Line_SabitSinirCizgi_Sinifi
    {
        public Grafik_Line_SabitSinirCizgi_Sinifi()
        {
            // New limit lines start with their level taken from the tag list, with Tools.Bos_TagID
            // as the tag, a red line of width 8 and index 0.
            sabitSinirDegeri_DegerTipi = SabitSinirDegeri_DegerTipi.Degeri_TagListden_Al;

            sabitSinirCizgi_VeriKaynagi_TagID = Tools.Bos_TagID;

            SabitCizgiRengi = Color.Red;
            SabitCizgiKalinligi = 8;
            indeks = 0;
        }
        [System.ComponentModel.Browsable(false)]
        public HMI_Connect Connect { get; set; }
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("CizgiVeri")]
        public SabitSinirDegeri_DegerTipi sabitSinirDegeri_DegerTipi { get; set; }
       
        public int indeks { get; set; }
        public Color SabitCizgiRengi { get; set; }
        public int SabitCizgiKalinligi { get; set; }

        [System.ComponentModel.Browsable(false)]
        public StatikText SabitCizgiAciklama { get; set; }
        [System.ComponentModel.Browsable(false)]
        public int SabitCizgi_yEksenDegeri { get; set; }
        [System.ComponentModel.Browsable(false)]
        public int sabitSinirCizgi_VeriKaynagi_TagID { get; set; }
        public string TagAdresi
        {
            get
            {
                if (Connect == null)
                    return String.Empty;
                PLCTag pLCTag = Tools.PLCTagList_tagID_To_PLCTag(Connect, sabitSinirCizgi_VeriKaynagi_TagID);

                if (pLCTag == null)
                    return String.Empty;
                else
                    return pLCTag.tagAddress;
            }
        }


        [System.ComponentModel.Browsable(false)]
        public double sabitSinirCizgi_VeriKaynagi_SabitDeger { get; set; }
        /// <summary>
        /// Read-only mirror of the hidden sabitSinirCizgi_VeriKaynagi_SabitDeger, so the grid shows
        /// the constant but cannot edit it through this property.
        /// </summary>
        public double Sabit_Deger
        {
            get
            {
                return sabitSinirCizgi_VeriKaynagi_SabitDeger;
            }
         }


    }
    public class Grafik_Pasta_Veri_Sinifi
    {
        public Grafik_Pasta_Veri_Sinifi()
        {
        }
    }

}
