// The texts this holder stands for are not in the repository. Each member returns its own
// name as a placeholder, the same every time.
// BosMetin names the empty text and is empty.
namespace hmi_dil_taniticisi
{
    /// <summary>
    /// Because these are const fields, each value is copied into every use when that code is built.
    /// Changing a value therefore takes effect only after the code that uses it is rebuilt.
    /// </summary>
    internal static class Kullanilan_Dil
    {
        /// <summary>
        /// nameof yields just the member's simple name, so the value is AlterTableAdditiveSql_1
        /// with no class prefix, and renaming the member changes its value too.
        /// </summary>
        internal const string AlterTableAdditiveSql_1 = nameof(AlterTableAdditiveSql_1);
        internal const string AlterTableAdditiveSql_2 = nameof(AlterTableAdditiveSql_2);
        internal const string AlterTableAdditiveSql_3 = nameof(AlterTableAdditiveSql_3);
        internal const string AlterTableAdditiveSql_4 = nameof(AlterTableAdditiveSql_4);
        internal const string BosMetin = "";
        /// <summary>
        /// Pieces joined with these values read as the joined names; for example, Tablo_Ekle_1 +
        /// Bosluk + Virgul gives "Tablo_Ekle_1BoslukVirgul".
        /// </summary>
        internal const string Bosluk = nameof(Bosluk);
        internal const string CiftTirnak = nameof(CiftTirnak);
        internal const string Kesme_Isareti = nameof(Kesme_Isareti);
        internal const string Nokta = nameof(Nokta);
        /// <summary>
        /// The numbered parts are separate members, each with its own name as its value;
        /// SQL_AlteColumnSql_2 is "SQL_AlteColumnSql_2".
        /// </summary>
        internal const string SQL_AlteColumnSql_1 = nameof(SQL_AlteColumnSql_1);
        internal const string SQL_AlteColumnSql_2 = nameof(SQL_AlteColumnSql_2);
        internal const string SQL_AlteColumnSql_3 = nameof(SQL_AlteColumnSql_3);
        internal const string SQL_AlterTableDropDefaultSql_1 = nameof(SQL_AlterTableDropDefaultSql_1);
        internal const string SQL_AlterTableDropDefaultSql_2 = nameof(SQL_AlterTableDropDefaultSql_2);
        internal const string SQL_AltertableAddDefaultSql_1 = nameof(SQL_AltertableAddDefaultSql_1);
        internal const string SQL_AltertableAddDefaultSql_2 = nameof(SQL_AltertableAddDefaultSql_2);
        internal const string SQL_AltertableAddDefaultSql_3 = nameof(SQL_AltertableAddDefaultSql_3);
        internal const string SQL_AltertableAddDefaultSql_4 = nameof(SQL_AltertableAddDefaultSql_4);
        internal const string SQL_InsertSqlOne = nameof(SQL_InsertSqlOne);
        internal const string SQL_InsertSqlTwo = nameof(SQL_InsertSqlTwo);
        internal const string SQL_Veritabani_Tablo_Sorgu = nameof(SQL_Veritabani_Tablo_Sorgu);
        internal const string SQL_Veritabani_Tablo_SutunAdlari = nameof(SQL_Veritabani_Tablo_SutunAdlari);
        internal const string Tablo_Ekle_1 = nameof(Tablo_Ekle_1);
        internal const string Tablo_Ekle_2 = nameof(Tablo_Ekle_2);
        internal const string Tablo_Ekle_3 = nameof(Tablo_Ekle_3);
        internal const string Tag_Belirle = nameof(Tag_Belirle);
        internal const string Tag_Secilmemis = nameof(Tag_Secilmemis);
        internal const string Uyari = nameof(Uyari);
        internal const string Virgul = nameof(Virgul);
        /// <summary>
        /// The leading underscore is part of the name and therefore part of the value: _0 is "_0"
        /// and _30 is "_30", not digits alone.
        /// </summary>
        internal const string _0 = nameof(_0);
        internal const string _30 = nameof(_30);
        internal const string _30e = nameof(_30e);
        internal const string _30f = nameof(_30f);
        internal const string _Fazlalik4 = nameof(_Fazlalik4);
        /// <summary>
        /// Names that begin with an underscore keep it, so _Sonlandir is "_Sonlandir".
        /// </summary>
        internal const string _Parantez_Kapat = nameof(_Parantez_Kapat);
        internal const string _Sonlandir = nameof(_Sonlandir);
        internal const string _YilAyGun = nameof(_YilAyGun);
        internal const string _YilAyGunSaatDakikaSaniyeMili = nameof(_YilAyGunSaatDakikaSaniyeMili);
        /// <summary>
        /// The double underscore stays in the value: "tagsec__SQL_Izin_Verilmiyor".
        /// </summary>
        internal const string tagsec__SQL_Izin_Verilmiyor = nameof(tagsec__SQL_Izin_Verilmiyor);
    }
}
