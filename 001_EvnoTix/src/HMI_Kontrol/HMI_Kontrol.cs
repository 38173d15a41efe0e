/*
 * Declares the shared vocabulary of the HMI layer: enums for run mode, commands, PLC connection,
 * data areas, events and their command steps, SQL queries and display options, and delegate types
 * for PLC, serial, SQL, language and login events. Its interfaces are contracts that controls
 * implement to reach an HMI_Connect, to hold alarm, IO, event or permission lists, and to expose
 * tag-driven dynamic properties. Where an enum gives explicit numbers, those numbers decide its
 * values, not the declaration order. Implicit enums number their members from 0 in order, so
 * inserting or reordering a member changes the value of every later one.
 */
using System;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Timers;
using System.Drawing.Design;

// Diyagram için gerekli using ifadeleri
using EvnoTix.HMI_Kontrol;

namespace EvnoTix.HMI_Kontrol
{
    /// <summary>
    /// No member is 0, so default(CalismaTipi), for example in an uninitialized field, matches
    /// neither Online nor Offline.
    /// </summary>
    public enum CalismaTipi
    {
        Online = 1,
        Offline = 2
    }

    public enum Kanal_Adi
    {
        KomutGonder_Genel = 0,
        PLC_e_Direkt_Veri_Yaz = 1,
        SolraRo_Serverdan_Veri_Alma = 2,
    }

    /// <summary>
    /// Values are explicit and not sequential: 3 has no name, and SolraRo_Ayar_Degistir (6) and
    /// Komut_SolraRo_Arama_Bulma (7) are declared after PLC_den_Veri_iste (8). An int cast to Komut
    /// keeps its number even when no member matches.
    /// </summary>
    public enum Komut
    {
        None = 0,
        TagList_Yolla = 1,
        SolraRo_dan_Tum_TagList_Degerlerini_iste = 2,
        NikComun_Client_Baglantisini_Yenilemesini_iste = 4,
        PLC_e_Veri_Yaz = 5,
        PLC_den_Veri_iste = 8,
        SolraRo_Ayar_Degistir = 6,
        Komut_SolraRo_Arama_Bulma = 7,

        /// <summary>
        /// Members from 10001 up form a separate range above the commands numbered 0 to 8, so any
        /// value of 10001 or more is distinct by number from all of them.
        /// </summary>
        NikComdan_TagList_Degeri_Geldi = 10001,
        NikComdan_PLC_BaglantiDurumu_Geldi = 10002,
        SolraRo_Tekrar_TagList_Yolla = 10003,
        NikComdan_Mesaj_Geldi = 10004,
    }

    /// <summary>
    /// Implicit numbering makes S7_1200 0 and TCP_Connection 4.
    /// </summary>
    public enum PLCTipi : int
    {
        S7_1200,
        S7_1500,
        S7_300,
        S7_400,
        TCP_Connection
    }

    public enum BaglantiTipi : int
    {
        Direct_Connection_with_HMI,
        Connection_with_Device
    }

    public enum BaglantiDurumu : int
    {
        /// <summary>
        /// Baglanti_Yok is 0, so a status that was never set reads as no connection.
        /// </summary>
        Baglanti_Yok,
        Baglanti_Kuruldu,
        Baglanti_Deneniyor,
        PLC_Kontrol_Ediliyor
    }

    public enum IP_Kaynagi
    {
        Get_from_Local_Computer,
        Remote_Connection
    }
    public enum Form_Gosterim_Tipi
    {
        Show_In_Panel,
        Show_As_Modal
    }

    public enum VeriAlani_Tipi : int
    {
        /// <summary>
        /// No member is 0, so default(VeriAlani_Tipi) names no data area.
        /// </summary>
        DataBlock = 1,
        Markers_Flags = 2,
        Modbus_TCP_Data = 3
    }

    /// <summary>
    /// Negative, so these two never equal a VeriAlani_Tipi value (1 to 3).
    /// </summary>
    public enum OzelTanimli_VeriAlani : int
    {
        Genel_Marker = -1001,
        Genel_DB = -1002
    }

    public enum NumericBox_DegerTipi : int
    {
        Integer,
        Float_Number
    }

    public enum DinamikDegerTipi : int
    {
        None = 0,
        Number = 1,
        /// <summary>
        /// Bool is declared second but has the value 4, and Range is 2 and String is 3; only these
        /// explicit numbers count, not the declaration order.
        /// </summary>
        Bool = 4,
        Range = 2,
        String = 3
    }

    public enum SQL_Sorgu_Tipi : int
    {
        Select_Query,
        Insert_Query,
        Delete_Query,
        General_Query
    }

    public enum SQL_Sorgu_Parametre_Tipi : int
    {
        Passive,
        Component,
        Tag
    }

    public delegate void PLC_Connection_Status_Changed_Handler(object sender, PLC_Connection_Status_EventArgs e);

    public delegate void Language_Changed_Handler(object sender, Language_Changed_EventArgs e);

    public delegate void Login_Status_Changed_Handler(object sender, Login_Status_Changed_EventArgs e);

    public delegate void Tag_Value_Changed_Handler(object sender, Tag_Value_Changed_EventArgs e);

    public delegate void Data_Received_from_PLC_Handler(object sender, Data_Received_from_PLC_EventArgs e);

    public delegate void On_Written_to_Serial_Handler(object sender, On_Written_to_Serial_EventArgs e);

    public delegate void On_Read_from_Serial_Handler(object sender, On_Read_from_Serial_EventArgs e);

    public delegate void On_Serial_Write_Received_Handler(object sender, On_Serial_Write_Received_EventArgs e);

    public delegate void On_Trig_Handler(object sender, On_Trig_EventArgs e);

    public delegate void On_Serial_Error_Handler(object sender, On_Serial_Error_EventArgs e);

    public delegate void On_SQL_Error_Handler(object sender, On_SQL_Error_EventArgs e);

    public delegate void On_SQL_Record_Saved_Handler(object sender, On_SQL_Record_Saved_EventArgs e);

    public delegate void On_SQL_Write_Received_Handler(object sender, On_SQL_Write_Received_EventArgs e);

    public delegate void Error_Message_from_PLC_Program_Handler(object sender, Error_Message_from_PLC_Program_EventArgs e);

    public delegate void TextDegeri_Veri_Degisti_Handler(object sender, TextDegeri_Veri_Degisti_EventArgs e);

    //Tanımlanabilir olay türü
    public enum Olay_Tipi : int
    {
        /// <summary>
        /// OnClick is declared first and is therefore 0, and None comes last at 7, so
        /// default(Olay_Tipi) is OnClick rather than None.
        /// </summary>
        OnClick,
        OnTouchPress,
        OnTouchDown,
        OnTouchUp,
        OnLoad,
        OnValueChanged,
        OnTrigger,
        None
    }
    /// <summary>
    /// Numbered implicitly: None is 0 through Display_Message at 12, then Run_Macro 13 to
    /// End_Of_Step 16, Save_Recipe 17 to Send_Recipe 20, and Send_SQL_Query 21. The group comments
    /// do not restart the count.
    /// </summary>
    public enum Olay_Event_Komut_Tipi : int
    {
        None,
        Set_Bit,
        Reset_Bit,
        Set_Reset_Bit,
        Set_Bit_When_Touch_Press,
        Toggle_Bit,
        Change_Language,
        Login,
        LogOut,
        Send_Data,
        Open_Form,
        Wait,
        Display_Message,
        //Kontrol Akış Komutları
        Run_Macro,
        if_Condition,
        Go_To_Step,
        End_Of_Step,
        //Recipe Komutları 
        Save_Recipe,
        New_Recipe,
        Delete_Recipe,
        Send_Recipe,
        //SQL Komutu
        Send_SQL_Query
    }
    public enum Yetkili_Kullanici_Secim_Tipi : int
    {
        /// <summary>
        /// Tum_Kullanicilar is 0 and is therefore the default selection.
        /// </summary>
        Tum_Kullanicilar,
        Giris_Yapmis_Tum_Kullanicilar,
        Kullanici_Sec
    }
    public enum if_Kosul_Veri_Kaynagi
    {
        Tag,
        Fixed_Value
    }
    public enum if_Kosul_Sart_Tipi
    {
        /// <summary>
        /// None is 0, so a condition with no comparison chosen defaults to None.
        /// </summary>
        None,
        Equal,
        Not_Equal,
        Less,
        Less_Or_Equal,
        Greater,
        Greater_Or_Equal
    }

    // Defining Interface Names as ISolraRo_ "Class Name"

    public interface ISolraRo_AlarmNesnesi
    {
        /// <summary>
        /// Each ISolraRo_ contract in this namespace requires both a Connect_Getir method and a
        /// read-only Connect property of type HMI_Connect, so an implementer must supply both.
        /// </summary>
        HMI_Connect Connect_Getir();
        HMI_Connect Connect { get; }
        Alarm_Sinifi[] alarmListesi { get; set; }
        int DesignModda_Secili_Alarm_Satiri { get; set; }
    }

    public interface ISolraRo_IONesnesi
    {
        HMI_Connect Connect_Getir();
        HMI_Connect Connect { get; }
        IO_Sinifi[] ioListesi { get; set; }
        int DesignModda_Secili_IO_Satiri { get; set; }
    }

    public interface ISolraRo_OlayTanimlayabilir
    {
        /// <summary>
        /// The contract declares only get and set; updating this value when a step is added is left
        /// to the implementer.
        /// </summary>
        int Son_Eklenen_Olay_Adim_ID { get; set; }
        string Name { get; set; }
        HMI_Connect Connect_Getir();
        HMI_Connect Connect { get; }
        Olay_Sinifi[] olayListesi { get; set; }
    }

    public interface ISolraRo_Yetki_Tanimlayabilir
    {
        Yetkili_Kullanici_Secim_Tipi yetkili_Kullanici_Secim_Tipi { get; set; }
        User[] yetkili_Kullanici_Listesi { get; set; }
        HMI_Connect Connect_Getir();
        HMI_Connect Connect { get; }
        /// <summary>
        /// Takes no arguments, so any check must use state the implementer holds, such as the
        /// selection type and the user list above.
        /// </summary>
        bool Kullanici_Kontrolu();
    }
}
namespace EvnoTix
{
    public enum isletim_Sistemi
    {
        Windows,
        Linux
    }

    public interface ISolraRo_Control
    {
        string Name { get; set; }
        HMI_Connect Connect_Getir();
        HMI_Connect Connect { get; }
        /// <summary>
        /// Connect has no setter on this contract, so this method is its only member that takes an
        /// HMI_Connect in.
        /// </summary>
        void Connect_Yukle(HMI_Connect connect);
        HMI_Connect_Sanal Connect_Sanal { get; set; }
        string Connect_Nesne_ID { get; set; }
        bool Connect_Nesnesi_MasterPage_de { get; set; }
        string Connect_Form_Adi { get; set; }
        string Connect_Name { get; set; }
        int Kaydetme_Yardimci { get; set; }
    }

    public interface ISolraRo_Form
    {
        bool Gecislerde_Formu_Sadece_Gizle { get; set; }
    }

    public interface I_Border_Ozelligi_Var
    {
        int BorderSize { get; set; }
        Border_Tipi BorderTipi { get; set; }
    }

    public interface I_Recete
    {
        Component_Type Kontrol_Tipi { get; set; }
        HMI_Connect Connect { get; }
        /// <summary>
        /// Both IDs are get-only here, so code that holds only an I_Recete can read them but not
        /// change them.
        /// </summary>
        int Recete_GrupID { get; }
        int Recete_VeriAlaniID { get; }
    }

    public interface I_Text_Ozelligi_Var
    {
        string Text { get; set; }
        ContentAlignment TextAlign { get; set; }
        Font Font { get; set; }
    }

    public enum Deger_VeriKaynagi
    {
        Degeri_TagListden_Al,
        Sabit_Veri
    }

    public enum SabitSinirDegeri_DegerTipi : int
    {
        Degeri_TagListden_Al,
        Sabit_Deger
    }

    public enum Goruntulenme_Durumu : int
    {
        /// <summary>
        /// None is 1 and Duzenleyiciyi_Ac is 2, so default(Goruntulenme_Durumu) is 0 and matches
        /// neither.
        /// </summary>
        None = 1,
        Duzenleyiciyi_Ac = 2
    }

    public enum Border_Tipi : int
    {
        Solid,
        Line,
        Dot,
        Dash_Dot,
        Dash_Dot_Dot
    }

    public enum Button_Style : int
    {
        Standart,
        Flat,
        System,
        Popup
    }

    public enum Cizgi_Ozelligi : int
    {
        Duz_Cizgi,
        Acisal_Cizgi
    }

    public enum Component_Type : int
    {
        PLC,
        Recipe
    }

    public enum Genel_Durum : int
    {
        Passive,
        Active
    }

    public enum Gosterim_Tipi : int
    {
        Sabit_Aralik_ile_Gosterim,
        Hareketli_Gosterim
    }

    public enum License_Status : int
    {
        /// <summary>
        /// Free is 0 and so is the default; the values 1 to 3 have no name, Only_TCP is 4 and
        /// Full_Licensed is 5.
        /// </summary>
        Free = 0,
        Only_TCP = 4,
        Full_Licensed = 5
    }

    public enum Login_Status : int
    {
        Passive,
        Active
    }

    public enum SolraRo_Language : int
    {
        Turkish,
        English
    }

    public enum Resim_Konumlandirma : int
    {
        ImageTop_TextBottom,
        TextTop_ImageBottom,
        ImageLeft_TextRight,
        TextLeft_ImageRight,
        Overlay
    }

    public enum TCP_Connect_Gonderilecek_Alinacak_Veri : int
    {
        None,
        Metin,
        Dosya
    }

    public enum Veri_Okuma_Yazma : int
    {
        Read_Only,
        Read_Write
    }

    public interface ISolraRo_DinamikOzellik_Visibility_ve_Enable
    {
        /// <summary>
        /// Name has the same signature on every dynamic-property contract and on ISolraRo_Control.
        /// One public Name member satisfies them all on a control that implements several.
        /// </summary>
        string Name { get; set; }
        int dinamikVisibility_TagID { get; set; }
        int dinamikEnable_TagID { get; set; }
        Dinamik_Visibility_ve_Enable dinamik_Visibility_Enable { get; set; }
    }

    public interface ISolraRo_DinamikOzellik_KonumDegistirebilir
    {
        string Name { get; set; }
        int dinamikKonum_X_TagID { get; set; }
        int dinamikKonum_Y_TagID { get; set; }
        DinamikKonum dinamikKonum { get; set; }
    }

    public interface ISolraRo_DinamikOzellik_Image_Degistirebilir
    {
        string Name { get; set; }
        int dinamikImage_TagID { get; set; }
        /// <summary>
        /// The image, color and text contracts hold arrays of entries, while the visibility/enable
        /// and position contracts each hold a single object.
        /// </summary>
        DinamikImage[] dinamikImage { get; set; }
    }

    public interface ISolraRo_DinamikOzellik_RenkDegistirebilir
    {
        string Name { get; set; }
        int dinamikRenk_TagID { get; set; }
        DinamikRenk[] dinamikRenk { get; set; }
    }

    public interface ISolraRo_DinamikOzellik_TextList_Tanimlayabilir
    {
        string Name { get; set; }
        /// <summary>
        /// TagSec reuses Goruntulenme_Durumu, whose only named values are 1 and 2.
        /// </summary>
        Goruntulenme_Durumu TagSec { get; set; }
        int TagID { get; set; }
        int dinamikText_TagID { get; set; }
        DinamikText[] dinamikTextList { get; set; }
    }
}
namespace EvnoTix.Dahili
{
    /// <summary>
    /// Declared internal, so these enums can be used only inside their own assembly; implicit
    /// numbering makes Islem_1 0 and Islem_9 8.
    /// </summary>
    internal enum Dahili_Islem_Tipi : int
    {
        Islem_1,
        Islem_2,
        Islem_3,
        Islem_4,
        Islem_5,
        Islem_6,
        Islem_7,
        Islem_8,
        Islem_9
    }

    /// <summary>
    /// Durum_1 is 0, the default, and Durum_4 is 3.
    /// </summary>
    internal enum Dahili_Durum : int
    {
        Durum_1,
        Durum_2,
        Durum_3,
        Durum_4
    }
}
