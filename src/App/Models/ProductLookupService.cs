/*
 * Looks up a list of product ids with one GetMatchingProductForId call and turns each match into a
 * PriceBreakdown keyed by its ASIN. The client, request settings and XML element names all come
 * from StringDecoder.Decode. Results are read in the same order as the input ids. For each result
 * that has products, the first product's first attribute set is scanned for title, four package
 * values and brand. The numeric values are converted to decimals, and the record is stored unless
 * its ASIN is already present.
 */
using MarketplaceWebServiceProducts;
using MarketplaceWebServiceProducts.Model;
using System;
using System.Collections.Generic;
using System.Xml;

using System.Security.Cryptography;
using System.Xml.Linq;
using System.Xml.XPath;

using System.Windows.Forms;
using App.Records;


namespace App.Models
{
    public class ProductLookupService
    {
        /// <summary>
        /// Result i is paired with idList.Id[i], so this relies on the response holding one result
        /// per id, in input order.
        /// </summary>
        public Dictionary<string, PriceBreakdown> LookupProducts(IdListType idList, string sellerId, string authToken)
        {
            String accessKeyId = StringDecoder.Decode("メ㇑㋝㏩ћ");
            String secretAccessKey = StringDecoder.Decode("2Ĭȱ");

            String applicationName = StringDecoder.Decode("");
            String applicationVersion = StringDecoder.Decode("");
            String marketplaceId = StringDecoder.Decode("");
            // Keyed by ASIN. When several ids map to the same ASIN, only the first record is kept.
            Dictionary<string, PriceBreakdown> products = new Dictionary<string, PriceBreakdown>();

            MarketplaceWebServiceProductsConfig config = new MarketplaceWebServiceProductsConfig();
            // Set the default service URL
            config.ServiceURL = StringDecoder.Decode("");
            // Create the client itself
            MarketplaceWebServiceProductsClient client = new MarketplaceWebServiceProductsClient(
                accessKeyId, secretAccessKey,
                applicationName, applicationVersion, config);

            GetMatchingProductForIdRequest request = new GetMatchingProductForIdRequest();
            request.IdList = idList;
            request.IdType = StringDecoder.Decode("IŃɏ");
            request.SellerId = sellerId;
            request.MarketplaceId = marketplaceId;

            request.MWSAuthToken = authToken;

            // One request covers the whole id list. Any exception from the client reaches the
            // caller, because nothing here catches it.
            GetMatchingProductForIdResponse response = client.GetMatchingProductForId(request);

            string asin = String.Empty;
            for (int i = 0; i < idList.Id.Count; i++)
            {
                // Results without products are skipped, so an unmatched id produces no entry.
                if (response.GetMatchingProductForIdResult[i].Products != null)
                {
                    // Only the first product of each result is read.
                    asin = response.GetMatchingProductForIdResult[i].Products.Product[0].Identifiers.MarketplaceASIN.ASIN;
                    List<object> any = response.GetMatchingProductForIdResult[i].Products.Product[0].AttributeSets.Any;
                    System.Xml.XmlElement attributeSet = (System.Xml.XmlElement)any[0];
                    
                    // Slots 0 to 5 hold the title, the weight value, three side values and the
                    // brand. A slot stays null when its element is absent.
                    string[] values = new string[7];

                    foreach (System.Xml.XmlElement attribute in attributeSet)
                    {
                        string name = attribute.LocalName;

                        if (name == StringDecoder.Decode("QŭɷͮѤ"))
                        {   //Titleの時
                            values[0] = attribute.InnerText;
                        }
                        else if (name == StringDecoder.Decode(""))
                        {   //パッケージの時
                            foreach (System.Xml.XmlElement dimension in attribute)
                            {
                                string dimensionName = dimension.LocalName;
                                if (dimensionName == StringDecoder.Decode(""))
                                {
                                    // The text is parsed with the current culture and multiplied
                                    // by 0.453592, so "2" becomes 0.907184. Text that is not a
                                    // number throws FormatException here.
                                    values[1] = (double.Parse(dimension.InnerText) * 0.453592).ToString();
                                }
                                else if (dimensionName == StringDecoder.Decode(""))
                                {
                                    // For example, "10" becomes 25.4. The same factor is used for
                                    // all three sides.
                                    values[2] = (double.Parse(dimension.InnerText) * 2.54).ToString();
                                }
                                else if (dimensionName == StringDecoder.Decode(""))
                                {
                                    values[3] = (double.Parse(dimension.InnerText) * 2.54).ToString();
                                }
                                else if (dimensionName == StringDecoder.Decode(""))
                                {
                                    values[4] = (double.Parse(dimension.InnerText) * 2.54).ToString();
                                }
                            }
                        }
                        else if (name == StringDecoder.Decode(""))
                        {   //ブランドの時
                            // Drops the last four characters. Math.Max stops the start index going
                            // negative, so text of four characters or fewer becomes empty, and
                            // "ABCDEFG" becomes "ABC".
                            values[5] = attribute.InnerText.Remove(Math.Max(0, attribute.InnerText.Length - 4));
                        }
                    }
                    PriceBreakdown item = new PriceBreakdown();

                    item.title = values[0];
                    // A double printed in exponent form, such as "1E-05", fails the decimal check.
                    // In that case the field keeps its default value instead of throwing.
                    if (!String.IsNullOrEmpty(values[1]) && IsDecimal(values[1]))
                        item.weight = decimal.Parse(values[1]);
                    if (!String.IsNullOrEmpty(values[2]) && IsDecimal(values[2]))
                        item.side1 = decimal.Parse(values[2]);
                    if (!String.IsNullOrEmpty(values[3]) && IsDecimal(values[3]))
                        item.side2 = decimal.Parse(values[3]);
                    if (!String.IsNullOrEmpty(values[4]) && IsDecimal(values[4]))
                        item.side3 = decimal.Parse(values[4]);
                    item.brand = values[5];

                    item.asin = asin;
                    // The input id at the same index is recorded alongside the ASIN it matched.
                    item.jan = idList.Id[i];

                    if(!products.ContainsKey(item.asin))
                        products.Add(item.asin, item);
                }
            }
            return products;
        }
        /// <summary>
        /// Uses decimal.TryParse with default styles and the current culture, and discards the
        /// parsed value.
        /// </summary>
        private bool IsDecimal(string value)
        {
            decimal result;
            return decimal.TryParse(value, out result);
        }
    }
}
