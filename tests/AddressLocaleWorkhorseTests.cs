/*
 * Tests how a locale workhorse is chosen from an address type name, which pages it names, and how
 * resource loading handles a missing key. ZAAddress maps to ZALocaleWorkhorse yet expects the US
 * popup and update pages. Each other type expects pages named by its own locale code.
 */
using System;
using Welririx.Core.Localization;
using Xunit;

namespace Welririx.Core.Localization.Tests
{
    public class AddressLocaleWorkhorseTests
    {
        [Theory]
        [InlineData("AUAddress", typeof(AULocaleWorkhorse), "AddrAUPopupOnly.ascx", "UpdateRelationshipAU.aspx")]
        [InlineData("CAAddress", typeof(CALocaleWorkhorse), "AddrCAPopupOnly.ascx", "UpdateRelationshipCA.aspx")]
        [InlineData("GBAddress", typeof(GBLocaleWorkhorse), "AddrGBPopupOnly.ascx", "UpdateRelationshipGB.aspx")]
        [InlineData("JPAddress", typeof(JPLocaleWorkhorse), "AddrJPPopupOnly.ascx", "UpdateRelationshipJP.aspx")]
        [InlineData("NZAddress", typeof(NZLocaleWorkhorse), "AddrNZPopupOnly.ascx", "UpdateRelationshipNZ.aspx")]
        [InlineData("USAddress", typeof(USLocaleWorkhorse), "AddrUSPopupOnly.ascx", "UpdateRelationshipUS.aspx")]
        [InlineData("ZAAddress", typeof(ZALocaleWorkhorse), "AddrUSPopupOnly.ascx", "UpdateRelationshipUS.aspx")]
        public void PicksTheLocaleWorkhorseAndItsPages(string addressType, Type workhorseType, string popupPage, string updatePage)
        {
            IAddressLocaleWorkhorse workhorse = AddressLocaleWorkhorse.GetLocaleWorkhorse(addressType);

            Assert.IsType(workhorseType, workhorse);
            Assert.Equal(popupPage, workhorse.GetAddressPopupOnlyPageName());
            Assert.Equal(updatePage, workhorse.GetUpdateRelationshipPageName());
        }

        [Theory]
        [InlineData("usaddress")]
        [InlineData("USAddressPart")]
        [InlineData("")]
        [InlineData(null)]
        public void GivesNoWorkhorseForAnyOtherName(string addressType)
        {
            // Matching is expected to be exact. A lower-case name, a longer name, an empty string
            // and null all give null rather than throwing.
            Assert.Null(AddressLocaleWorkhorse.GetLocaleWorkhorse(addressType));
        }

        [Fact]
        public void ResourceLoadLeavesTheValueWhenTheKeyIsMissing()
        {
            string value = "default";
            // The resources named Welririx.Property must exist in the assembly, or GetString
            // throws MissingManifestResourceException instead of returning null. The key must be
            // absent, so value keeps "default".
            ServerApplication.Strings.LoadStringFromResourceFile(ref value, "NoSuchKey", "Welririx.Property");
            Assert.Equal("default", value);
        }
    }
}
