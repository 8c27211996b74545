namespace dranoVia
{
    /// <summary>
    /// Hands a hidden string back as it stands; it decodes nothing.
    /// </summary>
    public static class StringSoftEncode
    {
        public static string Decode(string s)
        {
            return s;
        }
    }
}
