/*
 * Maps a JSON catalog listing response onto Newtonsoft.Json classes. The root reuses the Payload
 * type from the offers response and reads its Items array. Each Item carries identifiers, optional
 * attribute sets, relationships and sales rankings. AttributeSet holds descriptive product data:
 * multi-valued fields are string arrays and single values are strings. Measured values such as
 * sizes, ages, weights and dimensions all share the DisplaySize pair of unit text and a numeric
 * value. Inside Item, the nested ListPrice and SalesRanking types shadow the top-level ones of the
 * same names. The nested ListPrice differs from the top-level one: its Amount is a double and its
 * currency a string.
 */
using System;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace CYTATOR.API
{
    /// <summary>
    /// Deserializes into the same Payload class as GetOffersResponse, so only the members present
    /// in this response's JSON get filled, mainly Items. Offer and Summary members keep their
    /// defaults.
    /// </summary>
    public class ListCatalogItemsResponse
    {
        /// <summary>
        /// The C# property name is lowercase here, but the JSON key "payload" matches
        /// GetOffersResponse, so both responses read the same key.
        /// </summary>
        [JsonProperty("payload")]
        public Payload payload { get; set; }

    }

    /// <summary>
    /// One catalog entry. The three optional arrays ignore JSON nulls, so each one stays null when
    /// the key is null or missing rather than becoming an empty array.
    /// </summary>
    public class Item
    {
        [JsonProperty("Identifiers")]
        public Identifiers Identifiers { get; set; }

        [JsonProperty("AttributeSets", NullValueHandling = NullValueHandling.Ignore)]
        public AttributeSet[] AttributeSets { get; set; }

        [JsonProperty("Relationships", NullValueHandling = NullValueHandling.Ignore)]
        public Relationship[] Relationships { get; set; }

        /// <summary>
        /// Inside Item, the name SalesRanking resolves to the nested Item.SalesRanking declared
        /// below, not to the top-level class in the offers response file.
        /// </summary>
        [JsonProperty("SalesRankings", NullValueHandling = NullValueHandling.Ignore)]
        public SalesRanking[] SalesRankings { get; set; }

        /// <summary>
        /// Descriptive attributes of an item. Fields that can list several values, such as Actor,
        /// Author or Feature, are string arrays. Single-valued attributes are plain strings or
        /// typed objects.
        /// </summary>
        public class AttributeSet
        {
            [JsonProperty("Actor")]
            public string[] Actor { get; set; }

            [JsonProperty("Artist")]
            public string[] Artist { get; set; }

            [JsonProperty("Author")]
            public string[] Author { get; set; }

            [JsonProperty("Director")]
            public string[] Director { get; set; }

            /// <summary>
            /// DisplaySize is reused for any quantity given as a unit plus a number, including
            /// loft, disk size, manufacturer ages and the parts of Dimensions.
            /// </summary>
            [JsonProperty("DisplaySize")]
            public DisplaySize DisplaySize { get; set; }

            [JsonProperty("Feature")]
            public string[] Feature { get; set; }

            [JsonProperty("Format")]
            public string[] Format { get; set; }

            [JsonProperty("GemType")]
            public string[] GemType { get; set; }

            [JsonProperty("MaterialType")]
            public string[] MaterialType { get; set; }

            [JsonProperty("MediaType")]
            public string[] MediaType { get; set; }

            [JsonProperty("OperatingSystem")]
            public string[] OperatingSystem { get; set; }

            [JsonProperty("Platform")]
            public string[] Platform { get; set; }

            [JsonProperty("AspectRatio")]
            public string AspectRatio { get; set; }

            [JsonProperty("AudienceRating")]
            public string AudienceRating { get; set; }

            [JsonProperty("BackFinding")]
            public string BackFinding { get; set; }

            [JsonProperty("BandMaterialType")]
            public string BandMaterialType { get; set; }

            [JsonProperty("Binding")]
            public string Binding { get; set; }

            [JsonProperty("BlurayRegion")]
            public string BlurayRegion { get; set; }

            [JsonProperty("Brand")]
            public string Brand { get; set; }

            [JsonProperty("CeroAgeRating")]
            public string CeroAgeRating { get; set; }

            [JsonProperty("ChainType")]
            public string ChainType { get; set; }

            [JsonProperty("ClaspType")]
            public string ClaspType { get; set; }

            [JsonProperty("Color")]
            public string Color { get; set; }

            [JsonProperty("CpuManufacturer")]
            public string CpuManufacturer { get; set; }

            [JsonProperty("CpuSpeed")]
            public CpuSpeed CpuSpeed { get; set; }

            [JsonProperty("CpuType")]
            public string CpuType { get; set; }

            [JsonProperty("Department")]
            public string Department { get; set; }

            [JsonProperty("Edition")]
            public string Edition { get; set; }

            /// <summary>
            /// Plain long values: a missing key reads as 0, and a JSON null cannot be stored in a
            /// non-nullable long.
            /// </summary>
            [JsonProperty("EpisodeSequence")]
            public long EpisodeSequence { get; set; }

            [JsonProperty("EsrbAgeRating")]
            public string EsrbAgeRating { get; set; }

            [JsonProperty("Flavor")]
            public string Flavor { get; set; }

            [JsonProperty("Genre")]
            public string Genre { get; set; }

            [JsonProperty("GolfClubFlex")]
            public string GolfClubFlex { get; set; }

            [JsonProperty("GolfClubLoft")]
            public DisplaySize GolfClubLoft { get; set; }

            [JsonProperty("HandOrientation")]
            public string HandOrientation { get; set; }

            [JsonProperty("HardDiskInterface")]
            public string HardDiskInterface { get; set; }

            [JsonProperty("HardDiskSize")]
            public DisplaySize HardDiskSize { get; set; }

            [JsonProperty("HardwarePlatform")]
            public string HardwarePlatform { get; set; }

            [JsonProperty("HazardousMaterialType")]
            public string HazardousMaterialType { get; set; }

            [JsonProperty("ItemDimensions")]
            public Dimensions ItemDimensions { get; set; }

            /// <summary>
            /// Missing flags read as false, the same as an explicit false.
            /// </summary>
            [JsonProperty("IsAdultProduct")]
            public bool IsAdultProduct { get; set; }

            [JsonProperty("IsAutographed")]
            public bool IsAutographed { get; set; }

            [JsonProperty("IsEligibleForTradeIn")]
            public bool IsEligibleForTradeIn { get; set; }

            [JsonProperty("IsMemorabilia")]
            public bool IsMemorabilia { get; set; }

            [JsonProperty("IssuesPerYear")]
            public long IssuesPerYear { get; set; }

            [JsonProperty("ItemPartNumber")]
            public string ItemPartNumber { get; set; }

            [JsonProperty("Label")]
            public string Label { get; set; }

            [JsonProperty("Languages")]
            public Language[] Languages { get; set; }

            [JsonProperty("LegalDisclaimer")]
            public string LegalDisclaimer { get; set; }

            /// <summary>
            /// The type here binds to the nested AttributeSet.ListPrice below, so Amount is read as
            /// a double, for example 12.99 stays 12.99, and CurrencyCode is kept as raw text.
            /// </summary>
            [JsonProperty("ListPrice")]
            public ListPrice listPrice { get; set; }

            [JsonProperty("Manufacturer")]
            public string Manufacturer { get; set; }

            [JsonProperty("ManufacturerMaximumAge")]
            public DisplaySize ManufacturerMaximumAge { get; set; }

            [JsonProperty("ManufacturerMinimumAge")]
            public DisplaySize ManufacturerMinimumAge { get; set; }

            [JsonProperty("ManufacturerPartsWarrantyDescription")]
            public string ManufacturerPartsWarrantyDescription { get; set; }

            [JsonProperty("MetalStamp")]
            public string MetalStamp { get; set; }

            [JsonProperty("MetalType")]
            public string MetalType { get; set; }

            [JsonProperty("Model")]
            public string Model { get; set; }

            [JsonProperty("PackageDimensions")]
            public Dimensions PackageDimensions { get; set; }

            [JsonProperty("PackageQuantity")]
            public long PackageQuantity { get; set; }

            [JsonProperty("PartNumber")]
            public string PartNumber { get; set; }

            [JsonProperty("PegiRating")]
            public string PegiRating { get; set; }

            [JsonProperty("ProductGroup")]
            public string ProductGroup { get; set; }

            [JsonProperty("ProductTypeName")]
            public string ProductTypeName { get; set; }

            [JsonProperty("Publisher")]
            public string Publisher { get; set; }

            /// <summary>
            /// Non-nullable, so a missing "ReleaseDate" leaves default(DateTimeOffset) rather than
            /// null.
            /// </summary>
            [JsonProperty("ReleaseDate")]
            public DateTimeOffset ReleaseDate { get; set; }

            [JsonProperty("SmallImage")]
            public SmallImage SmallImage { get; set; }

            [JsonProperty("Studio")]
            public string Studio { get; set; }

            [JsonProperty("Title")]
            public string Title { get; set; }

            /// <summary>
            /// Nested money shape used only by AttributeSet.listPrice; it shadows the top-level
            /// ListPrice within AttributeSet.
            /// </summary>
            public class ListPrice
            {
                [JsonProperty("Amount")]
                public double Amount { get; set; }

                [JsonProperty("CurrencyCode")]
                public string CurrencyCode { get; set; }
            }
        }

        /// <summary>
        /// Same two members as the top-level SalesRanking, but Item.SalesRankings binds to this
        /// nested type because nested names win inside Item.
        /// </summary>
        public class SalesRanking
        {
            [JsonProperty("ProductCategoryId")]
            public string ProductCategoryId { get; set; }

            [JsonProperty("Rank")]
            public long Rank { get; set; }
        }
    }

    public class CpuSpeed
    {
    }

    /// <summary>
    /// A unit and value pair; note the key casing differs: "Units" versus "value". For example,
    /// {"Units":"inches","value":15.6} gives Units "inches" and Value 15.6.
    /// </summary>
    public class DisplaySize
    {
        [JsonProperty("Units")]
        public string Units { get; set; }

        [JsonProperty("value")]
        public double Value { get; set; }
    }

    /// <summary>
    /// Each measure, including Weight, is a DisplaySize, so each one carries its own unit text.
    /// </summary>
    public class Dimensions
    {
        [JsonProperty("Height")]
        public DisplaySize Height { get; set; }

        [JsonProperty("Length")]
        public DisplaySize Length { get; set; }

        [JsonProperty("Width")]
        public DisplaySize Width { get; set; }

        [JsonProperty("Weight")]
        public DisplaySize Weight { get; set; }
    }

    public class Language
    {
        [JsonProperty("Name")]
        public string Name { get; set; }

        [JsonProperty("Type")]
        public string Type { get; set; }

        [JsonProperty("AudioFormat")]
        public string AudioFormat { get; set; }
    }

    /// <summary>
    /// Image reference: Newtonsoft converts the "URL" string into a Uri, and the height and width
    /// come as unit and value pairs.
    /// </summary>
    public class SmallImage
    {
        [JsonProperty("URL")]
        public Uri Url { get; set; }

        [JsonProperty("Height")]
        public DisplaySize Height { get; set; }

        [JsonProperty("Width")]
        public DisplaySize Width { get; set; }
    }

    /// <summary>
    /// An item's identifiers: an ASIN with its marketplace, and a seller SKU with marketplace and
    /// seller. Either object can be null if its key is absent.
    /// </summary>
    public class Identifiers
    {
        [JsonProperty("MarketplaceASIN")]
        public MarketplaceAsin MarketplaceAsin { get; set; }

        [JsonProperty("SKUIdentifier")]
        public SkuIdentifier SkuIdentifier { get; set; }
    }

    public class MarketplaceAsin
    {
        [JsonProperty("MarketplaceId")]
        public string MarketplaceId { get; set; }

        [JsonProperty("ASIN")]
        public string Asin { get; set; }
    }

    public class SkuIdentifier
    {
        [JsonProperty("MarketplaceId")]
        public string MarketplaceId { get; set; }

        [JsonProperty("SellerId")]
        public string SellerId { get; set; }

        [JsonProperty("SellerSKU")]
        public string SellerSku { get; set; }
    }

    /// <summary>
    /// Every member ignores nulls, so only the keys actually set are written back out. For example,
    /// a Relationship with just Color "Red" serializes to {"Color":"Red"}.
    /// </summary>
    public class Relationship
    {
        [JsonProperty("Edition", NullValueHandling = NullValueHandling.Ignore)]
        public string Edition { get; set; }

        [JsonProperty("GolfClubFlex", NullValueHandling = NullValueHandling.Ignore)]
        public string GolfClubFlex { get; set; }

        [JsonProperty("Size", NullValueHandling = NullValueHandling.Ignore)]
        public string Size { get; set; }

        /// <summary>
        /// The weight and loft members reuse DisplaySize, so each one keeps its unit text next to
        /// the number.
        /// </summary>
        [JsonProperty("GolfClubLoft", NullValueHandling = NullValueHandling.Ignore)]
        public DisplaySize GolfClubLoft { get; set; }

        [JsonProperty("TotalDiamondWeight", NullValueHandling = NullValueHandling.Ignore)]
        public DisplaySize TotalDiamondWeight { get; set; }

        [JsonProperty("TotalGemWeight", NullValueHandling = NullValueHandling.Ignore)]
        public DisplaySize TotalGemWeight { get; set; }

        [JsonProperty("Color", NullValueHandling = NullValueHandling.Ignore)]
        public string Color { get; set; }

        [JsonProperty("Flavor", NullValueHandling = NullValueHandling.Ignore)]
        public string Flavor { get; set; }

        [JsonProperty("HandOrientation", NullValueHandling = NullValueHandling.Ignore)]
        public string HandOrientation { get; set; }

        [JsonProperty("HardwarePlatform", NullValueHandling = NullValueHandling.Ignore)]
        public string HardwarePlatform { get; set; }

        [JsonProperty("MetalType", NullValueHandling = NullValueHandling.Ignore)]
        public string MetalType { get; set; }

        [JsonProperty("Model", NullValueHandling = NullValueHandling.Ignore)]
        public string Model { get; set; }

        [JsonProperty("ProductTypeSubcategory", NullValueHandling = NullValueHandling.Ignore)]
        public string ProductTypeSubcategory { get; set; }
    }

}
