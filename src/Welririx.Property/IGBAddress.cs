/*
 * Declares the British address on top of IAddress with string members only. So, unlike the other
 * locales, it has no lookup besides IAddress's AddressStatus. Town and county take the place of
 * city and state.
 */
namespace Welririx.Property
{
    /// <summary>
    /// A British address.
    /// </summary>
    public interface IGBAddress : IAddress
    {
        string HouseNoSortAs { get; set; }

        string HouseName { get; set; }

        string HouseNumber { get; set; }

        string SubUnitHouseName { get; set; }

        string StreetName { get; set; }

        string Locality { get; set; }

        string Town { get; set; }

        string County { get; set; }

        string PostCode { get; set; }

        string Street2Name { get; set; }

        string Street3Name { get; set; }

        string Locality2 { get; set; }
    }
}
