using System;

namespace EvnoTix.HMI_Kontrol
{
    /// <summary>A named list of texts chosen by a tag value, kept by the connect (TexListGrubu).</summary>
    public class TextList_Grubu : IDisposable
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public DinamikText[] dinamikTextList { get; set; }

        public void Dispose()
        {
            if (dinamikTextList != null)
            {
                for (int i = 0; i < dinamikTextList.Length; i++)
                {
                    if (dinamikTextList[i] != null) dinamikTextList[i].Dispose();
                    dinamikTextList[i] = null;
                }
                dinamikTextList = null;
            }
            GC.SuppressFinalize(this);
        }
    }
}
