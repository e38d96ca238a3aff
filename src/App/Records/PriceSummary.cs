namespace App.Records
{
    /// <summary>
    /// Size of one product for the tier checks: its ASIN, weight, and its sides ordered from the
    /// longest down (size1 >= size2 >= size3).
    /// </summary>
    public class PriceSummary
    {
        public string asin;
        public decimal weight;
        public decimal size1;
        public decimal size2;
        public decimal size3;
    }
}
