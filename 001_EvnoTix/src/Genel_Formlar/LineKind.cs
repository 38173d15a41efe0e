namespace EvnoTix.Genel_Formlar
{
    /// <summary>
    /// What one pasted clipboard row holds in Tag_Listesi_AnaForm: a tag, an array, a struct,
    /// or nothing it can take.
    /// </summary>
    public enum LineKind : int
    {
        None,
        Tag,
        Array,
        Struct
    }
}
