/*
 * Maps a JSON offers response onto plain classes that Newtonsoft.Json fills by key name. The root
 * holds one Payload, whose Offers array has one entry per seller offer and whose Summary gathers
 * lowest and buy-box prices, offer counts and sales rankings for the item. Money everywhere in
 * this file uses the ListPrice shape of a currency code plus an amount. Payload also has an Items
 * array, which the catalog listing response fills through the same class. Whatever members a given
 * response lacks stay at their defaults: null for objects, strings and arrays, 0 or false for
 * numbers and flags.
 */
using System;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace CYTATOR.API
{
    /// <summary>
    /// Root object; all content sits under the single "payload" key.
    /// </summary>
    public class GetOffersResponse
    {
        [JsonProperty("payload")]
        public Payload Payload { get; set; }
    }

    /// <summary>
    /// Shared by the offers and catalog listing responses. Asin, ItemCondition and MarketplaceId
    /// appear both here and inside Identifier, and each is read only from its own key, so one being
    /// set says nothing about the other.
    /// </summary>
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

        [JsonProperty("Offers")]
        public Offer[] Offers { get; set; }

        [JsonProperty("marketplaceId")]
        public string MarketplaceId { get; set; }

        /// <summary>
        /// Filled from the catalog listing response; an offers response without an "Items" key
        /// leaves it null.
        /// </summary>
        [JsonProperty("Items")]
        public Item[] Items { get; set; }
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

    /// <summary>
    /// One seller's offer. Shipping and ListingPrice use the same ListPrice type, so both carry
    /// their own currency code.
    /// </summary>
    public class Offer
    {
        [JsonProperty("Shipping")]
        public ListPrice Shipping { get; set; }

        [JsonProperty("ListingPrice")]
        public ListPrice ListingPrice { get; set; }

        [JsonProperty("ShippingTime")]
        public ShippingTime ShippingTime { get; set; }

        [JsonProperty("SellerFeedbackRating")]
        public SellerFeedbackRating SellerFeedbackRating { get; set; }

        [JsonProperty("ShipsFrom")]
        public ShipsFrom ShipsFrom { get; set; }

        [JsonProperty("PrimeInformation")]
        public PrimeInformation PrimeInformation { get; set; }

        /// <summary>
        /// With NullValueHandling.Ignore, a JSON null is skipped on read so the property stays
        /// null, and a null value is left out entirely when the object is written back to JSON.
        /// </summary>
        [JsonProperty("Points", NullValueHandling = NullValueHandling.Ignore)]
        public Points Points { get; set; }

        [JsonProperty("SubCondition")]
        public string SubCondition { get; set; }

        [JsonProperty("SellerId")]
        public string SellerId { get; set; }

        /// <summary>
        /// These flags are plain bools, so a missing key reads as false and cannot be told apart
        /// from an explicit false.
        /// </summary>
        [JsonProperty("IsFeaturedMerchant")]
        public bool IsFeaturedMerchant { get; set; }

        [JsonProperty("IsBuyBoxWinner")]
        public bool IsBuyBoxWinner { get; set; }

        [JsonProperty("IsFulfilledByAmazon")]
        public bool IsFulfilledByAmazon { get; set; }

        [JsonProperty("ConditionNotes", NullValueHandling = NullValueHandling.Ignore)]
        public string ConditionNotes { get; set; }
    }

    /// <summary>
    /// Top-level money shape, with Amount as a long. Item.AttributeSet declares its own nested
    /// ListPrice with a double Amount and a string currency, and that nested type is the one used
    /// inside AttributeSet.
    /// </summary>
    public class ListPrice
    {
        [JsonProperty("CurrencyCode")]
        public CurrencyCode CurrencyCode { get; set; }

        [JsonProperty("Amount")]
        public long Amount { get; set; }
    }

    public class Points
    {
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
        public AvailabilityType AvailabilityType { get; set; }

        /// <summary>
        /// Declared nullable so a missing or null "availableDate" leaves null rather than
        /// default(DateTimeOffset).
        /// </summary>
        [JsonProperty("availableDate", NullValueHandling = NullValueHandling.Ignore)]
        public DateTimeOffset? AvailableDate { get; set; }
    }

    public class ShipsFrom
    {
        [JsonProperty("Country")]
        public Country Country { get; set; }
    }

    public class Summary
    {
        [JsonProperty("LowestPrices")]
        public Price[] LowestPrices { get; set; }

        [JsonProperty("BuyBoxPrices")]
        public Price[] BuyBoxPrices { get; set; }

        /// <summary>
        /// Reuses BuyBoxEligibleOfferElement because each count entry has the same condition,
        /// fulfillment channel and OfferCount shape as a buy-box eligibility entry.
        /// </summary>
        [JsonProperty("NumberOfOffers")]
        public BuyBoxEligibleOfferElement[] NumberOfOffers { get; set; }

        [JsonProperty("BuyBoxEligibleOffers")]
        public BuyBoxEligibleOfferElement[] BuyBoxEligibleOffers { get; set; }

        [JsonProperty("SalesRankings")]
        public SalesRanking[] SalesRankings { get; set; }

        [JsonProperty("ListPrice")]
        public ListPrice ListPrice { get; set; }

        [JsonProperty("TotalOfferCount")]
        public long TotalOfferCount { get; set; }
    }

    public class BuyBoxEligibleOfferElement
    {
        [JsonProperty("condition")]
        public Condition Condition { get; set; }

        [JsonProperty("fulfillmentChannel")]
        public string FulfillmentChannel { get; set; }

        [JsonProperty("OfferCount")]
        public long OfferCount { get; set; }
    }

    /// <summary>
    /// One price row in the summary. It carries landed, listing and shipping amounts, each as its
    /// own ListPrice, keyed by condition and, where present, fulfillment channel.
    /// </summary>
    public class Price
    {
        [JsonProperty("condition")]
        public string Condition { get; set; }

        [JsonProperty("LandedPrice")]
        public ListPrice LandedPrice { get; set; }

        [JsonProperty("ListingPrice")]
        public ListPrice ListingPrice { get; set; }

        [JsonProperty("Shipping")]
        public ListPrice Shipping { get; set; }

        /// <summary>
        /// Unlike Offer.Points, this has no null handling, so a null value here is written as an
        /// explicit null on serialization.
        /// </summary>
        [JsonProperty("Points")]
        public Points Points { get; set; }

        [JsonProperty("fulfillmentChannel", NullValueHandling = NullValueHandling.Ignore)]
        public string FulfillmentChannel { get; set; }
    }

    /// <summary>
    /// Item declares its own nested SalesRanking with the same two members, and Item.SalesRankings
    /// binds to that nested type rather than this one.
    /// </summary>
    public class SalesRanking
    {
        [JsonProperty("ProductCategoryId")]
        public string ProductCategoryId { get; set; }

        [JsonProperty("Rank")]
        public long Rank { get; set; }
    }

}
