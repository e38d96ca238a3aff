/*
 * Maps the JSON of a single catalog item, with asin at the top level, onto namespace-level classes
 * that Newtonsoft.Json fills using the wire names given in each JsonProperty attribute.
 * GetCatalogItemResponse holds the per-marketplace lists, and Attributes holds the snake_case
 * attribute arrays. Small leaf classes such as Brand, PartNumber and Height are shared wherever
 * the JSON shapes match. No type holds logic or shared state, so a caller deserializes one body
 * and walks the resulting graph, checking each list for null because absent keys leave them unset.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ヤフマルZ
{
    /// <summary>
    /// No list is pre-created, so each property stays null when its key is absent from the JSON
    /// body.
    /// </summary>
    public class GetCatalogItemResponse
    {
        [JsonProperty("asin")]
        public string Asin { get; set; }

        /// <summary>
        /// A single object whose properties are arrays, one for each attribute name the class
        /// declares.
        /// </summary>
        [JsonProperty("attributes")]
        public Attributes Attributes { get; set; }

        [JsonProperty("dimensions")]
        public List<Dimension> Dimensions { get; set; }

        [JsonProperty("identifiers")]
        public List<GetCatalogItemResponseIdentifier> Identifiers { get; set; }

        [JsonProperty("images")]
        public List<GetCatalogItemResponseImage> Images { get; set; }

        [JsonProperty("productTypes")]
        public List<ProductType> ProductTypes { get; set; }

        /// <summary>
        /// Each block pairs a marketplace id with relationship entries kept as untyped JSON.
        /// </summary>
        [JsonProperty("relationships")]
        public List<Relationship> Relationships { get; set; }

        [JsonProperty("salesRanks")]
        public List<SalesRank> SalesRanks { get; set; }

        [JsonProperty("summaries")]
        public List<Summary> Summaries { get; set; }
    }

    /// <summary>
    /// Unlisted attribute names in the JSON are skipped. Listed ones that are absent stay null, so
    /// each list needs a null check before use.
    /// </summary>
    public class Attributes
    {
        [JsonProperty("item_weight")]
        public List<ItemWeight> ItemWeight { get; set; }

        /// <summary>
        /// Brand serves every text attribute with language_tag, value and marketplace_id, such as
        /// bullet points, descriptions, keywords and colors.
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

        [JsonProperty("part_number")]
        public List<PartNumber> PartNumber { get; set; }

        [JsonProperty("color")]
        public List<Brand> Color { get; set; }

        [JsonProperty("variation_theme")]
        public List<VariationTheme> VariationTheme { get; set; }

        [JsonProperty("item_package_weight")]
        public List<ItemWeight> ItemPackageWeight { get; set; }

        [JsonProperty("manufacturer")]
        public List<Brand> Manufacturer { get; set; }

        /// <summary>
        /// Browse node ids are read as strings through PartNumber, without numeric conversion.
        /// </summary>
        [JsonProperty("recommended_browse_nodes")]
        public List<PartNumber> RecommendedBrowseNodes { get; set; }

        [JsonProperty("supplier_declared_dg_hz_regulation")]
        public List<PartNumber> SupplierDeclaredDgHzRegulation { get; set; }

        [JsonProperty("item_name")]
        public List<Brand> ItemName { get; set; }

        [JsonProperty("list_price")]
        public List<ListPrice> ListPrice { get; set; }

        /// <summary>
        /// A BatteriesRequired entry without a value key reads as false, the bool default.
        /// </summary>
        [JsonProperty("batteries_required")]
        public List<BatteriesRequired> BatteriesRequired { get; set; }

        [JsonProperty("product_site_launch_date")]
        public List<PartNumber> ProductSiteLaunchDate { get; set; }

        [JsonProperty("compatible_devices")]
        public List<Brand> CompatibleDevices { get; set; }
    }

    /// <summary>
    /// Value defaults to false when missing, so an absent answer and a stated false look the same.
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
    /// Serves both the item_package_dimensions attribute and Dimension.Package. With
    /// NullValueHandling.Ignore on marketplace_id and weight, a JSON null is skipped on read and a
    /// null is left out on write.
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
    /// A unit and value pair shared by length, width, height and weight. Value defaults to 0 when
    /// the key is missing.
    /// </summary>
    public class Height
    {
        [JsonProperty("unit")]
        public string Unit { get; set; }

        [JsonProperty("value")]
        public double Value { get; set; }
    }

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
    /// Value is decimal so an amount like 19.99 is held exactly, rather than as a double
    /// approximation.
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

    public class VariationTheme
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("marketplace_id")]
        public string MarketplaceId { get; set; }
    }

    /// <summary>
    /// Marketplace id uses the camelCase key here, unlike the marketplace_id key inside attribute
    /// entries.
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
    /// Only weight is mapped under item; other keys there are ignored on read.
    /// </summary>
    public class Item
    {
        [JsonProperty("weight")]
        public Height Weight { get; set; }
    }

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
    /// Link is built as a Uri from the JSON string. Height and Width are long values that read as 0
    /// when absent.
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
    /// Named ProductTypeProductType because a member cannot share its enclosing type's name;
    /// JsonProperty still binds the productType key.
    /// </summary>
    public class ProductType
    {
        [JsonProperty("marketplaceId")]
        public string MarketplaceId { get; set; }

        [JsonProperty("productType")]
        public string ProductTypeProductType { get; set; }
    }

    /// <summary>
    /// With object as the element type, each relationship stays an untyped JSON value that callers
    /// must inspect themselves.
    /// </summary>
    public class Relationship
    {
        [JsonProperty("marketplaceId")]
        public string MarketplaceId { get; set; }

        [JsonProperty("relationships")]
        public List<object> Relationships { get; set; }
    }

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
    /// RankRank avoids clashing with the class name. The two optional id keys skip JSON nulls on
    /// read and are omitted when null on write.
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
}
