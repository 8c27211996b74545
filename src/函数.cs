namespace dranoVia
{
    /// <summary>
    /// Hands a hidden string back as it stands; it decodes nothing.
    /// </summary>
    public static class 函数
    {
        public static string mn(string s)
        {
            return s;
        }
    }
}
