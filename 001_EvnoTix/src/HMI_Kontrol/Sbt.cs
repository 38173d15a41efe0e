// The texts this holder stands for are not in the repository. Each member returns its own
// name as a placeholder, the same every time.
// Manager returns its number as text.
namespace EvnoTix.HMI_Kontrol
{
    internal static class Sbt
    {
        internal static string Manager(int no) => no.ToString();
    }
}
