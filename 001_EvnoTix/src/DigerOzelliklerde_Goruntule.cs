/*
 * Defines an attribute, allowed only on properties, that stores one boolean fixed by its
 * constructor; the value can be read only through getView because IsView is private.
 */
using System;

namespace EvnoTix
{
    /// <summary>
    /// Digerozelliklerde_Goruntule [System.AttributeUsage(System.AttributeTargets.Property)] Field veya Property için false olarak kullanılmalıdır
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Property)]
    public class DigerOzelliklerde_Goruntule : System.Attribute
    {
        private bool IsView { get; set; }
        public DigerOzelliklerde_Goruntule(bool v)
        {
            IsView = v;
        }

        public bool getView()
        {
            return IsView;
        }
    }

}
