namespace dranoVia
{
    /// <summary>
    /// Hands a hidden string back as it stands; it decodes nothing.
    /// </summary>
    public static class getms
    {
        public static string getm(string s)
        {
            return s;
        }
    }
}
