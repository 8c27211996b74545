namespace dranoVia
{
    public class comqie{
        public string dizhi;
        public string conn;
        public string conname;
    }
}
