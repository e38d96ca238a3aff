namespace App.Records
{
    /// <summary>
    /// Amazon result of one product, keyed by ASIN.
    /// </summary>
    public class ProductRecord
    {
    }
}
