namespace dranoVia
{
    /// <summary>
    /// Made per screen with the screen's name; gs hands a hidden string back as it stands and
    /// decodes nothing.
    /// </summary>
    public class cn
    {
        private string name;

        public cn(string name)
        {
            this.name = name;
        }

        public string gs(string s)
        {
            return s;
        }
    }
}
