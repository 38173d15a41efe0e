namespace EvnoTix
{
    using System.Drawing;

    /// <summary>
    /// The library's own resource class (base name EvnoTix.Resources, the one
    /// Tools.Resourceden_Resim_Getir opens): images from Resources.resx beside this file, each the
    /// blank placeholder Resimler/Bos_Resim.png, and texts. The texts are not in the repository:
    /// each reads as its own name, the same every time (see the README, Texts).
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("EvnoTix.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        private static Bitmap Resim(string ad) => (Bitmap)ResourceManager.GetObject(ad);
        internal static Bitmap iptal => Resim("iptal");
        internal static Bitmap _64880___tick_kucuk => Resim("_64880___tick_kucuk");
        internal static Bitmap _69048___arrow_left_red => Resim("_69048___arrow_left_red");

        internal static string Genel_System_Connect_Not_Selected => nameof(Genel_System_Connect_Not_Selected);
        internal static string Genel_System_Settings => nameof(Genel_System_Settings);
        internal static string HMIMultiRecipe_ActionList_Fu_Connect_Form_Adi => nameof(HMIMultiRecipe_ActionList_Fu_Connect_Form_Adi);
        internal static string HMIMultiRecipe_ActionList_Fu_Connect_Name => nameof(HMIMultiRecipe_ActionList_Fu_Connect_Name);
        internal static string HMIMultiRecipe_ActionList_Fu_Connect_Nesne_ID => nameof(HMIMultiRecipe_ActionList_Fu_Connect_Nesne_ID);
        internal static string HMIMultiRecipe_ActionList_Fu_Connect_masterpage_de_mi => nameof(HMIMultiRecipe_ActionList_Fu_Connect_masterpage_de_mi);
        internal static string HMIRecipe_ActionList_Aktif_Recete => nameof(HMIRecipe_ActionList_Aktif_Recete);
        internal static string HMIRecipe_ActionList_BackColor => nameof(HMIRecipe_ActionList_BackColor);
        internal static string HMIRecipe_ActionList_BackColor_2 => nameof(HMIRecipe_ActionList_BackColor_2);
        internal static string HMIRecipe_ActionList_BorderColor => nameof(HMIRecipe_ActionList_BorderColor);
        internal static string HMIRecipe_ActionList_BorderSize => nameof(HMIRecipe_ActionList_BorderSize);
        internal static string HMIRecipe_ActionList_Connect => nameof(HMIRecipe_ActionList_Connect);
        internal static string HMIRecipe_ActionList_Connect_Secimi => nameof(HMIRecipe_ActionList_Connect_Secimi);
        internal static string HMIRecipe_ActionList_Diger => nameof(HMIRecipe_ActionList_Diger);
        internal static string HMIRecipe_ActionList_ForeColor => nameof(HMIRecipe_ActionList_ForeColor);
        internal static string HMIRecipe_ActionList_Fu_nesne_bu_property_bulunamadi => nameof(HMIRecipe_ActionList_Fu_nesne_bu_property_bulunamadi);
        internal static string HMIRecipe_ActionList_General_Settings => nameof(HMIRecipe_ActionList_General_Settings);
        internal static string Nesneye_Tag_Atandi_Ise_ValueDegisim_Text => nameof(Nesneye_Tag_Atandi_Ise_ValueDegisim_Text);
        internal static string Recipe_ActionList_Connect => nameof(Recipe_ActionList_Connect);
        internal static string nesneye_button_butununlu_atandi_ise_ValueMode_Text => nameof(nesneye_button_butununlu_atandi_ise_ValueMode_Text);
        internal static string dlz() => nameof(dlz);
        internal static string dmw() => nameof(dmw);
        internal static string dxk() => nameof(dxk);
        internal static string gkx() => nameof(gkx);
        internal static string gky() => nameof(gky);

        /// <summary>Images of the tag picker, from the same Resources.resx.</summary>
        internal static class Images
        {
            internal static Bitmap DataBlok => Resim("DataBlok");
            internal static Bitmap Genel => Resim("Genel");
            internal static Bitmap Marker => Resim("Marker");
            internal static Bitmap Bos_Tag_Sade_PNG => Resim("Bos_Tag_Sade_PNG");
            internal static Bitmap _35931___cross => Resim("_35931___cross");
            internal static Bitmap _64880___tick => Resim("_64880___tick");
        }

        /// <summary>Texts of the recipe list; each reads as its own name.</summary>
        internal static class Tools
        {
            internal static string Connect_Label => nameof(Connect_Label);
            internal static string Data_Tags_Basligi => nameof(Data_Tags_Basligi);
            internal static string Genel_Sistem_Ayarlari_Basligi => nameof(Genel_Sistem_Ayarlari_Basligi);
            internal static string HMIMultiRecipe_ActionList_Fu_ansK_RecipeVeri_Uyala => nameof(HMIMultiRecipe_ActionList_Fu_ansK_RecipeVeri_Uyala);
            internal static string HMIMultiRecipe_ActionList_Fu_baglant_nesnesi_Connect_secilmemis => nameof(HMIMultiRecipe_ActionList_Fu_baglant_nesnesi_Connect_secilmemis);
            internal static string HMIRecipe_ActionList_Diger_Ayarlari => nameof(HMIRecipe_ActionList_Diger_Ayarlari);
            internal static string HMIRecipe_ActionList_Fu_BackColor => nameof(HMIRecipe_ActionList_Fu_BackColor);
            internal static string HMIRecipe_ActionList_Fu_ForeColor => nameof(HMIRecipe_ActionList_Fu_ForeColor);
            internal static string HMIRecipe_ActionList_Fu_ForeColor_Ac => nameof(HMIRecipe_ActionList_Fu_ForeColor_Ac);
            internal static string HMIRecipe_ActionList_Fu_Gorunum => nameof(HMIRecipe_ActionList_Fu_Gorunum);
            internal static string HMIRecipe_ActionList_Label_Variable_Text_2 => nameof(HMIRecipe_ActionList_Label_Variable_Text_2);
            internal static string License_Uyari_Lisans_Kara_Liste => nameof(License_Uyari_Lisans_Kara_Liste);
            internal static string MasterPage => nameof(MasterPage);
            internal static string MasterPage_Hata_Uyari_Mesaji => nameof(MasterPage_Hata_Uyari_Mesaji);
            internal static string ReceteListesi_Nesnesi_Baslangic_Degeri => nameof(ReceteListesi_Nesnesi_Baslangic_Degeri);
            internal static string Recipe_Label_Verialani => nameof(Recipe_Label_Verialani);
            internal static string Reply => nameof(Reply);
            internal static string Reply_Nesnesi_Baslangic_Degeri => nameof(Reply_Nesnesi_Baslangic_Degeri);
        }
    }
}
