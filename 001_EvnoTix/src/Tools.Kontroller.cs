using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using EvnoTix.HMI_Kontrol;

namespace EvnoTix
{
    /// <summary>
    /// Steps the HMI controls share: finding their connection, binding a tag and drawing the
    /// border.
    /// </summary>
    public partial class Tools
    {
        /// <summary>
        /// The control's own form is searched first. A connection kept on the master page is then
        /// taken at run time from the open master page, in the designer from
        /// MasterPage_Connect_Listesi once it is loaded. Null while the control is on no named form.
        /// </summary>
        public static HMI_Connect Kontrol_Connect_Getir(Control kontrol, string Connect_Nesne_ID, bool Connect_Nesnesi_MasterPage_de, bool designMode)
        {
            Form form = Nesnenin_Bulundugu_Form(kontrol);
            if (form == null || form.Name == null) return null;

            HMI_Connect connect = (HMI_Connect)Formdan_Connect_Nesnesi_Getir(form, Connect_Nesne_ID);
            if (connect != null || !Connect_Nesnesi_MasterPage_de) return connect;

            if (!designMode) return (HMI_Connect)Formdan_Connect_Nesnesi_Getir(_MasterPage, Connect_Nesne_ID);
            if (!Yuklendi || Connect_Nesne_ID == null) return null;
            return MasterPage_Listeden_Connect_Getir(Connect_Nesne_ID);
        }

        /// <summary>
        /// Subscribes the handler to the tag with this ID and calls it once with the tag's current
        /// value, so the control is right before the first change arrives. Null when the
        /// connection has no such tag.
        /// </summary>
        public static PLCTag Tag_Bagla(HMI_Connect connect, int tagID, Tag_Value_Changed_Handler handler)
        {
            if (connect == null) return null;
            PLCTag tag = PLCTagList_tagID_To_PLCTag(connect, tagID);
            if (tag == null) return null;

            tag.Tag_Changed += handler;
            handler(tag, new Tag_Value_Changed_EventArgs { new_Tag_Value = connect.TagList_DegerAl(tagID), TagID = tagID, TagAddress = tag.tagAddress });
            return tag;
        }

        /// <summary>
        /// Draws borderSize nested one-pixel rectangles inside the client area, each inset one
        /// pixel more, in the pen style of the border type.
        /// </summary>
        public static void Border_Ciz(Graphics g, Size alan, int borderSize, Border_Tipi borderTipi, Color renk)
        {
            DashStyle[] stiller = { DashStyle.Solid, DashStyle.Dash, DashStyle.Dot, DashStyle.DashDot, DashStyle.DashDotDot };
            using (Pen kalem = new Pen(renk))
            {
                if ((int)borderTipi >= 0 && (int)borderTipi < stiller.Length) kalem.DashStyle = stiller[(int)borderTipi];
                for (int i = 0; i < borderSize; i++)
                    g.DrawRectangle(kalem, i, i, alan.Width - (i << 1) - 1, alan.Height - (i << 1) - 1);
            }
        }
    }
}
