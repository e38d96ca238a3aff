namespace App.Records
{
    /// <summary>
    /// Size of one product for the tier checks: hl ASIN, hm weight, and hn, ho, hp its sides
    /// ordered from the longest down.
    /// </summary>
    public class PriceSummary
    {
        public string hl;
        public decimal hm;
        public decimal hn;
        public decimal ho;
        public decimal hp;
    }
}
