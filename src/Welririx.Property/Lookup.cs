namespace Welririx.Property
{
    /// <summary>
    /// A code picked from one of the application's lookup lists.
    /// </summary>
    public class Lookup : ILookup
    {
        public string Code { get; set; }
    }
}
