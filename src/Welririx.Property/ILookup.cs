namespace Welririx.Property
{
    /// <summary>
    /// A code picked from one of the application's lookup lists, such as a street type or an
    /// address status.
    /// </summary>
    public interface ILookup
    {
        string Code { get; set; }
    }
}
