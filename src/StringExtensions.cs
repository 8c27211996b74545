namespace dranoVia
{
    public static class StringExtensions
    {
        /// <summary>
        /// 字符串不为 null 且长度大于 0
        /// </summary>
        public static bool LengthGt0(this string s)
        {
            return s != null && s.Length > 0;
        }
    }
}
