/*
 * Declares the Canadian address on top of IAddress. It has the street parts of IUSAddress, but
 * with StreetNoSortAs, StreetSuffix, Province and PostalCode where the US has StreetNumberSortAs,
 * Suffix, State and ZIP. Lookup members are get-only, so callers set their Code.
 */
namespace Welririx.Property
{
    /// <summary>
    /// A Canadian address.
    /// </summary>
    public interface ICAAddress : IAddress
    {
        string StreetNoSortAs { get; set; }

        string StreetNumber { get; set; }

        ILookup PreDirection { get; }

        string StreetName { get; set; }

        ILookup StreetSuffix { get; }

        ILookup PostDirection { get; }

        string StreetSubDesignation { get; set; }

        string City { get; set; }

        string Province { get; set; }

        string PostalCode { get; set; }

        ILookup Street2PreDirection { get; }

        string Street2Name { get; set; }

        ILookup Street2Suffix { get; }

        ILookup Street2PostDirection { get; }

        ILookup Street3PreDirection { get; }

        string Street3Name { get; set; }

        ILookup Street3Suffix { get; }

        ILookup Street3PostDirection { get; }
    }
}
