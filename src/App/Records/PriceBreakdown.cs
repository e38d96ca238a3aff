namespace App.Records
{
    /// <summary>
    /// One catalog product: its ASIN, JAN, brand and title; weight (kg) and the three package
    /// sides (cm) in the order the product gives them, left 0 when the product gives none.
    /// </summary>
    public class PriceBreakdown
    {
        public string asin;
        public string jan;
        public string brand;
        public string title;
        public decimal weight;
        public decimal side1;
        public decimal side2;
        public decimal side3;
    }
}
