/*
 * Holds an Australian address as plain properties. Each Lookup member is created with the object
 * and has no setter, so it is never null on a new instance and callers set its Code.
 */
namespace Welririx.Property
{
    /// <summary>
    /// An Australian address: the address component of the AU locale.
    /// </summary>
    public class AUAddress : IAUAddress
    {
        public int AddressKey { get; set; }

        public string Type { get; set; }

        public ILookup AddressStatus { get; } = new Lookup();

        public int Version { get; set; }

        public bool IsCurrent { get; set; }

        /// <summary>
        /// The AU layouts' StNoSortAs column binds this as A.HouseNumberSortAs.
        /// </summary>
        public string HouseNumberSortAs { get; set; }

        public string Flat { get; set; }

        public string HouseNumber { get; set; }

        public string StreetName { get; set; }

        public ILookup StreetType { get; } = new Lookup();

        public string Suburb { get; set; }

        public string State { get; set; }

        public string PostalCode { get; set; }

        public string Street2Name { get; set; }

        public ILookup Street2Type { get; } = new Lookup();

        public string Street3Name { get; set; }

        public ILookup Street3Type { get; } = new Lookup();
    }
}
