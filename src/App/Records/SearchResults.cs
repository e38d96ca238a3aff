using System.Collections.Generic;
using System.Runtime.Serialization;
using ヤフマルZ.API;

namespace App.Records
{
    /// <summary>
    /// The shopping item search reply, read by DataContractJsonSerializer; each hit has the
    /// members of the current version's CYahooAPI.Item.
    /// </summary>
    [DataContract]
    public class SearchResults
    {
        [DataMember]
        public List<SearchHit> hits;

        [DataContract]
        public class SearchHit : CYahooAPI.Item
        {
        }
    }
}
