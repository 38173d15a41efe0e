/*
 * Holds one text per language ID and returns the one for a requested language. Clone is shallow,
 * so a clone shares the same textDegeri array with the original.
 */
using System;
using EvnoTix.HMI_Kontrol;

namespace EvnoTix
{
    public class StatikText:ICloneable
    {
        public object Clone()
        {
            return this.MemberwiseClone();
        }
        public TextDegeri[] textDegeri { get; set; }
     
        /// <summary>
        /// Returns the Text of the first non-null entry whose Dil_ID matches. It returns
        /// String.Empty when the array is null, nothing matches, the matching Text is null, or
        /// anything throws.
        /// </summary>
        public string Dil_To_TextDegeri(int Dil_ID)
        {
            try
            {
                if (textDegeri == null)
                    return String.Empty;

                for (int i = 0; i < textDegeri.Length; i++)
                {
                    if (textDegeri[i] != null)
                        if (textDegeri[i].Dil_ID == Dil_ID)
                        {
                            if(textDegeri[i].Text!=null)
                                return textDegeri[i].Text;
                            else
                                return String.Empty;
                        }
                            
                }

                return String.Empty;
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

    }
}
