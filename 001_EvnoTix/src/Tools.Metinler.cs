namespace EvnoTix
{
    public partial class Tools
    {
        // The texts these lookups stand for are not in the repository: each returns its key or
        // number as the placeholder, the same every time.
        public static string getLanguageString(string anahtar) => anahtar;

        public static string EnvanteriDilindekiTextiGetir(int no) => no.ToString();
    }
}
