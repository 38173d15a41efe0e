/*
 * Static template with one {0} placeholder for the plctag element's content; public and not
 * readonly, so it can be reassigned.
 */
namespace EvnoTix
{
    //Xml ile Save/Load de ozelliklerin nasıl kaydedileceğini belirlemek için
    public class TagList_XML_Sablon
    {
        public static string Text = @"
                      <taglist_sablon>
                        <plctag>{0}</plctag>
                      </taglist_sablon>
                         ";
    }
}
