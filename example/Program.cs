/*
 * Runs an address page's steps once against the locale workhorse the application is set up with,
 * and prints each result. It lays out the full block-intersection columns in an empty grid, builds
 * two addresses of the configured locale, and links them with a relationship. It then prints the
 * relationship's source and destination columns side by side. Last, it copies display fields from
 * one address onto a fresh one and prints that address's properties by reflection.
 */
using System;
using Welririx.Core.Localization;
using Welririx.Property;
using Welririx.UI.Web.Controls;

namespace Welririx.Core.Localization.Example
{
    /// <summary>
    /// Does the part of an address page: lays out its grid, shows a relationship between two
    /// addresses and copies the display fields onto the relationship's source address.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            IAddressLocaleWorkhorse workhorse = AddressLocaleWorkhorse.AddressLocaleHelper;
            Console.WriteLine("Locale workhorse: " + workhorse.GetType().Name);

            Grid grid = new Grid();
            // Index 0 on an empty grid makes these the grid's only columns. "AddressKey" as zoom
            // column is the one value the layout tests expect to set a zoom link.
            workhorse.InsertFullAppletBlockIntersectionGridColumns(grid, 0, "Address", "Address", "AddrPopup.aspx", "AddressKey");
            Console.WriteLine("Columns:");
            foreach (GridColumn column in grid.Columns)
            {
                // Negative widths left-align each field, padding the ID to 14 characters, the
                // header to 16 and the bind to 34. Longer values are not cut.
                Console.WriteLine("  {0,-14} {1,-16} {2,-34} width {3,-5} sort {4}", column.ID, column.DisplayName, column.Bind, column.Width, column.SortAs);
            }

            // NewComponent reads the appSettings entry keyed by IAddress's full name, so both
            // addresses get the configured class. With no entry the call throws.
            IAddress home = ServerApplication.NewComponent<IAddress>();
            IAddress shop = ServerApplication.NewComponent<IAddress>();
            Fill(home, 1001, "12", "Main");
            Fill(shop, 1002, "14", "Main");
            AddressRelationship relationship = new AddressRelationship
            {
                AddressRelationshipKey = 7,
                Source = home,
                Destination = shop,
                EffectiveDate = new DateTime(2024, 3, 1),
                ExpireDate = new DateTime(2034, 3, 1),
                Comments = "Shared driveway"
            };
            // These lookups have no setter and are created with the relationship, so only their
            // Code can be set.
            relationship.SourceRelationship.Code = "Parent";
            relationship.DestinationRelationship.Code = "Child";

            string[] ids = workhorse.GetAddressRelationshipColumnIDs();
            object[] source = workhorse.GetRelationshipSourceColumnData(relationship);
            object[] destination = workhorse.GetRelationshipDestinationColumnData(relationship);
            Console.WriteLine("Relationship rows (" + workhorse.GetUpdateRelationshipPageName() + "):");
            Console.WriteLine("  {0,-18} {1,-22} {2}", "column", "source", "destination");
            // The loop runs over ids, so source and destination must hold at least as many entries
            // as there are IDs. Each row pairs one column ID with both ends' values.
            for (int i = 0; i < ids.Length; i++)
            {
                Console.WriteLine("  {0,-18} {1,-22} {2}", ids[i], source[i], destination[i]);
            }

            IAddress sourceAddress = ServerApplication.NewComponent<IAddress>();
            // The reflection loop below shows which fields the copy filled on the new address; the
            // rest stay null or default.
            workhorse.SetupRelationshipSourceAddressDisplayColumns(shop, sourceAddress);
            Console.WriteLine("Display fields copied onto a new source address:");
            foreach (System.Reflection.PropertyInfo property in sourceAddress.GetType().GetProperties())
            {
                object value = property.GetValue(sourceAddress);
                // A lookup prints its Code rather than its type name, and a null value prints as
                // an empty field.
                Console.WriteLine("  {0,-24} {1}", property.Name, value is ILookup ? ((ILookup)value).Code : value);
            }
        }

        /// <summary>
        /// Sets an address as the page would have loaded it.
        /// </summary>
        private static void Fill(IAddress address, int key, string number, string street)
        {
            address.AddressKey = key;
            address.Type = "Home";
            address.AddressStatus.Code = "Active";
            address.Version = 1;
            address.IsCurrent = true;
            // Pattern checks pick the locale's own fields. A ZAAddress derives from USAddress, so
            // it takes the IUSAddress branch. An address of none of these interfaces keeps only
            // the common fields set above.
            if (address is IAUAddress au)
            {
                au.HouseNumber = number; au.StreetName = street; au.StreetType.Code = "St"; au.Suburb = "Carlton"; au.State = "VIC"; au.PostalCode = "3053";
            }
            else if (address is INZAddress nz)
            {
                nz.HouseNumber = number; nz.StreetName = street; nz.StreetType.Code = "St"; nz.Suburb = "Te Aro"; nz.State = "Wellington"; nz.PostalCode = "6011";
            }
            else if (address is ICAAddress ca)
            {
                ca.StreetNumber = number; ca.StreetName = street; ca.StreetSuffix.Code = "St"; ca.City = "Ottawa"; ca.Province = "ON"; ca.PostalCode = "K1A 0B1";
            }
            else if (address is IUSAddress us)
            {
                us.StreetNumber = number; us.PreDirection.Code = "N"; us.StreetName = street; us.Suffix.Code = "St"; us.City = "Springfield"; us.State = "IL"; us.ZIP = "62701";
            }
            else if (address is IGBAddress gb)
            {
                // GB has no street type, so "Street" is written into the street name.
                gb.HouseNumber = number; gb.StreetName = street + " Street"; gb.Town = "York"; gb.County = "North Yorkshire"; gb.PostCode = "YO1 7HH";
            }
            else if (address is IJPAddress jp)
            {
                // JP has no street or number fields. The number becomes part of
                // SubArea_Building_Block, for example "1-12", and the street goes into
                // LastNameFirstNameTitle.
                jp.PostalCode = "100-0001"; jp.State.Code = "Tokyo"; jp.CityName = "Chiyoda"; jp.SubArea = "Marunouchi"; jp.SubArea_Building_Block = "1-" + number; jp.LastNameFirstNameTitle = street;
            }
        }
    }
}
