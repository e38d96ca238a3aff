// Stand-in for the Amazon MWS Products client library (MarketplaceWebServiceProducts), which no
// package registry serves and whose service is retired. It holds only the types and members that
// src/App uses; every client call throws MarketplaceWebServiceProductsException, since no service
// answers at the configured URL.
using System;
using System.Collections.Generic;
using MarketplaceWebServiceProducts.Model;

namespace MarketplaceWebServiceProducts
{
    public class MarketplaceWebServiceProductsConfig
    {
        public string ServiceURL { get; set; }
    }

    public class MarketplaceWebServiceProductsException : Exception
    {
        public MarketplaceWebServiceProductsException(string message) : base(message)
        {
        }

        public int StatusCode { get; set; }
        public string ErrorCode { get; set; }
        public string ErrorType { get; set; }
        public string RequestId { get; set; }
        public string XML { get; set; }
        public object ResponseHeaderMetadata { get; set; }
    }

    public class MarketplaceWebServiceProductsClient
    {
        private readonly MarketplaceWebServiceProductsConfig config;

        /// <summary>
        /// The keys, application name and version are dropped here, whereas the real client keeps
        /// them to sign each request and build its user agent.
        /// </summary>
        public MarketplaceWebServiceProductsClient(string accessKeyId, string secretAccessKey, string applicationName, string applicationVersion, MarketplaceWebServiceProductsConfig config)
        {
            this.config = config;
        }

        public GetMatchingProductForIdResponse GetMatchingProductForId(GetMatchingProductForIdRequest request)
        {
            throw NoService();
        }

        public GetCompetitivePricingForASINResponse GetCompetitivePricingForASIN(GetCompetitivePricingForASINRequest request)
        {
            throw NoService();
        }

        public GetMyFeesEstimateResponse GetMyFeesEstimate(GetMyFeesEstimateRequest request)
        {
            throw NoService();
        }

        public GetProductCategoriesForASINResponse GetProductCategoriesForASIN(GetProductCategoriesForASINRequest request)
        {
            throw NoService();
        }

        private MarketplaceWebServiceProductsException NoService()
        {
            // StatusCode, ErrorCode and the other properties are left unset (0 and null), whereas
            // the real client fills them from the service's error reply.
            return new MarketplaceWebServiceProductsException("No MWS Products service answers at '" + config.ServiceURL + "'.");
        }
    }
}

namespace MarketplaceWebServiceProducts.Model
{
    public class IdListType
    {
        public List<string> Id { get; set; } = new List<string>();
    }

    public class ASINListType
    {
        public List<string> ASIN { get; set; } = new List<string>();
    }

    public class GetMatchingProductForIdRequest
    {
        public IdListType IdList { get; set; }
        public string IdType { get; set; }
        public string SellerId { get; set; }
        public string MarketplaceId { get; set; }
        public string MWSAuthToken { get; set; }
    }

    public class GetMatchingProductForIdResponse
    {
        public List<GetMatchingProductForIdResult> GetMatchingProductForIdResult { get; set; }
    }

    public class GetMatchingProductForIdResult
    {
        public ProductList Products { get; set; }
    }

    public class ProductList
    {
        public List<Product> Product { get; set; }
    }

    public class Product
    {
        public IdentifierType Identifiers { get; set; }
        public AttributeSetList AttributeSets { get; set; }
        public CompetitivePricingType CompetitivePricing { get; set; }
        public SalesRankList SalesRankings { get; set; }
    }

    public class IdentifierType
    {
        public ASINIdentifier MarketplaceASIN { get; set; }
    }

    public class ASINIdentifier
    {
        public string ASIN { get; set; }
    }

    public class AttributeSetList
    {
        public List<object> Any { get; set; }
    }

    public class CompetitivePricingType
    {
        public CompetitivePriceList CompetitivePrices { get; set; }
        public NumberOfOfferListingsList NumberOfOfferListings { get; set; }
    }

    public class CompetitivePriceList
    {
        public List<CompetitivePriceType> CompetitivePrice { get; set; }
    }

    public class CompetitivePriceType
    {
        public PriceType Price { get; set; }
    }

    public class PriceType
    {
        public MoneyType ListingPrice { get; set; }
        public MoneyType Shipping { get; set; }
        public Points Points { get; set; }
    }

    public class Points
    {
        public MoneyType PointsMonetaryValue { get; set; }
    }

    public class MoneyType
    {
        public decimal Amount { get; set; }
        public string CurrencyCode { get; set; }
    }

    public class NumberOfOfferListingsList
    {
        public List<OfferListingCountType> OfferListingCount { get; set; }
    }

    public class OfferListingCountType
    {
        public decimal Value { get; set; }
    }

    public class SalesRankList
    {
        public List<SalesRankType> SalesRank { get; set; }
    }

    public class SalesRankType
    {
        public string ProductCategoryId { get; set; }
        public decimal Rank { get; set; }
    }

    public class GetCompetitivePricingForASINRequest
    {
        public string SellerId { get; set; }
        public ASINListType ASINList { get; set; }
        public string MarketplaceId { get; set; }
        public string MWSAuthToken { get; set; }
    }

    public class GetCompetitivePricingForASINResponse
    {
        public List<GetCompetitivePricingForASINResult> GetCompetitivePricingForASINResult { get; set; }
    }

    public class GetCompetitivePricingForASINResult
    {
        public Product Product { get; set; }
    }

    public class GetMyFeesEstimateRequest
    {
        public string SellerId { get; set; }
        public string MWSAuthToken { get; set; }
        public FeesEstimateRequestList FeesEstimateRequestList { get; set; }
    }

    public class FeesEstimateRequestList
    {
        public List<FeesEstimateRequest> FeesEstimateRequest { get; set; } = new List<FeesEstimateRequest>();
    }

    public class FeesEstimateRequest
    {
        public string MarketplaceId { get; set; }
        public string IdType { get; set; }
        public string IdValue { get; set; }
        public bool IsAmazonFulfilled { get; set; }
        public string Identifier { get; set; }
        public PriceToEstimateFees PriceToEstimateFees { get; set; }
    }

    public class PriceToEstimateFees
    {
        public MoneyType ListingPrice { get; set; }
    }

    public class GetMyFeesEstimateResponse
    {
        public GetMyFeesEstimateResult GetMyFeesEstimateResult { get; set; }
    }

    public class GetMyFeesEstimateResult
    {
        public FeesEstimateResultList FeesEstimateResultList { get; set; }
    }

    public class FeesEstimateResultList
    {
        public List<FeesEstimateResult> FeesEstimateResult { get; set; }
    }

    public class FeesEstimateResult
    {
        public FeesEstimate FeesEstimate { get; set; }
    }

    public class FeesEstimate
    {
        public FeeDetailList FeeDetailList { get; set; }
    }

    public class FeeDetailList
    {
        public List<FeeDetail> FeeDetail { get; set; }
    }

    public class FeeDetail
    {
        public MoneyType FinalFee { get; set; }
    }

    public class GetProductCategoriesForASINRequest
    {
        public string SellerId { get; set; }
        public string MarketplaceId { get; set; }
        public string MWSAuthToken { get; set; }
        public string ASIN { get; set; }
    }

    public class GetProductCategoriesForASINResponse
    {
        public GetProductCategoriesForASINResult GetProductCategoriesForASINResult { get; set; }

        public bool IsSetGetProductCategoriesForASINResult()
        {
            return GetProductCategoriesForASINResult != null;
        }
    }

    public class GetProductCategoriesForASINResult
    {
        public List<Categories> Self { get; set; }
    }

    public class Categories
    {
        public Categories Parent { get; set; }
        public string ProductCategoryName { get; set; }
    }
}
