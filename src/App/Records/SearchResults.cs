using System.Collections.Generic;
using System.Runtime.Serialization;

namespace App.Records
{
    /// <summary>
    /// The shopping item search reply, read by DataContractJsonSerializer.
    /// </summary>
    [DataContract]
    public class SearchResults
    {
        [DataMember]
        public List<SearchHit> hits;

        [DataContract]
        public class SearchHit
        {
            [DataMember]
            public string janCode;
            [DataMember]
            public string name;
            [DataMember]
            public string url;
            [DataMember]
            public bool inStock;
            [DataMember]
            public string condition;
            [DataMember]
            public int price;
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
            [DataMember]
            public string taxable;
        }

        [DataContract]
        public class Point
        {
            [DataMember]
            public int amount;
        }

        [DataContract]
        public class Shipping
        {
            [DataMember]
            public string code;
        }
    }
}
