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
        public Dictionary<string, PriceBreakdown> LookupProducts(IdListType idList, string sellerId, string authToken)
        {
            String accessKeyId = (StringDecoder.Decode("メ㇑㋝㏩ћ"));
            String secretAccessKey = (StringDecoder.Decode("2Ĭȱ"));
            String mySellerID = (sellerId);

            String applicationName = (StringDecoder.Decode(""));
            String applicationVersion = (StringDecoder.Decode(""));
            String marketplaceId = (StringDecoder.Decode(""));
            Dictionary<string, PriceBreakdown> dic = new Dictionary<string, PriceBreakdown>();

            MarketplaceWebServiceProductsConfig config = new MarketplaceWebServiceProductsConfig();
            // Set the default service URL
            config.ServiceURL = StringDecoder.Decode("");
            // Create the client itself
            MarketplaceWebServiceProductsClient client = new MarketplaceWebServiceProductsClient(
                accessKeyId, secretAccessKey,
                applicationName, applicationVersion, config);

            GetMatchingProductForIdRequest request = new GetMatchingProductForIdRequest();
            request.IdList = idList;
            request.IdType = (StringDecoder.Decode("IŃɏ"));
            request.SellerId = mySellerID;
            request.MarketplaceId = marketplaceId;

            GetMatchingProductForIdResponse response = null;

            request.MWSAuthToken = authToken;


            response = client.GetMatchingProductForId(request);

            string asin = String.Empty;
            for (int i = 0; i < idList.Id.Count; i++)
            {
                if (response.GetMatchingProductForIdResult[i].Products != null)
                {
                    asin = response.GetMatchingProductForIdResult[i].Products.Product[0].Identifiers.MarketplaceASIN.ASIN;
                    List<object> any = (List<object>)response.GetMatchingProductForIdResult[i].Products.Product[0].AttributeSets.Any;
                    System.Xml.XmlElement value = (System.Xml.XmlElement)any[0];
                    
                    string[] tmp = new string[7];

                    PriceBreakdown item;

                    foreach (System.Xml.XmlElement v in value)
                    {
                        string name = v.LocalName;

                        if (name == (StringDecoder.Decode("QŭɷͮѤ")))
                        {   //Titleの時
                            tmp[0] = v.InnerText;
                        }
                        else if (name == (StringDecoder.Decode("")))
                        {   //パッケージの時
                            foreach (System.Xml.XmlElement pakk in v)
                            {
                                string pp = pakk.LocalName;
                                if (pp == (StringDecoder.Decode("")))
                                {
                                    tmp[1] = (double.Parse(pakk.InnerText) * 0.453592).ToString();
                                }
                                else if (pp == (StringDecoder.Decode("")))
                                {
                                    tmp[2] = (double.Parse(pakk.InnerText) * 2.54).ToString();
                                }
                                else if (pp == (StringDecoder.Decode("")))
                                {
                                    tmp[3] = (double.Parse(pakk.InnerText) * 2.54).ToString();
                                }
                                else if (pp == (StringDecoder.Decode("")))
                                {
                                    tmp[4] = (double.Parse(pakk.InnerText) * 2.54).ToString();
                                }
                            }
                        }
                        else if (name == (StringDecoder.Decode("")))
                        {   //ブランドの時
                            tmp[5] = v.InnerText.Remove(Math.Max(0, v.InnerText.Length - 4));
                        }
                    }
                    item = new PriceBreakdown();

                    item.title = (tmp[0]);
                    if (!String.IsNullOrEmpty(tmp[1]) && IsDecimal(tmp[1]))
                        item.weight = decimal.Parse(tmp[1]);
                    if (!String.IsNullOrEmpty(tmp[2]) && IsDecimal(tmp[2]))
                        item.side1 = decimal.Parse(tmp[2]);
                    if (!String.IsNullOrEmpty(tmp[3]) && IsDecimal(tmp[3]))
                        item.side2 = decimal.Parse(tmp[3]);
                    if (!String.IsNullOrEmpty(tmp[4]) && IsDecimal(tmp[4]))
                        item.side3 = decimal.Parse(tmp[4]);
                    item.brand = (tmp[5]);

                    item.asin = (asin);
                    item.jan = (idList.Id[i]);

                    if(!dic.ContainsKey(item.asin))
                        dic.Add(item.asin, item);
                }
            }
            return dic;
        }
        private bool IsDecimal(string value)
        {
            decimal result;
            return decimal.TryParse(value, out result);
        }
    }
}
