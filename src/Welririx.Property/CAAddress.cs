/*
 * Holds a Canadian address as plain properties. Each direction and suffix is a get-only Lookup
 * created with the object, so a new CAAddress never has a null lookup and callers set its Code.
 * The primary street has pre- and post-directions and a sub-designation. The second and third
 * streets repeat the direction, name and suffix parts.
 */
namespace Welririx.Property
{
    /// <summary>
    /// A Canadian address: the address component of the CA locale.
    /// </summary>
    public class CAAddress : ICAAddress
    {
        public int AddressKey { get; set; }

        public string Type { get; set; }

        public ILookup AddressStatus { get; } = new Lookup();

        public int Version { get; set; }

        public bool IsCurrent { get; set; }

        /// <summary>
        /// The CA layouts' StNoSortAs column binds this as A.StreetNoSortAs.
        /// </summary>
        public string StreetNoSortAs { get; set; }

        public string StreetNumber { get; set; }

        public ILookup PreDirection { get; } = new Lookup();

        public string StreetName { get; set; }

        public ILookup StreetSuffix { get; } = new Lookup();

        public ILookup PostDirection { get; } = new Lookup();

        public string StreetSubDesignation { get; set; }

        public string City { get; set; }

        public string Province { get; set; }

        public string PostalCode { get; set; }

        public ILookup Street2PreDirection { get; } = new Lookup();

        public string Street2Name { get; set; }

        public ILookup Street2Suffix { get; } = new Lookup();

        public ILookup Street2PostDirection { get; } = new Lookup();

        public ILookup Street3PreDirection { get; } = new Lookup();

        public string Street3Name { get; set; }

        public ILookup Street3Suffix { get; } = new Lookup();

        public ILookup Street3PostDirection { get; } = new Lookup();
    }
}
