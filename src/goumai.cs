/*
 * Plain data holder with public text fields, a count and two prices, carrying no logic of its own.
 */
namespace dranoVia
{
    public class goumai
    {
        public string id = ba.mn("");
        public string title = ba.mn("");
        public string unit = ba.mn("");
        public string spec = ba.mn("");
        public string xinghao = ba.mn("");
        public string danwei = ba.mn("");
        public string kucun = ba.mn("");
        /// <summary>
        /// These numeric fields have no initializer, so they start at zero, unlike the string
        /// fields above.
        /// </summary>
        public int num;
        public double price;
        public double price2;
    }
}
