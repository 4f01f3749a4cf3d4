/*
 * Holds a Japanese address, whose only lookup besides AddressStatus is State. It has no street or
 * number fields, so the JP one-line column in the layout tests binds its six parts, postal code
 * first.
 */
namespace Welririx.Property
{
    /// <summary>
    /// A Japanese address: the address component of the JP locale.
    /// </summary>
    public class JPAddress : IJPAddress
    {
        public int AddressKey { get; set; }

        public string Type { get; set; }

        public ILookup AddressStatus { get; } = new Lookup();

        public int Version { get; set; }

        public bool IsCurrent { get; set; }

        public string PostalCode { get; set; }

        public ILookup State { get; } = new Lookup();

        public string CityName { get; set; }

        public string SubArea { get; set; }

        public string SubArea_Building_Block { get; set; }

        public string LastNameFirstNameTitle { get; set; }
    }
}
