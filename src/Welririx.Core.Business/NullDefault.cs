namespace Welririx.Core.Business
{
    /// <summary>
    /// The values a field holds before it is set.
    /// </summary>
    public static class NullDefault
    {
        public const string StringDefault = "";
    }
}
