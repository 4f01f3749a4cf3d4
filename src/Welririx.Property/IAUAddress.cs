/*
 * Declares the Australian address on top of IAddress. Its Lookup members are get-only, so an
 * implementation creates them and callers change only their Code. INZAddress declares the same
 * members.
 */
namespace Welririx.Property
{
    /// <summary>
    /// An Australian address.
    /// </summary>
    public interface IAUAddress : IAddress
    {
        string HouseNumberSortAs { get; set; }

        string Flat { get; set; }

        string HouseNumber { get; set; }

        string StreetName { get; set; }

        ILookup StreetType { get; }

        string Suburb { get; set; }

        string State { get; set; }

        string PostalCode { get; set; }

        string Street2Name { get; set; }

        ILookup Street2Type { get; }

        string Street3Name { get; set; }

        ILookup Street3Type { get; }
    }
}
