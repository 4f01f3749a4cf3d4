/*
 * Declares the US address on top of IAddress: a street number and its sort form, a primary street
 * with direction, suffix and sub-designation lookups, then city, state and ZIP. Second and third
 * streets have their own directions and suffixes. ZAAddress derives from USAddress, so it meets
 * this interface too.
 */
namespace Welririx.Property
{
    /// <summary>
    /// A US address; the South African locale uses the same fields.
    /// </summary>
    public interface IUSAddress : IAddress
    {
        string StreetNumberSortAs { get; set; }

        string StreetNumber { get; set; }

        ILookup PreDirection { get; }

        string StreetName { get; set; }

        ILookup Suffix { get; }

        ILookup PostDirection { get; }

        string StreetSubDesignation { get; set; }

        string City { get; set; }

        string State { get; set; }

        string ZIP { get; set; }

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
