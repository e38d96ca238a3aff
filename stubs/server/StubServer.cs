// Stand-in for two outside servers that can't be had here: the Yahoo! Shopping item search API
// (V3 itemSearch) and the Amazon Selling Partner API (catalog items, batch item offers, fees
// estimate). It listens on 127.0.0.1 and computes every answer from the request and a JSON data
// file (see stubs/data.json): the shops' items, the Amazon products, the accepted appids and tokens.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Stubs
{
    public class StubServer
    {
        readonly JObject data;
        readonly HttpListener listener = new HttpListener();

        public StubServer(string dataFile, int port)
        {
            data = JObject.Parse(File.ReadAllText(dataFile));
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public static void Main(string[] args)
        {
            var server = new StubServer(args[1], int.Parse(args[0]));
            server.Start();
            Console.WriteLine("Listening on http://127.0.0.1:" + args[0] + "/");
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch (HttpListenerException) { return; }
                    catch (ObjectDisposedException) { return; }
                    Handle(context);
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop() => listener.Close();

        void Handle(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            string path = request.Url.AbsolutePath;
            string body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
            int status = 200;
            object reply;
            if (path.EndsWith("/itemSearch"))
            {
                var query = request.QueryString;
                if (!Listed("appids", query["appid"]))
                {
                    status = 403;
                    reply = new { Error = new { Message = "Your Request was Forbidden" } };
                }
                else
                {
                    reply = ItemSearch(query);
                }
            }
            else if (!Listed("tokens", request.Headers["x-amz-access-token"]))
            {
                status = 403;
                reply = Errors("Unauthorized", "Access to requested resource is denied.");
            }
            else if (request.HttpMethod == "GET" && path.TrimEnd('/') == "/catalog/2022-04-01/items")
            {
                reply = CatalogItems(request.QueryString);
            }
            else if (request.HttpMethod == "POST" && path == "/batches/products/pricing/v0/itemOffers")
            {
                reply = ItemOffers(JObject.Parse(body));
            }
            else if (request.HttpMethod == "POST" && path.StartsWith("/products/fees/v0/items/") && path.EndsWith("/feesEstimate"))
            {
                string asin = path.Split('/')[5];
                JObject product = Product("asin", asin);
                if (product == null)
                {
                    status = 404;
                    reply = Errors("NotFound", "Item " + asin + " not found.");
                }
                else
                {
                    reply = FeesEstimate(product, (JObject)JObject.Parse(body)["FeesEstimateRequest"]);
                }
            }
            else
            {
                status = 404;
                reply = Errors("NotFound", "No resource at " + path);
            }
            byte[] bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(reply));
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        bool Listed(string list, string value) => value != null && data[list].Values<string>().Contains(value);

        JObject Product(string key, string value) => data["products"].Cast<JObject>().FirstOrDefault(p => (string)p[key] == value);

        static object Errors(string code, string message) => new { errors = new[] { new { code, message, details = "" } } };

        static object Money(decimal amount) => new { CurrencyCode = "JPY", Amount = amount };

        // Items of seller_id in genre_category_id (or below it), with in_stock=true keeping the
        // items in stock, shipping=free the free ones and shipping=conditional_free those free or
        // free under a condition; then the page of `results` items from the 1-based `start`.
        object ItemSearch(System.Collections.Specialized.NameValueCollection query)
        {
            var items = data["items"].Cast<JObject>()
                .Where(i => (string)i["seller_id"] == query["seller_id"])
                .Where(i => i["genres"].Values<string>().Contains(query["genre_category_id"]))
                .Where(i => query["in_stock"] != "true" || (bool)i["inStock"])
                .Where(i => query["shipping"] != "free" || (int)i["shipping"] == 2)
                .Where(i => query["shipping"] != "conditional_free" || (int)i["shipping"] == 2 || (int)i["shipping"] == 3)
                .ToList();
            int start = int.Parse(query["start"] ?? "1");
            // No upper bound is put on results, whereas the real V3 itemSearch accepts at most 100
            // per request.
            int results = int.Parse(query["results"] ?? "20");
            var hits = items.Skip(start - 1).Take(results).Select(i => new
            {
                name = (string)i["name"],
                url = (string)i["url"],
                inStock = (bool)i["inStock"],
                condition = (string)i["condition"],
                janCode = (string)i["janCode"],
                price = (int)i["price"],
                priceLabel = new { taxable = (bool)i["taxable"] },
                point = new { amount = (int)i["point"] },
                shipping = new { code = (int)i["shipping"] },
            }).ToList();
            return new { totalResultsAvailable = items.Count, totalResultsReturned = hits.Count, firstResultsPosition = start, hits };
        }

        // The products whose JAN is among `identifiers`.
        object CatalogItems(System.Collections.Specialized.NameValueCollection query)
        {
            // identifiersType and includedData are not read, so every match carries its name,
            // package size and JAN. The real catalog API returns only the data sets named in
            // includedData, summaries when none is given, and requires identifiersType alongside
            // identifiers.
            string market = query["marketplaceIds"];
            var jans = (query["identifiers"] ?? "").Split(',');
            var items = data["products"].Cast<JObject>().Where(p => jans.Contains((string)p["jan"])).Select(p =>
            {
                var attributes = new JObject
                {
                    ["item_name"] = JArray.FromObject(new[] { new { value = (string)p["name"], language_tag = "ja_JP", marketplace_id = market } }),
                };
                if (p["package_cm"] != null)
                {
                    var cm = p["package_cm"].Values<decimal>().ToArray();
                    attributes["item_package_dimensions"] = JArray.FromObject(new[]
                    {
                        new
                        {
                            length = new { unit = "centimeters", value = cm[0] },
                            width = new { unit = "centimeters", value = cm[1] },
                            height = new { unit = "centimeters", value = cm[2] },
                            marketplace_id = market,
                        },
                    });
                    attributes["item_package_weight"] = JArray.FromObject(new[] { new { unit = "kilograms", value = (decimal)p["package_kg"], marketplace_id = market } });
                }
                return new
                {
                    asin = (string)p["asin"],
                    attributes,
                    identifiers = new[] { new { marketplaceId = market, identifiers = new[] { new { identifierType = "JAN", identifier = (string)p["jan"] } } } },
                };
            }).ToList();
            return new { numberOfResults = items.Count, items };
        }

        // One response per request uri's ASIN: its buy box, new offers and sales rank.
        object ItemOffers(JObject batch)
        {
            // The batch may hold any number of requests here, while the real batch item offers
            // operation takes at most 20.
            var responses = batch["requests"].Cast<JObject>().Select(r =>
            {
                string asin = ((string)r["uri"]).Split('/')[5];
                JObject p = Product("asin", asin);
                var request = new { MarketplaceId = (string)r["MarketplaceId"], Asin = asin, CustomerType = (string)r["CustomerType"], ItemCondition = (string)r["ItemCondition"] };
                if (p == null)
                {
                    return (object)new { status = new { statusCode = 404, reasonPhrase = "Not Found" }, body = Errors("NotFound", "Item " + asin + " not found."), request };
                }
                var summary = new JObject
                {
                    ["TotalOfferCount"] = (int)p["new_offers"],
                    ["NumberOfOffers"] = JArray.FromObject(new[] { new { condition = "new", fulfillmentChannel = "Amazon", OfferCount = (int)p["new_offers"] } }),
                };
                if (p["price"] != null)
                {
                    decimal price = (decimal)p["price"], shipping = (decimal)p["shipping"], points = (decimal?)p["points"] ?? 0;
                    var buyBox = JObject.FromObject(new { condition = "New", LandedPrice = Money(price + shipping), ListingPrice = Money(price), Shipping = Money(shipping) });
                    if (points > 0) buyBox["Points"] = JObject.FromObject(new { PointsNumber = points, PointsMonetaryValue = Money(points) });
                    summary["BuyBoxPrices"] = new JArray(buyBox);
                }
                if (p["rank"] != null)
                {
                    summary["SalesRankings"] = JArray.FromObject(new[] { new { ProductCategoryId = (string)p["category"], Rank = (int)p["rank"] } });
                }
                // Offers is always empty here, whereas the real pricing API lists the individual
                // offers behind the summary.
                var payload = new { ASIN = asin, status = "Success", ItemCondition = request.ItemCondition, marketplaceId = request.MarketplaceId, Summary = summary, Offers = new object[0] };
                return new { status = new { statusCode = 200, reasonPhrase = "OK" }, body = new { payload }, request };
            }).ToList();
            return new { responses };
        }

        // ReferralFee is the product's referral rate times the request's listing price, FBAFees
        // the product's FBA fee; both whole yen.
        object FeesEstimate(JObject product, JObject estimate)
        {
            decimal listingPrice = (decimal)estimate["PriceToEstimateFees"]["ListingPrice"]["Amount"];
            // The referral fee is the data file's rate times the listing price, rounded half away
            // from zero: rate 0.1 and price 1995 give 199.5, which becomes 200. The real service
            // prices fees from Amazon's own fee schedule and can list further fee types besides
            // these two.
            decimal referral = Math.Round((decimal)product["referral_rate"] * listingPrice, MidpointRounding.AwayFromZero);
            decimal fba = (decimal)product["fba_fee"];
            object Fee(string type, decimal amount) => new { FeeType = type, FeeAmount = Money(amount), FinalFee = Money(amount), FeePromotion = Money(0) };
            return new
            {
                payload = new
                {
                    FeesEstimateResult = new
                    {
                        Status = "Success",
                        FeesEstimateIdentifier = new
                        {
                            MarketplaceId = (string)estimate["MarketplaceId"],
                            IdType = "ASIN",
                            IdValue = (string)product["asin"],
                            IsAmazonFulfilled = (bool)estimate["IsAmazonFulfilled"],
                            SellerInputIdentifier = (string)estimate["Identifier"],
                        },
                        FeesEstimate = new
                        {
                            TimeOfFeesEstimation = DateTimeOffset.UtcNow,
                            TotalFeesEstimate = Money(referral + fba),
                            FeeDetailList = new[] { Fee("ReferralFee", referral), Fee("FBAFees", fba) },
                        },
                    },
                },
            };
        }
    }
}
