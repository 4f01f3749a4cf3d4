using System;

namespace Welririx.Property
{
    /// <summary>
    /// A relationship between two addresses, with the code that each end has in it.
    /// </summary>
    public interface IAddressRelationship
    {
        int AddressRelationshipKey { get; set; }

        IAddress Source { get; set; }

        IAddress Destination { get; set; }

        ILookup SourceRelationship { get; }

        ILookup DestinationRelationship { get; }

        DateTime EffectiveDate { get; set; }

        DateTime ExpireDate { get; set; }

        string Comments { get; set; }
    }
}
