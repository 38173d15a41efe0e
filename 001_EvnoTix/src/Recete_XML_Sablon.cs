/*
 * Static template text with three placeholders: {0} for totalcount, {1} for reccount and {2} for
 * reclist. It is a public, non-readonly field, so any code can reassign it.
 */
namespace EvnoTix
{
    //Xml ile Save/Load de ozelliklerin nasıl kaydedileceğini belirlemek için
    public class Recete_XML_Sablon
    {
        public static string Text = @"
                      <recetesablon>
                          <totalcount>{0}</totalcount>
                          <reccount>{1}</reccount>
                          <reclist>{2}</reclist>
                        </recetesablon>
                         ";
    }
}
