namespace GalnoRa
{
    public static class SelreRen
    {
        /// <summary>
        /// The table of the after-sales records that shownfw lists and deletes from.
        /// </summary>
        public static string gc = "SH_102";
    }
}
