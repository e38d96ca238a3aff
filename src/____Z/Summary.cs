/*
 * Models the JSON of a batch offers call and its reply. A caller adds one requests entry per item,
 * each with its own uri, method, marketplace, condition and customer type, and serializes the
 * list. The reply holds one Response per entry, each with its own status, headers and echoed
 * request, plus a Body whose Payload carries a Summary and the Offers. CompetitivePriceThreshold
 * is the common money type, a currency code plus a whole-number Amount, used for prices, shipping,
 * list price and thresholds alike. The namespace-level Payload, Points, Price and SalesRanking
 * here are distinct from the like-named classes nested in the pricing and fees types.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace ヤフマルZ
{
    /// <summary>
    /// Mixes lower-camel keys such as brand and itemName with capitalized offer keys such as
    /// LowestPrices. Any key missing from the JSON just leaves its property null, or 0 for
    /// TotalOfferCount.
    /// </summary>
    public class Summary
    {
        [JsonProperty("marketplaceId")]
        public string MarketplaceId { get; set; }

        [JsonProperty("brand")]
        public string Brand { get; set; }

        [JsonProperty("browseClassification")]
        public BrowseClassification BrowseClassification { get; set; }

        [JsonProperty("color")]
        public string Color { get; set; }

        [JsonProperty("itemClassification")]
        public string ItemClassification { get; set; }

        [JsonProperty("itemName")]
        public string ItemName { get; set; }

        [JsonProperty("manufacturer")]
        public string Manufacturer { get; set; }

        [JsonProperty("partNumber")]
        public string PartNumber { get; set; }

        [JsonProperty("websiteDisplayGroup")]
        public string WebsiteDisplayGroup { get; set; }

        [JsonProperty("websiteDisplayGroupName")]
        public string WebsiteDisplayGroupName { get; set; }

        /// <summary>
        /// Each Price names a condition and, when present, a fulfillment channel, so the list can
        /// hold several entries for one item; nothing here picks among them.
        /// </summary>
        [JsonProperty("LowestPrices", NullValueHandling = NullValueHandling.Ignore)]
        public List<Price> LowestPrices { get; set; }

        [JsonProperty("BuyBoxPrices", NullValueHandling = NullValueHandling.Ignore)]
        public List<Price> BuyBoxPrices { get; set; }

        /// <summary>
        /// Shares its element type with BuyBoxEligibleOffers: each element gives an OfferCount for
        /// one pair of condition and fulfillment channel.
        /// </summary>
        [JsonProperty("NumberOfOffers", NullValueHandling = NullValueHandling.Ignore)]
        public List<BuyBoxEligibleOfferElement> NumberOfOffers { get; set; }

        [JsonProperty("BuyBoxEligibleOffers", NullValueHandling = NullValueHandling.Ignore)]
        public List<BuyBoxEligibleOfferElement> BuyBoxEligibleOffers { get; set; }

        [JsonProperty("SalesRankings", NullValueHandling = NullValueHandling.Ignore)]
        public List<SalesRanking> SalesRankings { get; set; }

        [JsonProperty("CompetitivePriceThreshold", NullValueHandling = NullValueHandling.Ignore)]
        public CompetitivePriceThreshold CompetitivePriceThreshold { get; set; }

        /// <summary>
        /// Not nullable: an absent key gives 0, and a JSON null fails deserialization.
        /// </summary>
        [JsonProperty("TotalOfferCount")]
        public long TotalOfferCount { get; set; }

        [JsonProperty("ListPrice", NullValueHandling = NullValueHandling.Ignore)]
        public CompetitivePriceThreshold ListPrice { get; set; }

        [JsonProperty("SuggestedLowerPricePlusShipping", NullValueHandling = NullValueHandling.Ignore)]
        public CompetitivePriceThreshold SuggestedLowerPricePlusShipping { get; set; }
    }
    public class BrowseClassification
    {
        [JsonProperty("displayName")]
        public string DisplayName { get; set; }

        [JsonProperty("classificationId")]
        public string ClassificationId { get; set; }
    }

    [JsonObject("GetItemOffersRequest")]
    public class GetItemOffersRequest
    {
        /// <summary>
        /// Pre-created so entries can be added without a null check. Each entry serializes as one
        /// object in the requests array, and an empty list still serializes as an empty array.
        /// </summary>
        [JsonProperty("requests")]
        public List<requests> itemOffersRequest = new List<requests>();
        /// <summary>
        /// No NullValueHandling is set here, so properties left null are still written out as null.
        /// </summary>
        public class requests
        {
            [JsonProperty("uri")]
            public string uri { get; set; }
            [JsonProperty("method")]
            public string method { get; set; }
            [JsonProperty("MarketplaceId")]
            public string MarketplaceId { get; set; }
            [JsonProperty("ItemCondition")]
            public string ItemCondition { get; set; }
            [JsonProperty("CustomerType")]
            public string CustomerType { get; set; }
        }
    }

    public class GetItemOffersResponse
    {
        /// <summary>
        /// One element per requested entry, each with its own status, so a successful batch call
        /// can still hold failed entries.
        /// </summary>
        [JsonProperty("responses")]
        public List<Response> Responses { get; set; }
    }

    public class Response
    {
        [JsonProperty("status")]
        public StatusClass Status { get; set; }

        [JsonProperty("body")]
        public Body Body { get; set; }

        [JsonProperty("headers")]
        public Headers Headers { get; set; }

        /// <summary>
        /// Echoes the parameters the entry was answered for, which ties each entry to its item when
        /// reading the batch.
        /// </summary>
        [JsonProperty("request")]
        public Request Request { get; set; }
    }

    public class Body
    {
        [JsonProperty("payload")]
        public Payload Payload { get; set; }
    }

    public class Payload
    {
        [JsonProperty("ASIN")]
        public string Asin { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("ItemCondition")]
        public string ItemCondition { get; set; }

        [JsonProperty("Identifier")]
        public Identifier Identifier { get; set; }

        [JsonProperty("Summary")]
        public Summary Summary { get; set; }

        /// <summary>
        /// A reply without this key leaves Offers null rather than empty.
        /// </summary>
        [JsonProperty("Offers")]
        public List<Offer> Offers { get; set; }

        [JsonProperty("marketplaceId")]
        public string MarketplaceId { get; set; }
    }

    public class Identifier
    {
        [JsonProperty("MarketplaceId")]
        public string MarketplaceId { get; set; }

        [JsonProperty("ItemCondition")]
        public string ItemCondition { get; set; }

        [JsonProperty("ASIN")]
        public string Asin { get; set; }
    }

    public class Offer
    {
        [JsonProperty("Shipping")]
        public CompetitivePriceThreshold Shipping { get; set; }

        [JsonProperty("ListingPrice")]
        public CompetitivePriceThreshold ListingPrice { get; set; }

        [JsonProperty("ShippingTime")]
        public ShippingTime ShippingTime { get; set; }

        [JsonProperty("PrimeInformation")]
        public PrimeInformation PrimeInformation { get; set; }

        /// <summary>
        /// Ignore only affects null values: a JSON null leaves Points null, the same as an absent
        /// key, so check it before reading PointsNumber.
        /// </summary>
        [JsonProperty("Points", NullValueHandling = NullValueHandling.Ignore)]
        public Points Points { get; set; }

        [JsonProperty("SubCondition")]
        public string SubCondition { get; set; }

        [JsonProperty("SellerId")]
        public string SellerId { get; set; }

        [JsonProperty("IsFeaturedMerchant")]
        public bool IsFeaturedMerchant { get; set; }

        /// <summary>
        /// These flags are plain bools, so an absent key reads as false and cannot be told apart
        /// from an explicit false.
        /// </summary>
        [JsonProperty("IsBuyBoxWinner")]
        public bool IsBuyBoxWinner { get; set; }

        [JsonProperty("IsFulfilledByAmazon")]
        public bool IsFulfilledByAmazon { get; set; }

        [JsonProperty("ShipsFrom", NullValueHandling = NullValueHandling.Ignore)]
        public ShipsFrom ShipsFrom { get; set; }

        [JsonProperty("ConditionNotes", NullValueHandling = NullValueHandling.Ignore)]
        public string ConditionNotes { get; set; }

        [JsonProperty("SellerFeedbackRating", NullValueHandling = NullValueHandling.Ignore)]
        public SellerFeedbackRating SellerFeedbackRating { get; set; }
    }

    public class CompetitivePriceThreshold
    {
        [JsonProperty("CurrencyCode")]
        public string CurrencyCode { get; set; }

        [JsonProperty("Amount")]
        public long Amount { get; set; }
    }

    /// <summary>
    /// Holds a currency code and a whole-number PointsNumber with no monetary value, unlike the
    /// Points classes nested in the pricing and fees types.
    /// </summary>
    public class Points
    {
        [JsonProperty("CurrencyCode")]
        public string CurrencyCode { get; set; }

        [JsonProperty("PointsNumber")]
        public long PointsNumber { get; set; }
    }

    public class PrimeInformation
    {
        [JsonProperty("IsPrime")]
        public bool IsPrime { get; set; }

        [JsonProperty("IsNationalPrime")]
        public bool IsNationalPrime { get; set; }
    }

    public class SellerFeedbackRating
    {
        [JsonProperty("FeedbackCount")]
        public long FeedbackCount { get; set; }

        [JsonProperty("SellerPositiveFeedbackRating")]
        public long SellerPositiveFeedbackRating { get; set; }
    }

    public class ShippingTime
    {
        [JsonProperty("maximumHours")]
        public long MaximumHours { get; set; }

        [JsonProperty("minimumHours")]
        public long MinimumHours { get; set; }

        [JsonProperty("availabilityType")]
        public string AvailabilityType { get; set; }

        /// <summary>
        /// The only nullable date here: a missing or null availableDate leaves null, while the
        /// non-nullable numeric fields fall back to 0.
        /// </summary>
        [JsonProperty("availableDate", NullValueHandling = NullValueHandling.Ignore)]
        public DateTimeOffset? AvailableDate { get; set; }
    }

    public class ShipsFrom
    {
        [JsonProperty("Country")]
        public string Country { get; set; }
    }



    public class BuyBoxEligibleOfferElement
    {
        [JsonProperty("condition")]
        public string Condition { get; set; }

        [JsonProperty("fulfillmentChannel")]
        public string FulfillmentChannel { get; set; }

        [JsonProperty("OfferCount")]
        public long OfferCount { get; set; }
    }

    public class Price
    {
        [JsonProperty("condition")]
        public string Condition { get; set; }

        [JsonProperty("LandedPrice")]
        public CompetitivePriceThreshold LandedPrice { get; set; }

        [JsonProperty("ListingPrice")]
        public CompetitivePriceThreshold ListingPrice { get; set; }

        [JsonProperty("Shipping")]
        public CompetitivePriceThreshold Shipping { get; set; }

        [JsonProperty("Points", NullValueHandling = NullValueHandling.Ignore)]
        public Points Points { get; set; }

        [JsonProperty("fulfillmentChannel", NullValueHandling = NullValueHandling.Ignore)]
        public string FulfillmentChannel { get; set; }
    }

    public class SalesRanking
    {
        [JsonProperty("ProductCategoryId")]
        public string ProductCategoryId { get; set; }

        [JsonProperty("Rank")]
        public long Rank { get; set; }
    }

    public class Headers
    {
        /// <summary>
        /// Typed as Guid, so the header value must parse as a GUID or deserializing the whole reply
        /// throws.
        /// </summary>
        [JsonProperty("x-amzn-RequestId")]
        public Guid XAmznRequestId { get; set; }

        /// <summary>
        /// Parsed into DateTime by Json.NET's date handling; a value it cannot read also fails the
        /// whole deserialization.
        /// </summary>
        [JsonProperty("Date")]
        public DateTime Date { get; set; }
    }

    public class Request
    {
        [JsonProperty("MarketplaceId")]
        public string MarketplaceId { get; set; }

        [JsonProperty("Asin")]
        public string Asin { get; set; }

        [JsonProperty("CustomerType")]
        public string CustomerType { get; set; }

        [JsonProperty("ItemCondition")]
        public string ItemCondition { get; set; }
    }

    public class StatusClass
    {
        /// <summary>
        /// Status of this entry alone, not of the batch call that carried it.
        /// </summary>
        [JsonProperty("statusCode")]
        public long StatusCode { get; set; }

        [JsonProperty("reasonPhrase")]
        public string ReasonPhrase { get; set; }
    }

    /// <summary>
    /// The JsonObject name does not change serialized output, so the root is just the requests
    /// array under its key, as with GetItemOffersRequest.
    /// </summary>
    [JsonObject("GetItemOffersRequest")]
    public class GetListingOffersRequest
    {
        [JsonProperty("requests")]
        public List<requests> itemOffersRequest = new List<requests>();
        /// <summary>
        /// A separate type from GetItemOffersRequest.requests that adds headers as a single string;
        /// it is filled and serialized the same way.
        /// </summary>
        public class requests
        {
            [JsonProperty("uri")]
            public string uri { get; set; }
            [JsonProperty("method")]
            public string method { get; set; }
            [JsonProperty("headers")]
            public string headers { get; set; }
            [JsonProperty("MarketplaceId")]
            public string MarketplaceId { get; set; }
            [JsonProperty("ItemCondition")]
            public string ItemCondition { get; set; }
            [JsonProperty("CustomerType")]
            public string CustomerType { get; set;}
        }
    }

}
