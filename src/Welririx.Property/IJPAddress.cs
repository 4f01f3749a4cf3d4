namespace Welririx.Property
{
    /// <summary>
    /// A Japanese address; State holds the prefecture.
    /// </summary>
    public interface IJPAddress : IAddress
    {
        string PostalCode { get; set; }

        ILookup State { get; }

        string CityName { get; set; }

        string SubArea { get; set; }

        string SubArea_Building_Block { get; set; }

        string LastNameFirstNameTitle { get; set; }
    }
}
