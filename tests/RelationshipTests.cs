/*
 * Checks that each locale's address workhorse builds relationship grid rows and copies display
 * fields in line with its own column layout. NewAddress fills every property of a reflected
 * address with values marked by a side prefix, so any value found in a row or copied address can
 * be traced to its field and side. Bound then follows a column's bind path to read the value that
 * column should show. The row test inserts the grid columns first, because only they map each
 * address column ID to its bind.
 */
using System;
using System.Linq;
using System.Reflection;
using Welririx.Core.Localization;
using Welririx.Property;
using Welririx.UI.Web.Controls;
using Xunit;

namespace Welririx.Core.Localization.Tests
{
    public class RelationshipTests
    {
        /// <summary>
        /// Creates the library's address class of that name with every field set: strings and
        /// lookup codes to prefix + field name, numbers counting up from firstNumber.
        /// </summary>
        private static IAddress NewAddress(string addressType, string prefix, int firstNumber)
        {
            // Passing true makes GetType throw on an unknown type name instead of returning null.
            // The type is looked up in the assembly that defines IAddress.
            IAddress address = (IAddress)Activator.CreateInstance(typeof(IAddress).Assembly.GetType("Welririx.Property." + addressType, true));
            foreach (PropertyInfo property in address.GetType().GetProperties())
            {
                // Lookup properties are not replaced; only their Code is set, so the getter must
                // already return a lookup instance.
                if (property.PropertyType == typeof(ILookup))
                {
                    ((ILookup)property.GetValue(address)).Code = prefix + property.Name;
                }
                else if (property.PropertyType == typeof(string))
                {
                    property.SetValue(address, prefix + property.Name);
                }
                else if (property.PropertyType == typeof(int))
                {
                    // Post-increment gives the first int property firstNumber and the next one
                    // firstNumber + 1. With starts of 1 and 11, source and destination ints stay
                    // distinct while an address has at most ten int properties.
                    property.SetValue(address, firstNumber++);
                }
                else
                {
                    // Every remaining property is assumed to be a bool; SetValue throws for any
                    // other type.
                    property.SetValue(address, true);
                }
            }
            return address;
        }

        /// <summary>
        /// The value that a column's bind, such as "A.StreetType.Code", reads from the address.
        /// </summary>
        private static object Bound(object address, string bind)
        {
            // Skip(1) drops the leading alias, so "A.StreetType.Code" reads StreetType and then
            // Code.
            foreach (string name in bind.Split('.').Skip(1))
            {
                address = address.GetType().GetProperty(name).GetValue(address);
            }
            return address;
        }

        [Fact]
        public void AddressLocaleHelperIsTheWorkhorseOfTheConfiguredAddressComponent()
        {
            // Ties the default locale helper to the configured component: both must be the GB
            // variants.
            Assert.IsType<GBAddress>(ServerApplication.NewComponent<IAddress>());
            Assert.IsType<GBLocaleWorkhorse>(AddressLocaleWorkhorse.AddressLocaleHelper);
        }

        /// <summary>
        /// Each value of a source or destination row stands under its column ID: the address
        /// columns hold what the full block-intersection layout binds for that ID, the relationship
        /// code comes from the row's own side, and gcIsSource is true in the destination row only.
        /// </summary>
        [Theory]
        [InlineData("AUAddress")]
        [InlineData("CAAddress")]
        [InlineData("GBAddress")]
        [InlineData("JPAddress")]
        [InlineData("NZAddress")]
        [InlineData("USAddress")]
        [InlineData("ZAAddress")]
        public void RowsHoldEachValueUnderItsColumnID(string addressType)
        {
            IAddressLocaleWorkhorse workhorse = AddressLocaleWorkhorse.GetLocaleWorkhorse(addressType);
            AddressRelationship relationship = new AddressRelationship
            {
                AddressRelationshipKey = 42,
                Source = NewAddress(addressType, "s.", 1),
                Destination = NewAddress(addressType, "d.", 11),
                EffectiveDate = new DateTime(2020, 1, 1),
                ExpireDate = new DateTime(2030, 1, 1),
                Comments = "shared driveway"
            };
            relationship.SourceRelationship.Code = "Parent";
            relationship.DestinationRelationship.Code = "Child";
            Grid grid = new Grid();
            // Alias "A" makes every bind start with "A.", which is the segment Bound skips.
            workhorse.InsertFullAppletBlockIntersectionGridColumns(grid, 0, "M", "A", null, null);
            string[] ids = workhorse.GetAddressRelationshipColumnIDs();

            foreach (bool sourceSide in new[] { true, false })
            {
                // The source row is checked first, then the destination row, against the same
                // column IDs.
                object[] row = sourceSide ? workhorse.GetRelationshipSourceColumnData(relationship) : workhorse.GetRelationshipDestinationColumnData(relationship);
                IAddress address = sourceSide ? relationship.Source : relationship.Destination;
                // Cells are matched to IDs by index, so the lengths must agree.
                Assert.Equal(ids.Length, row.Length);
                for (int i = 0; i < ids.Length; i++)
                {
                    switch (ids[i])
                    {
                        case "gcRelationshipKey": Assert.Equal(42, row[i]); break;
                        // gcIsSource is the negation of sourceSide, so it is true only in the
                        // destination row.
                        case "gcIsSource": Assert.Equal(!sourceSide, row[i]); break;
                        case "gcRelationship": Assert.Equal(sourceSide ? "Parent" : "Child", row[i]); break;
                        case "gcEffective": Assert.Equal(relationship.EffectiveDate, row[i]); break;
                        case "gcExpired": Assert.Equal(relationship.ExpireDate, row[i]); break;
                        case "gcComments": Assert.Equal("shared driveway", row[i]); break;
                        // Single requires exactly one grid column per address column ID. The
                        // expected value comes from the address on this row's side.
                        default: Assert.Equal(Bound(address, grid.Columns.Single(c => c.ID == ids[i]).Bind), row[i]); break;
                    }
                }
            }
        }

        /// <summary>
        /// Only the fields that the locale names are copied onto the source address; every other
        /// field keeps its value.
        /// </summary>
        [Theory]
        [InlineData("AUAddress", "Flat HouseNumber StreetName StreetType Suburb State PostalCode")]
        [InlineData("CAAddress", "StreetNumber PreDirection StreetName StreetSuffix PostDirection StreetSubDesignation City Province PostalCode")]
        [InlineData("GBAddress", "HouseName SubUnitHouseName HouseNumber StreetName Town County PostCode")]
        [InlineData("JPAddress", "PostalCode State CityName SubArea SubArea_Building_Block LastNameFirstNameTitle")]
        [InlineData("NZAddress", "Flat HouseNumber StreetName StreetType Suburb State PostalCode")]
        [InlineData("USAddress", "StreetNumber PreDirection StreetName Suffix PostDirection StreetSubDesignation City State ZIP")]
        [InlineData("ZAAddress", "StreetNumber StreetName Suffix")]
        public void SetupCopiesTheLocaleDisplayFieldsOnly(string addressType, string copied)
        {
            IAddress address = NewAddress(addressType, "a.", 1);
            IAddress sourceAddress = NewAddress(addressType, "s.", 11);
            // Filled exactly like sourceAddress, so it keeps the original values after
            // sourceAddress is overwritten.
            IAddress before = NewAddress(addressType, "s.", 11);

            AddressLocaleWorkhorse.GetLocaleWorkhorse(addressType).SetupRelationshipSourceAddressDisplayColumns(address, sourceAddress);

            foreach (PropertyInfo property in address.GetType().GetProperties())
            {
                // Lookup fields are compared by their Code, as in "A.StreetType.Code".
                string bind = "A." + property.Name + (property.PropertyType == typeof(ILookup) ? ".Code" : "");
                // Named fields must now hold the "a." values; all others keep their "s." values.
                object expected = copied.Split(' ').Contains(property.Name) ? Bound(address, bind) : Bound(before, bind);
                Assert.Equal(expected, Bound(sourceAddress, bind));
            }
        }

        /// <summary>
        /// A relationship whose address is of another locale: the "as" cast gives null and the
        /// first field read throws.
        /// </summary>
        [Fact]
        public void AddressOfAnotherLocaleThrowsNullReference()
        {
            IAddressLocaleWorkhorse workhorse = AddressLocaleWorkhorse.GetLocaleWorkhorse("AUAddress");
            // The source is an NZ address while the workhorse is for AU, so the cast to the AU
            // type yields null.
            AddressRelationship relationship = new AddressRelationship { Source = new NZAddress(), Destination = new AUAddress() };

            Assert.Throws<NullReferenceException>(() => workhorse.GetRelationshipSourceColumnData(relationship));
            // The same mismatch, here for the address whose fields would be copied.
            Assert.Throws<NullReferenceException>(() => workhorse.SetupRelationshipSourceAddressDisplayColumns(new USAddress(), new AUAddress()));
        }
    }
}
