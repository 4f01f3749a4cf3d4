/*
 * Checks the grid layouts that a locale workhorse inserts into a Grid: which columns each layout
 * adds, in what order, with which IDs, headers and binds. It also checks that they go in at the
 * given index without disturbing neighbouring columns. AssertLayout checks the per-locale column
 * lists through the Layout delegate, whose signature matches the Insert…GridColumns methods, so a
 * method group can be passed. Three more tests check rules across layouts: the relationship
 * address columns, the one-line column's header, and when a zoom link is set.
 */
using System;
using System.Linq;
using Welririx.Core.Localization;
using Welririx.UI.Web.Controls;
using Xunit;

namespace Welririx.Core.Localization.Tests
{
    public class GridLayoutTests
    {
        /// <summary>
        /// Mirrors the parameters of the Insert…GridColumns methods, so each can be passed as a
        /// method group or kept in an array.
        /// </summary>
        private delegate void Layout(Grid grid, int index, string strMoniker, string strBusObj, string strZoom, string strZoomCol);

        /// <summary>
        /// Inserts the layout at index 1 of a grid that holds the columns "before" and "after", and
        /// checks each inserted column's ID, header and bind, in order, and that "after" moved
        /// behind them.
        /// </summary>
        private static void AssertLayout(Func<IAddressLocaleWorkhorse, Layout> layout, string addressType, params string[] expected)
        {
            // Two marker columns around the insertion point show whether the layout inserts rather
            // than appends or overwrites.
            Grid grid = new Grid();
            grid.Columns.Add(new GridColumn { ID = "before" });
            grid.Columns.Add(new GridColumn { ID = "after" });

            // Index 1 places the layout between the markers. Passing "A" as the business object
            // makes every expected bind start with "A.".
            layout(AddressLocaleWorkhorse.GetLocaleWorkhorse(addressType))(grid, 1, "M", "A", "Zoom.aspx", "AddressKey");

            Assert.Equal("before", grid.Columns[0].ID);
            // Joins ID, header and bind with "|" so each expected row is one string. For example,
            // ID AddressKey, header AddressKey and bind A.AddressKey become
            // "AddressKey|AddressKey|A.AddressKey".
            Assert.Equal(expected, grid.Columns.Skip(1).Take(expected.Length).Select(c => c.ID + "|" + c.DisplayName + "|" + c.Bind));
            Assert.All(grid.Columns.Skip(1).Take(expected.Length), c => Assert.Equal("M", c.Moniker));
            // With six expected columns the layout fills indexes 1 to 6. So "after" must sit at 7,
            // and the next check requires exactly 8 columns in all.
            Assert.Equal("after", grid.Columns[expected.Length + 1].ID);
            Assert.Equal(expected.Length + 2, grid.Columns.Count);
        }

        [Fact]
        public void AUCompactAppletCompactBlockIntersection()
        {
            // The expected AU one-line bind joins its parts with single spaces, and both extra
            // street binds end with a trailing space.
            AssertLayout(w => w.InsertCompactAppletCompactBlockIntersectionGridColumns, "AUAddress",
                "AddressKey|AddressKey|A.AddressKey",
                "StNoSortAs|StNoSortAs|A.HouseNumberSortAs",
                "addr1|Type|A.Type",
                "PrimaryStreet|Address|[A.Flat] [A.HouseNumber] [A.StreetName] [A.StreetType.Code] [A.Suburb] [A.State] [A.PostalCode]",
                "addr11|Street #2|[A.Street2Name] [A.Street2Type.Code] ",
                "addr15|Street #3|[A.Street3Name] [A.Street3Type.Code] ");
        }

        [Fact]
        public void CAFullAppletCompact()
        {
            // CA's full compact layout is expected to add only three columns (key, sort form and
            // one-line address), with no Type column.
            AssertLayout(w => w.InsertFullAppletCompactGridColumns, "CAAddress",
                "AddressKey|AddressKey|A.AddressKey",
                "StNoSortAs|StNoSortAs|A.StreetNoSortAs",
                "PrimaryStreet|Address|[A.FullStreetNumber] [A.PreDirection.Code] [A.StreetName] [A.StreetSuffix.Code] [A.PostDirection.Code] [A.StreetSubDesignation] [A.City] [A.Province] [A.PostalCode]");
        }

        [Fact]
        public void GBCompactAppletDefault()
        {
            // The GB default layout is expected to give each part its own column, ending with
            // Town, County and Post Code.
            AssertLayout(w => w.InsertCompactAppletDefaultGridColumns, "GBAddress",
                "AddressKey|AddressKey|A.AddressKey",
                "StNoSortAs|StNoSortAs|A.HouseNumberSortAs",
                "addr1|Type|A.Type",
                "AddressStatus|Status|A.AddressStatus.Code",
                "addr2|Number|A.HouseNumber",
                "PrimaryStreet|Street Name|A.StreetName",
                "addr5|Street Type|A.StreetType.Code",
                "addr8|Town|A.Town",
                "addr9|County|A.County",
                "addr10|Post Code|A.PostCode");
        }

        [Fact]
        public void JPCompactAppletCompact()
        {
            // JP's compact layout is expected to add no sort or type column, only the key and the
            // one-line address.
            AssertLayout(w => w.InsertCompactAppletCompactGridColumns, "JPAddress",
                "AddressKey|AddressKey|A.AddressKey",
                "PrimaryStreet|Address|[A.PostalCode] [A.State.Code] [A.CityName] [A.SubArea] [A.SubArea_Building_Block] [A.LastNameFirstNameTitle]");
        }

        [Fact]
        public void NZFullAppletCompactBlockIntersection()
        {
            // Unlike AU, the NZ binds join the bracketed parts with no spaces, though the extra
            // street binds still end with a space.
            AssertLayout(w => w.InsertFullAppletCompactBlockIntersectionGridColumns, "NZAddress",
                "AddressKey|AddressKey|A.AddressKey",
                "StNoSortAs|StNoSortAs|A.HouseNumberSortAs",
                "addr1|Type|A.Type",
                "PrimaryStreet|Address|[A.Flat][A.HouseNumber][A.StreetName][A.StreetType.Code][A.Suburb][A.State][A.PostalCode]",
                "addr11|Street #2|[A.Street2Name][A.Street2Type.Code] ",
                "addr15|Street #3|[A.Street3Name][A.Street3Type.Code] ");
        }

        [Fact]
        public void USFullAppletDefault()
        {
            // Expects fourteen columns. No addr4 appears; PrimaryStreet sits between addr3 and
            // addr5. Here addr2 binds A.FullStreetNumber, while the ZA block layout below binds
            // A.StreetNumber.
            AssertLayout(w => w.InsertFullAppletDefaultGridColumns, "USAddress",
                "AddressKey|AddressKey|A.AddressKey",
                "StNoSortAs|StNoSortAs|A.StreetNumberSortAs",
                "addr1|Type|A.Type",
                "AddressStatus|Status|A.AddressStatus.Code",
                "addr2|Number|A.FullStreetNumber",
                "addr3|Pre Direction|A.PreDirection.Code",
                "PrimaryStreet|Street Name|A.StreetName",
                "addr5|Suffix|A.Suffix.Code",
                "addr6|Post Direction|A.PostDirection.Code",
                "addr7|Subdesignation|A.StreetSubDesignation",
                "addr8|City|A.City",
                "addr9|State|A.State",
                "addr10|ZIP|A.ZIP",
                "addr11|Allow Duplicate Services|A.AllowDuplicateServices");
        }

        [Fact]
        public void ZACompactAppletBlockIntersection()
        {
            // Expects the second and third streets spread over four columns each, addr11 to
            // addr18, making 21 columns in all.
            AssertLayout(w => w.InsertCompactAppletBlockIntersectionGridColumns, "ZAAddress",
                "AddressKey|AddressKey|A.AddressKey",
                "StNoSortAs|StNoSortAs|A.StreetNumberSortAs",
                "addr1|Type|A.Type",
                "AddressStatus|Status|A.AddressStatus.Code",
                "addr2|Number|A.StreetNumber",
                "addr3|Pre Direction|A.PreDirection.Code",
                "PrimaryStreet|Street Name|A.StreetName",
                "addr5|Suffix|A.Suffix.Code",
                "addr6|Post Direction|A.PostDirection.Code",
                "addr7|Subdesignation|A.StreetSubDesignation",
                "addr8|City|A.City",
                "addr9|State|A.State",
                "addr10|ZIP|A.ZIP",
                "addr11|Street #2 Pre|A.Street2PreDirection.Code",
                "addr12|Street #2 Name|A.Street2Name",
                "addr13|Street #2 Suffix|A.Street2Suffix.Code",
                "addr14|Street #2 Post|A.Street2PostDirection.Code",
                "addr15|Street #3 Pre|A.Street3PreDirection.Code",
                "addr16|Street #3 Name|A.Street3Name",
                "addr17|Street #3 Suffix|A.Street3Suffix.Code",
                "addr18|Street #3 Post|A.Street3PostDirection.Code");
        }

        /// <summary>
        /// The relationship grid's address columns, from AddressKey to Current, are the columns of
        /// the full block-intersection layout, in the same order.
        /// </summary>
        [Theory]
        [InlineData("AUAddress")]
        [InlineData("CAAddress")]
        [InlineData("GBAddress")]
        [InlineData("JPAddress")]
        [InlineData("NZAddress")]
        [InlineData("USAddress")]
        [InlineData("ZAAddress")]
        public void FullAppletBlockIntersectionHasTheRelationshipAddressColumns(string addressType)
        {
            IAddressLocaleWorkhorse workhorse = AddressLocaleWorkhorse.GetLocaleWorkhorse(addressType);
            Grid grid = new Grid();

            // Null zoom arguments are enough, since only column IDs are compared.
            workhorse.InsertFullAppletBlockIntersectionGridColumns(grid, 0, "M", "A", null, null);

            string[] ids = workhorse.GetAddressRelationshipColumnIDs();
            // The relationship IDs are expected to hold two columns before the address columns and
            // four after them. With 20 IDs, for example, entries 2 to 15 (14 IDs) must equal the
            // grid's IDs in order.
            Assert.Equal(ids.Skip(2).Take(ids.Length - 6), grid.Columns.Select(c => c.ID));
        }

        /// <summary>
        /// Every one-line address column is headed "Address": from the resources where the layout
        /// loads its header, written directly by the US and ZA full applet layouts.
        /// </summary>
        [Theory]
        [InlineData("AUAddress")]
        [InlineData("CAAddress")]
        [InlineData("GBAddress")]
        [InlineData("JPAddress")]
        [InlineData("NZAddress")]
        [InlineData("USAddress")]
        [InlineData("ZAAddress")]
        public void OneLineAddressColumnsAreHeadedAddress(string addressType)
        {
            IAddressLocaleWorkhorse workhorse = AddressLocaleWorkhorse.GetLocaleWorkhorse(addressType);
            // Each method group becomes a Layout bound to this workhorse instance.
            Layout[] layouts =
            {
                workhorse.InsertCompactAppletCompactBlockIntersectionGridColumns,
                workhorse.InsertCompactAppletCompactGridColumns,
                workhorse.InsertFullAppletCompactBlockIntersectionGridColumns,
                workhorse.InsertFullAppletCompactGridColumns
            };
            foreach (Layout layout in layouts)
            {
                // A new grid for each layout keeps every layout's columns apart.
                Grid grid = new Grid();
                layout(grid, 0, "M", "A", null, null);
                // Single also fails if a layout adds no PrimaryStreet column or more than one.
                Assert.Equal("Address", grid.Columns.Single(c => c.ID == "PrimaryStreet").DisplayName);
            }
        }

        /// <summary>
        /// Exactly one column of each layout takes the zoom, and only when strZoomCol is exactly
        /// "AddressKey"; a null strZoom leaves Zoom as it was.
        /// </summary>
        [Fact]
        public void ZoomIsSetOnlyForTheAddressKeyZoomColumn()
        {
            IAddressLocaleWorkhorse workhorse = AddressLocaleWorkhorse.GetLocaleWorkhorse("JPAddress");

            Grid grid = new Grid();
            workhorse.InsertFullAppletBlockIntersectionGridColumns(grid, 0, "M", "A", "Zoom.aspx", "AddressKey");
            // Single requires exactly one column with a ZoomColumn. For the JP full block layout
            // that is expected to be addr5, not the AddressKey column.
            GridColumn zoomed = grid.Columns.Single(c => c.ZoomColumn != null);
            Assert.Equal("addr5", zoomed.ID);
            Assert.Equal("AddressKey", zoomed.ZoomColumn);
            Assert.Equal("Zoom.aspx", zoomed.Zoom);

            grid = new Grid();
            // A null strZoom still marks the zoom column, but its Zoom keeps the null a new
            // GridColumn starts with.
            workhorse.InsertFullAppletBlockIntersectionGridColumns(grid, 0, "M", "A", null, "AddressKey");
            zoomed = grid.Columns.Single(c => c.ZoomColumn != null);
            Assert.Null(zoomed.Zoom);

            // Matching is expected to be exact and case-sensitive. "addresskey", another column
            // name and null all leave every column without ZoomColumn or Zoom, even when a page is
            // given.
            foreach (string other in new[] { "addresskey", "Version", null })
            {
                grid = new Grid();
                workhorse.InsertFullAppletBlockIntersectionGridColumns(grid, 0, "M", "A", "Zoom.aspx", other);
                Assert.All(grid.Columns, c => Assert.Null(c.ZoomColumn));
                Assert.All(grid.Columns, c => Assert.Null(c.Zoom));
            }
        }
    }
}
