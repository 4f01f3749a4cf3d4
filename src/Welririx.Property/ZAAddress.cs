namespace Welririx.Property
{
    /// <summary>
    /// A South African address: the address component of the ZA locale, which holds the same
    /// fields as a US address.
    /// </summary>
    public class ZAAddress : USAddress
    {
    }
}
