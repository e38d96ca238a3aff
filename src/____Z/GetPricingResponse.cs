/*
 * Deserialization target for a pricing reply. Its payload array holds one entry per item, each
 * with an ASIN, a status string and a Product that groups competitive prices, offer counts per
 * condition, marketplace identifiers and sales ranks. Money is held as a CurrencyCode plus a long
 * Amount. Every class is nested, so references inside resolve to these versions rather than the
 * namespace-level Payload, Points or SalesRanking.
 */
using Newtonsoft.Json;

namespace ヤフマルZ
{
    public class GetPricingResponse
    {
        /// <summary>
        /// A reply without this key leaves payloads null, so check it before iterating.
        /// </summary>
        [JsonProperty("payload")]
        public Payload[] payloads { get; set; }

        public class Payload
        {
            [JsonProperty("ASIN")]
            public string Asin { get; set; }

            [JsonProperty("Product")]
            public Product Product { get; set; }

            /// <summary>
            /// Per-entry status, separate from the HTTP result of the whole call; an entry without
            /// a Product key leaves Product null.
            /// </summary>
            [JsonProperty("status")]
            public string Status { get; set; }
        }

        public class Product
        {
            [JsonProperty("CompetitivePricing")]
            public CompetitivePricing CompetitivePricing { get; set; }

            [JsonProperty("Identifiers")]
            public Identifiers Identifiers { get; set; }

            [JsonProperty("SalesRankings")]
            public SalesRanking[] SalesRankings { get; set; }
        }

        public class CompetitivePricing
        {
            /// <summary>
            /// Array order follows the JSON and nothing here selects a price, so callers pick an
            /// entry by CompetitivePriceId or condition.
            /// </summary>
            [JsonProperty("CompetitivePrices")]
            public CompetitivePrice[] CompetitivePrices { get; set; }

            [JsonProperty("NumberOfOfferListings")]
            public NumberOfOfferListing[] NumberOfOfferListings { get; set; }
        }

        public class CompetitivePrice
        {
            [JsonProperty("Price")]
            public Price Price { get; set; }

            [JsonProperty("CompetitivePriceId")]
            public long CompetitivePriceId { get; set; }
        }

        public class Price
        {
            [JsonProperty("belongsToRequester")]
            public bool BelongsToRequester { get; set; }

            [JsonProperty("condition")]
            public string Condition { get; set; }

            [JsonProperty("subcondition")]
            public string Subcondition { get; set; }

            /// <summary>
            /// LandedPrice, ListingPrice and Shipping share one class, each a currency code and a
            /// whole-number Amount.
            /// </summary>
            [JsonProperty("LandedPrice")]
            public LandedPrice LandedPrice { get; set; }

            [JsonProperty("ListingPrice")]
            public LandedPrice ListingPrice { get; set; }

            [JsonProperty("Shipping")]
            public LandedPrice Shipping { get; set; }

            [JsonProperty("Points")]
            public Points points { get; set; }

            public class Points
            {
                [JsonProperty("PointsNumber")]
                public int PointsNumber { get; set; }

                /// <summary>
                /// Created with the object, so when the JSON has Points but no PointsMonetaryValue,
                /// this still reads as non-null with a null currency and an Amount of 0.
                /// </summary>
                [JsonProperty("PointsMonetaryValue")]
                public MoneyType PointsMonetaryValue = new MoneyType();

                public class MoneyType
                {
                    [JsonProperty("CurrencyCode")]
                    public string CurrencyCode { get; set; }

                    [JsonProperty("Amount")]
                    public long Amount { get; set; }
                }
            }
        }

        public class LandedPrice
        {
            [JsonProperty("CurrencyCode")]
            public string CurrencyCode { get; set; }

            [JsonProperty("Amount")]
            public long Amount { get; set; }
        }

        public class NumberOfOfferListing
        {
            [JsonProperty("condition")]
            public string Condition { get; set; }

            /// <summary>
            /// One element carries the listing count for the condition named beside it.
            /// </summary>
            [JsonProperty("Count")]
            public long Count { get; set; }
        }

        public class Identifiers
        {
            [JsonProperty("MarketplaceASIN")]
            public MarketplaceAsin MarketplaceAsin { get; set; }
        }

        public class MarketplaceAsin
        {
            [JsonProperty("MarketplaceId")]
            public string MarketplaceId { get; set; }

            [JsonProperty("ASIN")]
            public string Asin { get; set; }
        }

        public class SalesRanking
        {
            [JsonProperty("ProductCategoryId")]
            public string ProductCategoryId { get; set; }

            /// <summary>
            /// Rank is per ProductCategoryId; an item ranked in several categories gets one element
            /// for each.
            /// </summary>
            [JsonProperty("Rank")]
            public long Rank { get; set; }
        }
    }
}
