/*
 * Chooses a locale-specific address helper from the runtime class name of an address component.
 * The property creates that component through the server application, passes its type name to the
 * factory method and keeps the result in a static field.
 */
using Welririx.Property;

namespace Welririx.Core.Localization
{
    public class AddressLocaleWorkhorse
    {
        private static IAddressLocaleWorkhorse addressLocaleHelper = null;

        private AddressLocaleWorkhorse()
        {
        }

        public static IAddressLocaleWorkhorse AddressLocaleHelper
        {
            get
            {
                // A null result from the factory is not cached, so an unmatched type repeats this
                // lookup on every access.
                if (addressLocaleHelper == null)
                {
                    IAddress adr = ServerApplication.NewComponent<IAddress>();
                    addressLocaleHelper = GetLocaleWorkhorse(adr.GetType().Name);
                }

                return addressLocaleHelper;
            }
        }

        public static IAddressLocaleWorkhorse GetLocaleWorkhorse(string addressLocaleType)
        {
            // Matching is exact and case-sensitive on the class name alone, without namespace.
            switch (addressLocaleType)
            {
                case "AUAddress":
                    return new AULocaleWorkhorse();

                case "CAAddress":
                    return new CALocaleWorkhorse();

                case "GBAddress":
                    return new GBLocaleWorkhorse();

                case "JPAddress":
                    return new JPLocaleWorkhorse();

                case "NZAddress":
                    return new NZLocaleWorkhorse();

                case "USAddress":
                    return new USLocaleWorkhorse();

                case "ZAAddress":
                    return new ZALocaleWorkhorse();
            }

            return null;
        }

    }
}
