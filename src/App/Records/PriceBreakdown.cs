namespace App.Records
{
    /// <summary>
    /// One catalog product: ia ASIN, ib JAN, ic brand, id title; ie weight (kg) and ig, ih, ii
    /// package sides (cm), left 0 when the product gives none.
    /// </summary>
    public class PriceBreakdown
    {
        public string ia;
        public string ib;
        public string ic;
        public string id;
        public decimal ie;
        public decimal ig;
        public decimal ih;
        public decimal ii;
    }
}
