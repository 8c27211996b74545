namespace dranoVia
{
    /// <summary>
    /// Hands a hidden string back as it stands; it decodes nothing.
    /// </summary>
    public static class SoftBasic
    {
        public static string GetDecryptString(string s)
        {
            return s;
        }
    }
}
