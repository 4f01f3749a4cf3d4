/*
 * Holds a British address. Apart from AddressStatus, every member is a plain string that starts
 * null. It adds a house name, a sub-unit and localities, with town and county where other locales
 * have city and state.
 */
namespace Welririx.Property
{
    /// <summary>
    /// A British address: the address component of the GB locale.
    /// </summary>
    public class GBAddress : IGBAddress
    {
        public int AddressKey { get; set; }

        public string Type { get; set; }

        public ILookup AddressStatus { get; } = new Lookup();

        public int Version { get; set; }

        public bool IsCurrent { get; set; }

        public string HouseNoSortAs { get; set; }

        public string HouseName { get; set; }

        public string HouseNumber { get; set; }

        public string SubUnitHouseName { get; set; }

        public string StreetName { get; set; }

        public string Locality { get; set; }

        public string Town { get; set; }

        public string County { get; set; }

        /// <summary>
        /// The GB default layout's Post Code column binds this as A.PostCode.
        /// </summary>
        public string PostCode { get; set; }

        public string Street2Name { get; set; }

        public string Street3Name { get; set; }

        public string Locality2 { get; set; }
    }
}
