// The texts this holder stands for are not in the repository. Each member returns its own
// name as a placeholder, the same every time.
namespace EvnoTix.HMI_Kontrol
{
    /// <summary>
    /// Because these are const fields, each text is copied into the calling code when it compiles,
    /// and it may serve as an attribute argument or a switch case label; Hata5510, for example,
    /// compiles in as "Hata5510".
    /// </summary>
    internal static class Hata_Mesajlari
    {
        /// <summary>
        /// Members run in ordinal text order rather than numeric order, which is why Hata7 and
        /// Hata78 sit among the four-digit codes; a new code goes where its text sorts.
        /// </summary>
        internal const string Hata12 = nameof(Hata12);
        internal const string Hata299 = nameof(Hata299);
        internal const string Hata5510 = nameof(Hata5510);
        internal const string Hata5515 = nameof(Hata5515);
        internal const string Hata5518 = nameof(Hata5518);
        internal const string Hata5523 = nameof(Hata5523);
        internal const string Hata5524 = nameof(Hata5524);
        internal const string Hata5525 = nameof(Hata5525);
        internal const string Hata5527 = nameof(Hata5527);
        internal const string Hata5528 = nameof(Hata5528);
        internal const string Hata5536 = nameof(Hata5536);
        internal const string Hata5537 = nameof(Hata5537);
        internal const string Hata5539 = nameof(Hata5539);
        /// <summary>
        /// Codes skip numbers, for example Hata5539 then Hata5550, so only the codes listed here
        /// exist as members.
        /// </summary>
        internal const string Hata5550 = nameof(Hata5550);
        internal const string Hata5554 = nameof(Hata5554);
        internal const string Hata5557 = nameof(Hata5557);
        internal const string Hata5562 = nameof(Hata5562);
        internal const string Hata5563 = nameof(Hata5563);
        internal const string Hata5564 = nameof(Hata5564);
        internal const string Hata5565 = nameof(Hata5565);
        internal const string Hata5566 = nameof(Hata5566);
        internal const string Hata5567 = nameof(Hata5567);
        internal const string Hata5568 = nameof(Hata5568);
        internal const string Hata5570 = nameof(Hata5570);
        internal const string Hata5571 = nameof(Hata5571);
        internal const string Hata5575 = nameof(Hata5575);
        internal const string Hata5576 = nameof(Hata5576);
        internal const string Hata5577 = nameof(Hata5577);
        internal const string Hata5579 = nameof(Hata5579);
        internal const string Hata5580 = nameof(Hata5580);
        internal const string Hata5581 = nameof(Hata5581);
        internal const string Hata5584 = nameof(Hata5584);
        internal const string Hata5585 = nameof(Hata5585);
        internal const string Hata5586 = nameof(Hata5586);
        internal const string Hata5587 = nameof(Hata5587);
        internal const string Hata5588 = nameof(Hata5588);
        internal const string Hata5590 = nameof(Hata5590);
        internal const string Hata5620 = nameof(Hata5620);
        internal const string Hata5627 = nameof(Hata5627);
        internal const string Hata6013 = nameof(Hata6013);
        /// <summary>
        /// A prefix test for "Hata7" would also match "Hata7500", "Hata763", "Hata7659" and
        /// "Hata78", so comparisons need the whole text.
        /// </summary>
        internal const string Hata7 = nameof(Hata7);
        internal const string Hata7500 = nameof(Hata7500);
        internal const string Hata763 = nameof(Hata763);
        internal const string Hata7659 = nameof(Hata7659);
        /// <summary>
        /// No two members share a text, so a text such as "Hata78" maps back to exactly one member.
        /// </summary>
        internal const string Hata78 = nameof(Hata78);
    }
}
