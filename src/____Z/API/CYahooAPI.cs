/*
 * Declares the contract that DataContractJsonSerializer maps the item search JSON onto: hits holds
 * Item objects, and each Item's price label, point and shipping are nested objects with contracts
 * of their own. Member names must match the JSON keys, since no Name is set, and keys with no
 * matching member are skipped.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ヤフマルZ.API
{
    /// <summary>
    /// Yahoo!ショッピング商品検索(V3 itemSearch)のJSONレスポンス。DataContractJsonSerializerで読み込む。
    /// </summary>
    [DataContract]
    public class CYahooAPI
    {
        // 検索結果の商品一覧
        [DataMember]
        public List<Item> hits;

        [DataContract]
        public class Item
        {
            // JANコード
            [DataMember]
            public string janCode;
            // 商品名
            [DataMember]
            public string name;
            // 商品のURL
            [DataMember]
            public string url;
            // 在庫の有無
            [DataMember]
            public bool inStock;
            // 商品状態
            [DataMember]
            public string condition;
            // 価格
            [DataMember]
            public int price;
            /// <summary>
            /// Each of these three members is a nested JSON object rather than a plain value; when
            /// its key is absent the field stays null.
            /// </summary>
            [DataMember]
            public PriceLabel priceLabel;
            [DataMember]
            public Point point;
            [DataMember]
            public Shipping shipping;
        }

        [DataContract]
        public class PriceLabel
        {
            // 税込価格かどうか(true/false)
            [DataMember]
            public string taxable;
        }

        [DataContract]
        public class Point
        {
            // 付与ポイント数
            [DataMember]
            public int amount;
        }

        [DataContract]
        public class Shipping
        {
            // 送料区分(1:送料別 2:送料無料 3:条件付き送料無料)
            [DataMember]
            public string code;
        }
    }
}
