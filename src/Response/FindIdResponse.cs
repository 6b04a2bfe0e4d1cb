/*
 * Groups the outcome of an id lookup into four lists, which the constructor creates empty so items
 * can be added at once.
 */
using System.Collections.Generic;

namespace Entities.Response
{
    public class FindIdResponse
    {
        public FindIdResponse()
        {
            IdCollection = new List<object>();
            ValueCollection = new List<Asset>();
            NotAvaliableCollection = new List<object>();
            NotFoundCollection = new List<object>();
        }

        public List<object> IdCollection { get; set; }
        public List<Asset> ValueCollection { get; set; }
        public List<object> NotFoundCollection { get; set; }
        public List<object> NotAvaliableCollection { get; set; }
    }

    /// <summary>
    /// Each entry in ValueCollection pairs a numeric id with its serial number and tag.
    /// </summary>
    public class Asset
    {
        public int nId { get; set; }

        public string SerialNumber { get; set; }

        public string Tag { get; set; }
    }

}
