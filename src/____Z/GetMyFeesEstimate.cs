/*
 * Models the JSON sent to and received from a fees estimate call. A caller fills
 * GetMyFeesEstimateRequest and serializes it; its nested objects are created up front, so amounts
 * can be set without null checks. The reply is deserialized into GetMyFeesEstimateResponse, which
 * mirrors the echoed identifier and a recursive fee breakdown. Request and response each have
 * their own PriceToEstimateFees and Points, and inside GetMyFeesEstimateResponse those names
 * resolve to its nested versions, not the namespace-level ones.
 */
using Newtonsoft.Json;
using System;

namespace ヤフマルZ
{
    /// <summary>
    /// The name given to JsonObject does not wrap the output; the serialized root holds
    /// FeesEstimateRequest as its single key.
    /// </summary>
    [JsonObject("GetMyFeesEstimateRequest")]
    public class GetMyFeesEstimateRequest
    {
        [JsonProperty("FeesEstimateRequest")]
        public FeesEstimateRequest feesEstimateRequest = new FeesEstimateRequest();

        public class FeesEstimateRequest
        {
            [JsonProperty("MarketplaceId")]
            public string MarketplaceId { get; set; }

            [JsonProperty("IsAmazonFulfilled")]
            public bool IsAmazonFulfilled { get; set; }

            [JsonProperty("Identifier")]
            public string Identifier { get; set; }

            /// <summary>
            /// Resolves to the namespace-level PriceToEstimateFees below. Because it is
            /// pre-created, serializing always emits ListingPrice, Shipping and Points, and any
            /// part left unset goes out with a null CurrencyCode and an Amount of 0.
            /// </summary>
            [JsonProperty("PriceToEstimateFees")]
            public PriceToEstimateFees PriceToEstimateFees = new PriceToEstimateFees();
        }
    }

    public class PriceToEstimateFees
    {
        [JsonProperty("ListingPrice")]
        public MoneyType ListingPrice = new MoneyType();

        [JsonProperty("Shipping")]
        public MoneyType Shipping = new MoneyType();

        [JsonProperty("Points")]
        public Points points = new Points();

        public class MoneyType
        {
            [JsonProperty("CurrencyCode")]
            public string CurrencyCode { get; set; }

            /// <summary>
            /// Amount is a long, so only whole currency units can be sent.
            /// </summary>
            [JsonProperty("Amount")]
            public long Amount { get; set; }
        }
        public class Points
        {
            [JsonProperty("PointsNumber")]
            public int PointsNumber { get; set; }

            [JsonProperty("PointsMonetaryValue")]
            public MoneyType PointsMonetaryValue = new MoneyType();
        }
    }

    public class GetMyFeesEstimateResponse
    {
        [JsonProperty("payload")]
        public Payload payload { get; set; }

        public class Payload
        {
            [JsonProperty("FeesEstimateResult")]
            public FeesEstimateResult FeesEstimateResult { get; set; }
        }

        public class FeesEstimateResult
        {
            [JsonProperty("Status")]
            public string Status { get; set; }

            [JsonProperty("FeesEstimateIdentifier")]
            public FeesEstimateIdentifier FeesEstimateIdentifier { get; set; }

            [JsonProperty("FeesEstimate")]
            public FeesEstimate FeesEstimate { get; set; }
        }

        public class FeesEstimate
        {
            /// <summary>
            /// Not nullable: an absent key leaves DateTimeOffset's default, while a JSON null fails
            /// deserialization.
            /// </summary>
            [JsonProperty("TimeOfFeesEstimation")]
            public DateTimeOffset TimeOfFeesEstimation { get; set; }

            [JsonProperty("TotalFeesEstimate")]
            public TotalFeesEstimate TotalFeesEstimate { get; set; }

            /// <summary>
            /// Each entry may hold an IncludedFeeDetailList of the same type, so the breakdown is a
            /// tree. Code walking it must recurse, and an entry without included details leaves
            /// that property null.
            /// </summary>
            [JsonProperty("FeeDetailList")]
            public FeeDetailList[] FeeDetailList { get; set; }
        }

        public class FeeDetailList
        {
            [JsonProperty("FeeType")]
            public string FeeType { get; set; }

            [JsonProperty("FeeAmount")]
            public TotalFeesEstimate FeeAmount { get; set; }

            [JsonProperty("FinalFee")]
            public TotalFeesEstimate FinalFee { get; set; }

            [JsonProperty("FeePromotion")]
            public TotalFeesEstimate FeePromotion { get; set; }

            /// <summary>
            /// Ignore only matters for null values: a JSON null here is skipped and the property
            /// stays null, just as when the key is absent.
            /// </summary>
            [JsonProperty("IncludedFeeDetailList", NullValueHandling = NullValueHandling.Ignore)]
            public FeeDetailList[] IncludedFeeDetailList { get; set; }
        }

        /// <summary>
        /// Used for every money amount in the response, including FeeAmount, FinalFee,
        /// FeePromotion, ListingPrice and Shipping.
        /// </summary>
        public class TotalFeesEstimate
        {
            [JsonProperty("CurrencyCode")]
            public CurrencyCode CurrencyCode { get; set; }

            [JsonProperty("Amount")]
            public long Amount { get; set; }
        }

        public class FeesEstimateIdentifier
        {
            [JsonProperty("MarketplaceId")]
            public string MarketplaceId { get; set; }

            [JsonProperty("IdType")]
            public string IdType { get; set; }

            [JsonProperty("SellerId")]
            public string SellerId { get; set; }

            [JsonProperty("SellerInputIdentifier")]
            public string SellerInputIdentifier { get; set; }

            [JsonProperty("IsAmazonFulfilled")]
            public bool IsAmazonFulfilled { get; set; }

            [JsonProperty("IdValue")]
            public string IdValue { get; set; }

            [JsonProperty("PriceToEstimateFees")]
            public PriceToEstimateFees PriceToEstimateFees { get; set; }
        }

        public class PriceToEstimateFees
        {
            [JsonProperty("ListingPrice")]
            public TotalFeesEstimate ListingPrice { get; set; }

            [JsonProperty("Shipping")]
            public TotalFeesEstimate Shipping { get; set; }

            [JsonProperty("Points")]
            public Points Points { get; set; }
        }

        public class Points
        {
            /// <summary>
            /// Only the point count is read; unlike the request's Points, there is no monetary
            /// value here.
            /// </summary>
            [JsonProperty("PointsNumber")]
            public long PointsNumber { get; set; }
        }

        /// <summary>
        /// Json.NET matches enum names to strings case-insensitively, so "JPY" reads as Jpy, while
        /// any other currency code makes deserialization throw.
        /// </summary>
        public enum CurrencyCode { Jpy };
    }
}
