// The texts this holder stands for are not in the repository. Each member returns its own
// name as a placeholder, the same every time. zro names zero and is "0": Bekleme parses it as a
// TimeSpan, and the query writer puts it beside byt for a false bit.
namespace EvnoTix.HMI_Kontrol
{
    /// <summary>
    /// Only constants, so nothing here changes at run time and no setup is needed; members follow
    /// ordinal order, capitals first.
    /// </summary>
    internal static class Genel_Sabit_Degiskenler
    {
        internal const string Karar_a = nameof(Karar_a);
        internal const string MacroClass = nameof(MacroClass);
        internal const string Onay = nameof(Onay);
        internal const string PLC_eslenmedi = nameof(PLC_eslenmedi);
        internal const string Tirnak_DP = nameof(Tirnak_DP);
        internal const string asci = nameof(asci);
        internal const string backSlash = nameof(backSlash);
        internal const string bilgi = nameof(bilgi);
        internal const string bosluk = nameof(bosluk);
        internal const string byt = nameof(byt);
        /// <summary>
        /// cellNull, dgrsNull and dgrtNull are texts taken from their names, not null references,
        /// so a null check on them is always false.
        /// </summary>
        internal const string cellNull = nameof(cellNull);
        internal const string class_obj = nameof(class_obj);
        internal const string delete_Query_String = nameof(delete_Query_String);
        internal const string dgrsNull = nameof(dgrsNull);
        internal const string dgrtNull = nameof(dgrtNull);
        internal const string dk = nameof(dk);
        internal const string dmy = nameof(dmy);
        internal const string fl = nameof(fl);
        internal const string gizliColmn_ID = nameof(gizliColmn_ID);
        internal const string guncel = nameof(guncel);
        internal const string guncelleniyorPLC = nameof(guncelleniyorPLC);
        internal const string hata = nameof(hata);
        /// <summary>
        /// The *_Query_String members hold only their names; for example select_Query_String is the
        /// text select_Query_String, so any text built from them carries those words.
        /// </summary>
        internal const string insert_Query_String = nameof(insert_Query_String);
        internal const string nkt = nameof(nkt);
        internal const string receteGonderildi = nameof(receteGonderildi);
        internal const string receteKaydedildi = nameof(receteKaydedildi);
        internal const string receteSilinecek = nameof(receteSilinecek);
        internal const string receteTagIDTan = nameof(receteTagIDTan);
        internal const string recete_magazaVer = nameof(recete_magazaVer);
        internal const string selectSQL = nameof(selectSQL);
        internal const string select_Query_String = nameof(select_Query_String);
        internal const string sondollar = nameof(sondollar);
        internal const string sqlSTR = nameof(sqlSTR);
        internal const string sql_magazaVer = nameof(sql_magazaVer);
        /// <summary>
        /// sra_int is a string like the rest: int.Parse on it throws FormatException, while
        /// int.Parse(zro) gives 0.
        /// </summary>
        internal const string sra_int = nameof(sra_int);
        internal const string tarihFormat = nameof(tarihFormat);
        internal const string tarihSaatFormat = nameof(tarihSaatFormat);
        internal const string ters_slash = nameof(ters_slash);
        internal const string tirnak = nameof(tirnak);
        internal const string tirnak_2 = nameof(tirnak_2);
        internal const string virgul = nameof(virgul);
        /// <summary>
        /// TimeSpan.Parse reads a lone integer as whole days, so "0" gives TimeSpan.Zero: zero
        /// days, hours, minutes and seconds.
        /// </summary>
        internal const string zro = "0";
    }
}
