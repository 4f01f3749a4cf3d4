/*
 * Joins a source and a destination address. Each end's role code sits in a Lookup created with the
 * object, so callers set SourceRelationship.Code and DestinationRelationship.Code rather than
 * assigning new lookups.
 */
using System;

namespace Welririx.Property
{
    /// <summary>
    /// A relationship between two addresses.
    /// </summary>
    public class AddressRelationship : IAddressRelationship
    {
        public int AddressRelationshipKey { get; set; }

        public IAddress Source { get; set; }

        public IAddress Destination { get; set; }

        public ILookup SourceRelationship { get; } = new Lookup();

        public ILookup DestinationRelationship { get; } = new Lookup();

        public DateTime EffectiveDate { get; set; }

        public DateTime ExpireDate { get; set; }

        public string Comments { get; set; }
    }
}
