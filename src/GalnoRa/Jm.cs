namespace GalnoRa
{
    /// <summary>
    /// Hands a hidden string back as it stands; it decodes nothing.
    /// </summary>
    public static class Jm
    {
        public static string DE1(string s)
        {
            return s;
        }
    }
}
