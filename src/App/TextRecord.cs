/*
 * Holds one product record with every value, prices and stock included, kept as unparsed text.
 */
namespace App
{
    internal class TextRecord
    {
        public string JanCode;
        public string Name;
        public string TaxIncludedPrice;
        public string TaxExcludedPrice;
        public string Shipping;
        public string Point;
        public string Stock;
        public string Condition;
        public string Url;
        /// <summary>
        /// Every field stays null until a caller assigns it.
        /// </summary>
        public TextRecord()
        {
        }
    }

}
