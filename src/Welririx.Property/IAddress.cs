namespace Welririx.Property
{
    /// <summary>
    /// An address of the application, in whichever locale it is set up with.
    /// </summary>
    public interface IAddress
    {
        int AddressKey { get; set; }

        string Type { get; set; }

        ILookup AddressStatus { get; }

        int Version { get; set; }

        bool IsCurrent { get; set; }
    }
}
