namespace GalnoRa
{
    /// <summary>
    /// The call through which the code passes its own hidden strings. It decodes nothing: the
    /// argument comes back as it stands.
    /// </summary>
    public static class ba
    {
        public static string mn(string s)
        {
            return s;
        }
    }
}
