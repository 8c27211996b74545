namespace GalnoRa
{
    /// <summary>
    /// The hidden field names and SQL pieces that showLx builds its queries from. Their text is
    /// not known and nothing is decoded: each one holds its own name.
    /// </summary>
    public static class smziduan
    {
        public class ziduan
        {
            public string PcqUh = "PcqUh";
        }

        public static ziduan bfzy2 = new ziduan();
        public static ziduan bfzy3 = new ziduan();
        public static string b13 = "b13";
        public static string b3 = "b3";
        public static string b9hoi = "b9hoi";
        public static string bbbm = "bbbm";
        public static string bcbs = "bcbs";
        public static string bk = "bk";
        public static string bl = "bl";
        public static string bmd = "bmd";
        public static string bmr = "bmr";
        public static string bq2 = "bq2";
        public static string bqde = "bqde";
        public static string bql = "bql";
        public static string bqv = "bqv";
        public static string bqw = "bqw";
        public static string bqz = "bqz";
        public static string br = "br";
        public static string bxq = "bxq";
        public static string y = "y";
    }
}
