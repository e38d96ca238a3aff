/*
 * Maps a JSON body whose top level holds an "items" array of catalog entries onto nested classes,
 * which Newtonsoft.Json fills using the wire names given in each JsonProperty attribute. Each
 * entry in Items carries per-marketplace lists: attributes, dimensions, identifiers, images,
 * product types, relationships, sales ranks and summaries. Small leaf classes are shared among
 * many of those lists wherever the JSON shapes match. The types hold no logic and no shared state,
 * so a caller deserializes once and then reads the graph. Absent keys leave reference properties
 * null and numeric or bool properties at their defaults, and keys with no matching property are
 * skipped under the serializer's default settings.
 */
using System;
using System.Collections.Generic;
using Amazon;
using Amazon.SellingPartnerAPIAA;
using Newtonsoft.Json;
using RestSharp;

namespace ヤフマルZ
{
    public class GetCatalogItemsResponse
    {
        /// <summary>
        /// Starts as an empty list, so a body without an items key yields an empty list rather than
        /// null. Under Newtonsoft's default object creation handling, the deserialized entries are
        /// added into this existing list.
        /// </summary>
        [JsonProperty("items")] public List<items> Items = new List<items>();

        /// <summary>
        /// One catalog entry. Every property except Asin is a list of per-marketplace blocks, and
        /// any block missing from the JSON stays null, so readers must check for null before
        /// iterating.
        /// </summary>
        public class items
        {
            [JsonProperty("asin")] public string Asin { get; set; }

            /// <summary>
            /// A single object rather than a list, because the attributes JSON groups each
            /// attribute name under its own array inside one object.
            /// </summary>
            [JsonProperty("attributes")] public Attributes Attributes { get; set; }

            /// <summary>
            /// Each element pairs a marketplace with item and package measurements, using camelCase
            /// keys, unlike the snake_case keys inside Attributes.
            /// </summary>
            [JsonProperty("dimensions")] public List<Dimension> Dimensions { get; set; }

            [JsonProperty("identifiers")] public List<GetCatalogItemResponseIdentifier> Identifiers { get; set; }

            [JsonProperty("images")] public List<GetCatalogItemResponseImage> Images { get; set; }

            [JsonProperty("productTypes")] public List<ProductType> ProductTypes { get; set; }

            [JsonProperty("relationships")] public List<Relationship> Relationships { get; set; }

            [JsonProperty("salesRanks")] public List<SalesRank> SalesRanks { get; set; }

            [JsonProperty("summaries")] public List<Summary> Summaries { get; set; }
        }
        /// <summary>
        /// Each property maps one snake_case attribute name to an array of entries, typically one
        /// per marketplace or language. Attribute names not listed here are dropped on read.
        /// </summary>
        public class Attributes
        {
            [JsonProperty("item_weight")]
            public List<ItemWeight> ItemWeight { get; set; }

            /// <summary>
            /// Brand is reused for every text attribute shaped as language_tag, value and
            /// marketplace_id, not only for brand names.
            /// </summary>
            [JsonProperty("bullet_point")]
            public List<Brand> BulletPoint { get; set; }

            [JsonProperty("hazmat")]
            public List<Hazmat> Hazmat { get; set; }

            [JsonProperty("product_description")]
            public List<Brand> ProductDescription { get; set; }

            [JsonProperty("brand")]
            public List<Brand> Brand { get; set; }

            [JsonProperty("generic_keyword")]
            public List<Brand> GenericKeyword { get; set; }

            [JsonProperty("externally_assigned_product_identifier")]
            public List<ExternallyAssignedProductIdentifier> ExternallyAssignedProductIdentifier { get; set; }

            [JsonProperty("item_package_dimensions")]
            public List<ItemPackageDimension> ItemPackageDimensions { get; set; }

            [JsonProperty("warranty_description")]
            public List<Brand> WarrantyDescription { get; set; }

            /// <summary>
            /// PartNumber is reused for any attribute shaped as a string value plus marketplace_id.
            /// </summary>
            [JsonProperty("part_number")]
            public List<PartNumber> PartNumber { get; set; }

            [JsonProperty("color")]
            public List<Brand> Color { get; set; }

            [JsonProperty("variation_theme")]
            public List<VariationTheme> VariationTheme { get; set; }

            /// <summary>
            /// Reuses ItemWeight, so the package weight has the same unit, value and marketplace_id
            /// shape as the item weight.
            /// </summary>
            [JsonProperty("item_package_weight")]
            public List<ItemWeight> ItemPackageWeight { get; set; }

            [JsonProperty("manufacturer")]
            public List<Brand> Manufacturer { get; set; }

            /// <summary>
            /// Browse node ids land in a string Value through PartNumber; no numeric parsing
            /// happens here.
            /// </summary>
            [JsonProperty("recommended_browse_nodes")]
            public List<PartNumber> RecommendedBrowseNodes { get; set; }

            [JsonProperty("supplier_declared_dg_hz_regulation")]
            public List<PartNumber> SupplierDeclaredDgHzRegulation { get; set; }

            [JsonProperty("item_name")]
            public List<Brand> ItemName { get; set; }

            [JsonProperty("list_price")]
            public List<ListPrice> ListPrice { get; set; }

            [JsonProperty("batteries_required")]
            public List<BatteriesRequired> BatteriesRequired { get; set; }

            /// <summary>
            /// Read through PartNumber, so the launch value lands in a string property rather than
            /// a date type.
            /// </summary>
            [JsonProperty("product_site_launch_date")]
            public List<PartNumber> ProductSiteLaunchDate { get; set; }

            [JsonProperty("compatible_devices")]
            public List<Brand> CompatibleDevices { get; set; }
        }

        /// <summary>
        /// A missing value key leaves Value false, which cannot be told apart from an explicit
        /// false.
        /// </summary>
        public class BatteriesRequired
        {
            [JsonProperty("value")]
            public bool Value { get; set; }

            [JsonProperty("marketplace_id")]
            public string MarketplaceId { get; set; }
        }
        public class Brand
        {
            [JsonProperty("language_tag")]
            public string LanguageTag { get; set; }

            [JsonProperty("value")]
            public string Value { get; set; }

            [JsonProperty("marketplace_id")]
            public string MarketplaceId { get; set; }
        }
        public class ExternallyAssignedProductIdentifier
        {
            [JsonProperty("value")]
            public string Value { get; set; }

            [JsonProperty("type")]
            public string Type { get; set; }

            [JsonProperty("marketplace_id")]
            public string MarketplaceId { get; set; }
        }
        public class Hazmat
        {
            [JsonProperty("aspect")]
            public string Aspect { get; set; }

            [JsonProperty("value")]
            public string Value { get; set; }

            [JsonProperty("marketplace_id")]
            public string MarketplaceId { get; set; }
        }
        /// <summary>
        /// Used both inside Attributes and as Dimension.Package, where marketplace_id may be
        /// absent. With NullValueHandling.Ignore, a JSON null on marketplace_id or weight is
        /// skipped on read, and a null property is left out on write.
        /// </summary>
        public class ItemPackageDimension
        {
            [JsonProperty("length")]
            public Height Length { get; set; }

            [JsonProperty("width")]
            public Height Width { get; set; }

            [JsonProperty("height")]
            public Height Height { get; set; }

            [JsonProperty("marketplace_id", NullValueHandling = NullValueHandling.Ignore)]
            public string MarketplaceId { get; set; }

            [JsonProperty("weight", NullValueHandling = NullValueHandling.Ignore)]
            public Height Weight { get; set; }
        }

        /// <summary>
        /// A generic unit and value pair reused for length, width, height and weight, so Unit must
        /// be read to know the scale. A missing value reads as 0.
        /// </summary>
        public class Height
        {
            [JsonProperty("unit")]
            public string Unit { get; set; }

            [JsonProperty("value")]
            public double Value { get; set; }
        }
        /// <summary>
        /// Same unit and value pair as Height, plus the marketplace the weight applies to.
        /// </summary>
        public class ItemWeight
        {
            [JsonProperty("unit")]
            public string Unit { get; set; }

            [JsonProperty("value")]
            public double Value { get; set; }

            [JsonProperty("marketplace_id")]
            public string MarketplaceId { get; set; }
        }
        /// <summary>
        /// Value is decimal so a price such as 19.99 is kept exactly, rather than as a binary
        /// double approximation.
        /// </summary>
        public class ListPrice
        {
            [JsonProperty("currency")]
            public string Currency { get; set; }

            [JsonProperty("value")]
            public decimal Value { get; set; }

            [JsonProperty("marketplace_id")]
            public string MarketplaceId { get; set; }
        }
        public class PartNumber
        {
            [JsonProperty("value")]
            public string Value { get; set; }

            [JsonProperty("marketplace_id")]
            public string MarketplaceId { get; set; }
        }
        /// <summary>
        /// Only the theme name and its marketplace are kept for each entry.
        /// </summary>
        public class VariationTheme
        {
            [JsonProperty("name")]
            public string Name { get; set; }

            [JsonProperty("marketplace_id")]
            public string MarketplaceId { get; set; }
        }

        /// <summary>
        /// Item and Package are separate objects, so item weight and package measurements are read
        /// from different paths.
        /// </summary>
        public class Dimension
        {
            [JsonProperty("marketplaceId")]
            public string MarketplaceId { get; set; }

            [JsonProperty("item")]
            public Item Item { get; set; }

            [JsonProperty("package")]
            public ItemPackageDimension Package { get; set; }
        }

        /// <summary>
        /// Only the weight under item is mapped; any other keys there are skipped.
        /// </summary>
        public class Item
        {
            [JsonProperty("weight")]
            public Height Weight { get; set; }
        }

        /// <summary>
        /// Groups the identifier list by marketplace, so the same item can carry different
        /// identifiers per marketplace.
        /// </summary>
        public class GetCatalogItemResponseIdentifier
        {
            [JsonProperty("marketplaceId")]
            public string MarketplaceId { get; set; }

            [JsonProperty("identifiers")]
            public List<IdentifierIdentifier> Identifiers { get; set; }
        }

        public class IdentifierIdentifier
        {
            [JsonProperty("identifierType")]
            public string IdentifierType { get; set; }

            [JsonProperty("identifier")]
            public string Identifier { get; set; }
        }

        public class GetCatalogItemResponseImage
        {
            [JsonProperty("marketplaceId")]
            public string MarketplaceId { get; set; }

            [JsonProperty("images")]
            public List<ImageImage> Images { get; set; }
        }

        /// <summary>
        /// Newtonsoft builds the Uri from the link string. Height and Width are read as long
        /// integers and default to 0 when absent.
        /// </summary>
        public class ImageImage
        {
            [JsonProperty("variant")]
            public string Variant { get; set; }

            [JsonProperty("link")]
            public Uri Link { get; set; }

            [JsonProperty("height")]
            public long Height { get; set; }

            [JsonProperty("width")]
            public long Width { get; set; }
        }

        /// <summary>
        /// The property cannot be named ProductType inside a class of that name, so JsonProperty
        /// binds the productType key to ProductTypeProductType.
        /// </summary>
        public class ProductType
        {
            [JsonProperty("marketplaceId")]
            public string MarketplaceId { get; set; }

            [JsonProperty("productType")]
            public string ProductTypeProductType { get; set; }
        }

        /// <summary>
        /// With object as the element type, each relationship is kept as a raw JSON token rather
        /// than a typed class.
        /// </summary>
        public class Relationship
        {
            [JsonProperty("marketplaceId")]
            public string MarketplaceId { get; set; }

            [JsonProperty("relationships")]
            public List<object> Relationships { get; set; }
        }

        /// <summary>
        /// Holds two rank lists per marketplace, and both use the same Rank shape.
        /// </summary>
        public class SalesRank
        {
            [JsonProperty("marketplaceId")]
            public string MarketplaceId { get; set; }

            [JsonProperty("classificationRanks")]
            public List<Rank> ClassificationRanks { get; set; }

            [JsonProperty("displayGroupRanks")]
            public List<Rank> DisplayGroupRanks { get; set; }
        }

        /// <summary>
        /// RankRank is named so because a member cannot share its enclosing type's name.
        /// ClassificationId and WebsiteDisplayGroup are optional, so a JSON null on either is
        /// skipped on read and a null is omitted on write.
        /// </summary>
        public class Rank
        {
            [JsonProperty("classificationId", NullValueHandling = NullValueHandling.Ignore)]
            public string ClassificationId { get; set; }

            [JsonProperty("title")]
            public string Title { get; set; }

            [JsonProperty("link")]
            public Uri Link { get; set; }

            [JsonProperty("rank")]
            public long RankRank { get; set; }

            [JsonProperty("websiteDisplayGroup", NullValueHandling = NullValueHandling.Ignore)]
            public string WebsiteDisplayGroup { get; set; }
        }

        /// <summary>
        /// Flat string fields per marketplace; only BrowseClassification is a nested object.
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
        }

        /// <summary>
        /// Pairs a display name with the classification id it belongs to.
        /// </summary>
        public class BrowseClassification
        {
            [JsonProperty("displayName")]
            public string DisplayName { get; set; }

            [JsonProperty("classificationId")]
            public string ClassificationId { get; set; }
        }
    }
}
