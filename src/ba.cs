namespace dranoVia
{
    /// <summary>
    /// The same call as GalnoRa.ba, reached from files that have no using GalnoRa.
    /// </summary>
    public static class ba
    {
        public static string mn(string s)
        {
            return GalnoRa.ba.mn(s);
        }

        /// <summary>
        /// The numbered form: the number comes back as its text.
        /// </summary>
        public static string ي(long n)
        {
            return n.ToString();
        }
    }
}
