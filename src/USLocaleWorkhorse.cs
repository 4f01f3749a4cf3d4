/*
 * Builds address grid columns and relationship rows for US-style addresses, as one implementation
 * of IAddressLocaleWorkhorse. Eight Insert methods each add a fixed set of GridColumn objects to
 * the caller's Grid. Each column is bound to a property path under the business-object prefix
 * strBusObj and tagged with strMoniker. The methods share no state, and every call creates new
 * column objects. The relationship members work as a set: GetAddressRelationshipColumnIDs gives 29
 * column IDs, and the two ColumnData methods return 29 values in that same order, one row for each
 * side of an IAddressRelationship. The remaining members return fixed page names or copy display
 * fields from one address to another.
 */
using Welririx.Core.Business;
using Welririx.Property;
using Welririx.UI.Web.Controls;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Welririx.Core.Localization
{
  /// <summary>
  /// The class declares no fields, so one instance can serve any number of grids, and every member
  /// works only from its arguments. The interface members are implemented explicitly, so they can
  /// be called only through an IAddressLocaleWorkhorse reference. The Insert methods are public on
  /// the class itself.
  /// </summary>
  public class USLocaleWorkhorse : IAddressLocaleWorkhorse
  {
    /// <summary>
    /// Every Insert method places its columns one after another, starting at index, in the order
    /// written. Index is passed by value, so the caller's counter does not move forward. A caller
    /// that inserts more columns afterwards must add the number inserted here itself. This layout
    /// inserts 21 columns.
    /// </summary>
    public void InsertCompactAppletBlockIntersectionGridColumns(Grid grid, int index, string strMoniker, string strBusObj, string strZoom, string strZoomCol)
    {
      GridColumn c = new GridColumn();
      // Hidden columns use their ID as their caption. The IDs, not the captions, are the values
      // that GetAddressRelationshipColumnIDs lists.
      c.ID = "AddressKey";
      c.DisplayName = "AddressKey";
      c.Bind = strBusObj + ".AddressKey";
      c.Moniker = strMoniker;
      c.DataType = DataType.Integer;
      c.HideAlways = true;
      grid.Columns.InsertAt(index++, c);

      // Each column gets a fresh GridColumn. If c were reused without new, the same object would
      // be inserted again, and later property sets would also change the columns already added.
      c = new GridColumn();
      c.ID = "StNoSortAs";
      c.DisplayName = "StNoSortAs";
      c.Bind = strBusObj + ".StreetNumberSortAs";
      c.Moniker = strMoniker;
      c.DataType = DataType.Integer;
      c.HideAlways = true;
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr1";
      c.DisplayName = "Type";
      c.Bind = strBusObj + ".Type";
      c.Moniker = strMoniker;
      // A Unit built from a bare number such as "45" is a pixel width.
      c.Width = new Unit("45");
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "AddressStatus";
      c.DisplayName = "Status";
      // Lookup-valued properties are bound through their Code property rather than the lookup
      // object itself. The same pattern is used for the directions and suffixes.
      c.Bind = strBusObj + ".AddressStatus.Code";
      c.Moniker = strMoniker;
      c.Width = new Unit("55");
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr2";
      c.DisplayName = "Number";
      c.Bind = strBusObj + ".StreetNumber";
      c.Moniker = strMoniker;
      c.Width = new Unit("50");
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr3";
      c.DisplayName = "Pre Direction";
      c.Bind = strBusObj + ".PreDirection.Code";
      c.Moniker = strMoniker;
      c.Width = new Unit("55");
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "PrimaryStreet";
      c.DisplayName = "Street Name";
      c.Bind = strBusObj + ".StreetName";
      c.Moniker = strMoniker;
      c.Width = new Unit("200");
      // SortAs lists sort keys in priority order: street name, pre and post direction, suffix,
      // city and state, then STNOSORTAS, with STNO last.
      c.SortAs = "STNAME,PREDIR,POSTDIR,SUFFIX,CITY,STATE,STNOSORTAS,STNO";

      // Zoom is attached only when strZoomCol is exactly "AddressKey". String.Equals is ordinal
      // and case-sensitive, so "addresskey" or null leaves the column without zoom. ZoomColumn is
      // set even when strZoom is null; in that case Zoom is left untouched.
      if ((strZoomCol != null) && (strZoomCol.Equals("AddressKey")))
      {
        c.ZoomColumn = strZoomCol;
        if (strZoom != null)
          c.Zoom = strZoom;
      }

      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr5";
      c.DisplayName = "Suffix";
      c.Bind = strBusObj + ".Suffix.Code";
      c.Moniker = strMoniker;
      c.Width = new Unit("60");
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr6";
      c.DisplayName = "Post Direction";
      c.Bind = strBusObj + ".PostDirection.Code";
      c.Moniker = strMoniker;
      c.Width = new Unit("55");
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr7";
      c.DisplayName = "Subdesignation";
      c.Bind = strBusObj + ".StreetSubDesignation";
      c.Moniker = strMoniker;
      c.Width = new Unit("100");
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr8";
      c.DisplayName = "City";
      c.Bind = strBusObj + ".City";
      c.Moniker = strMoniker;
      c.Width = new Unit("100");
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr9";
      c.DisplayName = "State";
      c.Bind = strBusObj + ".State";
      c.Moniker = strMoniker;
      c.Width = new Unit("45");
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr10";
      c.DisplayName = "ZIP";
      c.Bind = strBusObj + ".ZIP";
      c.Moniker = strMoniker;
      c.Width = new Unit("60");
      grid.Columns.InsertAt(index++, c);

      // The second and third streets each take four separate columns: pre direction, name, suffix
      // and post direction. Only the name column gets a SortAs list, and that list uses the ST2 or
      // ST3 tokens in place of the primary ones.
      c = new GridColumn();
      c.ID = "addr11";
      c.DisplayName = "Street #2 Pre";
      c.Bind = strBusObj + ".Street2PreDirection.Code";
      c.Moniker = strMoniker;
      c.Width = new Unit("55");
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr12";
      c.DisplayName = "Street #2 Name";
      c.Bind = strBusObj + ".Street2Name";
      c.Moniker = strMoniker;
      c.Width = new Unit("150");
      c.SortAs = "ST2NAME, ST2PREDIR, ST2POSTDIR, ST2SUFFIX";
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr13";
      c.DisplayName = "Street #2 Suffix";
      c.Bind = strBusObj + ".Street2Suffix.Code";
      c.Moniker = strMoniker;
      c.Width = new Unit("60");
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr14";
      c.DisplayName = "Street #2 Post";
      c.Bind = strBusObj + ".Street2PostDirection.Code";
      c.Moniker = strMoniker;
      c.Width = new Unit("55");
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr15";
      c.DisplayName = "Street #3 Pre";
      c.Bind = strBusObj + ".Street3PreDirection.Code";
      c.Moniker = strMoniker;
      c.Width = new Unit("55");
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr16";
      c.DisplayName = "Street #3 Name";
      c.Bind = strBusObj + ".Street3Name";
      c.Moniker = strMoniker;
      c.Width = new Unit("150");
      c.SortAs = "ST3NAME, ST3PREDIR, ST3POSTDIR, ST3SUFFIX";
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr17";
      c.DisplayName = "Street #3 Suffix";
      c.Bind = strBusObj + ".Street3Suffix.Code";
      c.Moniker = strMoniker;
      c.Width = new Unit("60");
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr18";
      c.DisplayName = "Street #3 Post";
      c.Bind = strBusObj + ".Street3PostDirection.Code";
      c.Moniker = strMoniker;
      c.Width = new Unit("55");
      grid.Columns.InsertAt(index++, c);
    }

    /// <summary>
    /// Condenses the block-intersection layout into 6 columns: the two hidden columns, Type, and
    /// one combined column each for the primary, second and third streets. Status and the per-field
    /// columns are dropped, so IDs such as addr2 or addr12 do not exist in a grid built this way.
    /// </summary>
    public void InsertCompactAppletCompactBlockIntersectionGridColumns(Grid grid, int index, string strMoniker, string strBusObj, string strZoom, string strZoomCol)
    {
      GridColumn c = new GridColumn();
      c.ID = "AddressKey";
      c.DisplayName = "AddressKey";
      c.Bind = strBusObj + ".AddressKey";
      c.Moniker = strMoniker;
      c.DataType = DataType.Integer;
      c.HideAlways = true;
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "StNoSortAs";
      c.DisplayName = "StNoSortAs";
      c.Bind = strBusObj + ".StreetNumberSortAs";
      c.Moniker = strMoniker;
      c.DataType = DataType.Integer;
      c.HideAlways = true;
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr1";
      c.DisplayName = "Type";
      c.Bind = strBusObj + ".Type";
      c.Moniker = strMoniker;
      c.Width = new Unit("45");
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "PrimaryStreet";

      // displayText starts at NullDefault.StringDefault and is passed by ref so the resource call
      // can overwrite it. The caption is whatever the variable holds after the call returns.
      string displayText = NullDefault.StringDefault;
      ServerApplication.Strings.LoadStringFromResourceFile(ref displayText, "AddrAUFullApplet_AUGridAddressFieldDisplayText", "Welririx.Property");
      c.DisplayName = displayText;
      // Bind here is a template, not a single path. Each bracketed segment names one property
      // under strBusObj, and nine segments together cover the street address, city, state and ZIP.
      // With strBusObj "Addr", the template begins "[Addr.StreetNumber] [Addr.PreDirection.Code]
      // [Addr.StreetName]".
      c.Bind = "[" + strBusObj + ".StreetNumber] [" + strBusObj + ".PreDirection.Code] [" + strBusObj + ".StreetName] [" + strBusObj + ".Suffix.Code] [" + strBusObj + ".PostDirection.Code][" + strBusObj + ".StreetSubDesignation] [" + strBusObj + ".City] [" + strBusObj + ".State] [" + strBusObj + ".ZIP]";
      c.Moniker = strMoniker;
      c.Width = new Unit("200");
      // The template leads with the street number, but the sort list leads with STNAME. The order
      // of fields on screen and the order of sort keys therefore differ.
      c.SortAs = "STNAME,PREDIR,POSTDIR,SUFFIX,CITY,STATE,STNOSORTAS,STNO";

      if ((strZoomCol != null) && (strZoomCol.Equals("AddressKey")))
      {
        c.ZoomColumn = strZoomCol;

        if (strZoom != null)
          c.Zoom = strZoom;
      }

      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr11";
      c.DisplayName = "Street #2";

      // Reuses ID addr11 for one combined column over all four second-street fields. Code that
      // looks up addr11 by ID gets this combined column in this layout, but the Street #2 Pre
      // column in the 21-column and 23-column layouts.
      c.Bind = "[" + strBusObj + ".Street2PreDirection.Code] [" + strBusObj + ".Street2Name] [" + strBusObj + ".Street2Suffix.Code] [" + strBusObj + ".Street2PostDirection.Code] ";
      c.Moniker = strMoniker;
      c.Width = new Unit("130");
      c.SortAs = "ST2NAME, ST2PREDIR, ST2POSTDIR, ST2SUFFIX";
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr15";
      c.DisplayName = "Street #3";

      // Same pattern for the third street under ID addr15. The 21-column layout gives addr15 to
      // the Street #3 Pre column alone.
      c.Bind = "[" + strBusObj + ".Street3PreDirection.Code] [" + strBusObj + ".Street3Name] [" + strBusObj + ".Street3Suffix.Code] [" + strBusObj + ".Street3PostDirection.Code] ";
      c.Moniker = strMoniker;
      c.Width = new Unit("130");
      c.SortAs = "ST3NAME, ST3PREDIR, ST3POSTDIR, ST3SUFFIX";
      grid.Columns.InsertAt(index++, c);
    }

    /// <summary>
    /// Builds the smallest layout, 3 columns: the two hidden columns and one combined address
    /// column. For index 0, they land at positions 0, 1 and 2.
    /// </summary>
    public void InsertCompactAppletCompactGridColumns(Grid grid, int index, string strMoniker, string strBusObj, string strZoom, string strZoomCol)
    {
      GridColumn c = new GridColumn();
      c.ID = "AddressKey";
      c.DisplayName = "AddressKey";
      c.Bind = strBusObj + ".AddressKey";
      c.Moniker = strMoniker;
      c.HideAlways = true;
      c.DataType = DataType.Integer;
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "StNoSortAs";
      c.DisplayName = "StNoSortAs";
      c.Bind = strBusObj + ".StreetNumberSortAs";
      c.Moniker = strMoniker;
      c.DataType = DataType.Integer;
      c.HideAlways = true;
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "PrimaryStreet";

      string displayText = NullDefault.StringDefault;
      ServerApplication.Strings.LoadStringFromResourceFile(ref displayText, "AddrAUFullApplet_AUGridAddressFieldDisplayText", "Welririx.Property");
      c.DisplayName = displayText;
      // Unlike the compact block-intersection templates, this one starts with FullStreetNumber
      // instead of StreetNumber. The sort list ends in FULLSTNO rather than STNO, matching that
      // change.
      c.Bind = "[" + strBusObj + ".FullStreetNumber] [" + strBusObj + ".PreDirection.Code] [" + strBusObj + ".StreetName] [" + strBusObj + ".Suffix.Code] [" + strBusObj + ".PostDirection.Code][" + strBusObj + ".StreetSubDesignation] [" + strBusObj + ".City] [" + strBusObj + ".State] [" + strBusObj + ".ZIP]";
      c.Moniker = strMoniker;
      c.Width = new Unit("200");
      c.SortAs = "STNAME,PREDIR,POSTDIR,SUFFIX,CITY,STATE,STNOSORTAS,FULLSTNO";

      if ((strZoomCol != null) && (strZoomCol.Equals("AddressKey")))
      {
        c.ZoomColumn = strZoomCol;

        if (strZoom != null)
          c.Zoom = strZoom;
      }

      grid.Columns.InsertAt(index++, c);
    }

    /// <summary>
    /// Builds 13 columns: the first thirteen of the 21-column block-intersection layout, without
    /// any second- or third-street columns. Among those thirteen, the only difference is the Suffix
    /// width, 70 here against 60 there.
    /// </summary>
    public void InsertCompactAppletDefaultGridColumns(Grid grid, int index, string strMoniker, string strBusObj, string strZoom, string strZoomCol)
    {
      GridColumn c = new GridColumn();
      c.ID = "AddressKey";
      c.DisplayName = "AddressKey";
      c.Bind = strBusObj + ".AddressKey";
      c.Moniker = strMoniker;
      c.HideAlways = true;
      c.DataType = DataType.Integer;
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "StNoSortAs";
      c.DisplayName = "StNoSortAs";
      c.Bind = strBusObj + ".StreetNumberSortAs";
      c.Moniker = strMoniker;
      c.DataType = DataType.Integer;
      c.HideAlways = true;
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr1";
      c.DisplayName = "Type";
      c.Bind = strBusObj + ".Type";
      c.Moniker = strMoniker;
      c.Width = new Unit("45");
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "AddressStatus";
      c.DisplayName = "Status";
      c.Bind = strBusObj + ".AddressStatus.Code";
      c.Moniker = strMoniker;
      c.Width = new Unit("55");
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr2";
      c.DisplayName = "Number";
      c.Bind = strBusObj + ".StreetNumber";
      c.Moniker = strMoniker;
      c.Width = new Unit("50");
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr3";
      c.DisplayName = "Pre Direction";
      c.Bind = strBusObj + ".PreDirection.Code";
      c.Moniker = strMoniker;
      c.Width = new Unit("55");
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "PrimaryStreet";
      c.DisplayName = "Street Name";
      c.Bind = strBusObj + ".StreetName";
      c.Moniker = strMoniker;
      c.Width = new Unit("200");
      c.SortAs = "STNAME,PREDIR,POSTDIR,SUFFIX,CITY,STATE,STNOSORTAS,STNO";

      if ((strZoomCol != null) && (strZoomCol.Equals("AddressKey")))
      {
        c.ZoomColumn = strZoomCol;
        if (strZoom != null)
          c.Zoom = strZoom;
      }
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr5";
      c.DisplayName = "Suffix";
      c.Bind = strBusObj + ".Suffix.Code";
      c.Moniker = strMoniker;
      c.Width = new Unit("70");
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr6";
      c.DisplayName = "Post Direction";
      c.Bind = strBusObj + ".PostDirection.Code";
      c.Moniker = strMoniker;
      c.Width = new Unit("55");
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr7";
      c.DisplayName = "Subdesignation";
      c.Bind = strBusObj + ".StreetSubDesignation";
      c.Moniker = strMoniker;
      c.Width = new Unit("100");
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr8";
      c.DisplayName = "City";
      c.Bind = strBusObj + ".City";
      c.Moniker = strMoniker;
      c.Width = new Unit("100");
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr9";
      c.DisplayName = "State";
      c.Bind = strBusObj + ".State";
      c.Moniker = strMoniker;
      c.Width = new Unit("45");
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr10";
      c.DisplayName = "ZIP";
      c.Bind = strBusObj + ".ZIP";
      c.Moniker = strMoniker;
      c.Width = new Unit("60");
      // Worked example: for index 0, ZIP is the thirteenth insert and lands at position 12. The
      // eleven visible widths sum to 45+55+50+55+200+70+55+100+100+45+60 = 835 pixels.
      grid.Columns.InsertAt(index++, c);
    }

    /// <summary>
    /// Inserts the same 21 columns as InsertCompactAppletBlockIntersectionGridColumns, with
    /// identical IDs, bindings and widths, then adds Version and Current, for 23 in all. These 23
    /// IDs, in this order, form the middle of GetAddressRelationshipColumnIDs. A change here must
    /// therefore stay in step with that list and with both ColumnData methods.
    /// </summary>
    public void InsertFullAppletBlockIntersectionGridColumns(Grid grid, int index, string strMoniker, string strBusObj, string strZoom, string strZoomCol)
    {
      GridColumn c = new GridColumn();
      c.ID = "AddressKey";
      c.DisplayName = "AddressKey";
      c.Bind = strBusObj + ".AddressKey";
      c.Moniker = strMoniker;
      c.DataType = DataType.Integer;
      c.HideAlways = true;
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "StNoSortAs";
      c.DisplayName = "StNoSortAs";
      c.Bind = strBusObj + ".StreetNumberSortAs";
      c.Moniker = strMoniker;
      c.DataType = DataType.Integer;
      c.HideAlways = true;
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr1";
      c.DisplayName = "Type";
      c.Bind = strBusObj + ".Type";
      c.Moniker = strMoniker;
      c.Width = new Unit("45");
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "AddressStatus";
      c.DisplayName = "Status";
      c.Bind = strBusObj + ".AddressStatus.Code";
      c.Moniker = strMoniker;
      c.Width = new Unit("55");
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr2";
      c.DisplayName = "Number";
      c.Bind = strBusObj + ".StreetNumber";
      c.Moniker = strMoniker;
      c.Width = new Unit("50");
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr3";
      c.DisplayName = "Pre Direction";
      c.Bind = strBusObj + ".PreDirection.Code";
      c.Moniker = strMoniker;
      c.Width = new Unit("55");
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "PrimaryStreet";
      c.DisplayName = "Street Name";
      c.Bind = strBusObj + ".StreetName";
      c.Moniker = strMoniker;
      c.Width = new Unit("200");
      c.SortAs = "STNAME,PREDIR,POSTDIR,SUFFIX,CITY,STATE,STNOSORTAS,STNO";

      if ((strZoomCol != null) && (strZoomCol.Equals("AddressKey")))
      {
        c.ZoomColumn = strZoomCol;
        if (strZoom != null)
          c.Zoom = strZoom;
      }
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr5";
      c.DisplayName = "Suffix";
      c.Bind = strBusObj + ".Suffix.Code";
      c.Moniker = strMoniker;
      c.Width = new Unit("60");
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr6";
      c.DisplayName = "Post Direction";
      c.Bind = strBusObj + ".PostDirection.Code";
      c.Moniker = strMoniker;
      c.Width = new Unit("55");
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr7";
      c.DisplayName = "Subdesignation";
      c.Bind = strBusObj + ".StreetSubDesignation";
      c.Moniker = strMoniker;
      c.Width = new Unit("100");
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr8";
      c.DisplayName = "City";
      c.Bind = strBusObj + ".City";
      c.Moniker = strMoniker;
      c.Width = new Unit("100");
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr9";
      c.DisplayName = "State";
      c.Bind = strBusObj + ".State";
      c.Moniker = strMoniker;
      c.Width = new Unit("45");
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr10";
      c.DisplayName = "ZIP";
      c.Bind = strBusObj + ".ZIP";
      c.Moniker = strMoniker;
      c.Width = new Unit("60");
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr11";
      c.DisplayName = "Street #2 Pre";
      c.Bind = strBusObj + ".Street2PreDirection.Code";
      c.Moniker = strMoniker;
      c.Width = new Unit("55");
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr12";
      c.DisplayName = "Street #2 Name";
      c.Bind = strBusObj + ".Street2Name";
      c.Moniker = strMoniker;
      c.Width = new Unit("150");
      c.SortAs = "ST2NAME, ST2PREDIR, ST2POSTDIR, ST2SUFFIX";
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr13";
      c.DisplayName = "Street #2 Suffix";
      c.Bind = strBusObj + ".Street2Suffix.Code";
      c.Moniker = strMoniker;
      c.Width = new Unit("60");
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr14";
      c.DisplayName = "Street #2 Post";
      c.Bind = strBusObj + ".Street2PostDirection.Code";
      c.Moniker = strMoniker;
      c.Width = new Unit("55");
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr15";
      c.DisplayName = "Street #3 Pre";
      c.Bind = strBusObj + ".Street3PreDirection.Code";
      c.Moniker = strMoniker;
      c.Width = new Unit("55");
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr16";
      c.DisplayName = "Street #3 Name";
      c.Bind = strBusObj + ".Street3Name";
      c.Moniker = strMoniker;
      c.Width = new Unit("150");
      c.SortAs = "ST3NAME, ST3PREDIR, ST3POSTDIR, ST3SUFFIX";
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr17";
      c.DisplayName = "Street #3 Suffix";
      c.Bind = strBusObj + ".Street3Suffix.Code";
      c.Moniker = strMoniker;
      c.Width = new Unit("60");
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr18";
      c.DisplayName = "Street #3 Post";
      c.Bind = strBusObj + ".Street3PostDirection.Code";
      c.Moniker = strMoniker;
      c.Width = new Unit("55");
      grid.Columns.InsertAt(index++, c);

      // Version and Current appear in no other layout. The relationship ID list includes them, so
      // its address columns match this layout and no other.
      c = new GridColumn();
      c.ID = "Version";
      c.DisplayName = "Version";
      c.Bind = strBusObj + ".Version";
      c.Moniker = strMoniker;
      c.Width = new Unit("55");
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "Current";
      c.DisplayName = "Current";
      c.Bind = strBusObj + ".IsCurrent";
      c.Moniker = strMoniker;
      // IsCurrent is the only column in this file given DataType.Switch.
      c.DataType = DataType.Switch;
      c.Width = new Unit("55");
      grid.Columns.InsertAt(index++, c);
    }

    /// <summary>
    /// Same 6-column shape as the compact block-intersection layout, with two differences: the
    /// primary column has the fixed caption "Address" instead of a resource string, and the Type
    /// column carries a SortAs list.
    /// </summary>
    public void InsertFullAppletCompactBlockIntersectionGridColumns(Grid grid, int index, string strMoniker, string strBusObj, string strZoom, string strZoomCol)
    {
      GridColumn c = new GridColumn();
      c.ID = "AddressKey";
      c.DisplayName = "AddressKey";
      c.Bind = strBusObj + ".AddressKey";
      c.Moniker = strMoniker;
      c.DataType = DataType.Integer;
      c.HideAlways = true;
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "StNoSortAs";
      c.DisplayName = "StNoSortAs";
      c.Bind = strBusObj + ".StreetNumberSortAs";
      c.Moniker = strMoniker;
      c.DataType = DataType.Integer;
      c.HideAlways = true;
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr1";
      c.DisplayName = "Type";
      c.Bind = strBusObj + ".Type";
      c.Moniker = strMoniker;
      // Type carries the primary street's sort list here. Sorting on Type therefore orders rows by
      // street name, directions, suffix, city, state and street number rather than by the type
      // value.
      c.SortAs = "STNAME,PREDIR,POSTDIR,SUFFIX,CITY,STATE,STNOSORTAS,STNO";
      c.Width = new Unit("45");
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "PrimaryStreet";
      c.DisplayName = "Address";
      c.Bind = "[" + strBusObj + ".StreetNumber] [" + strBusObj + ".PreDirection.Code] [" + strBusObj + ".StreetName] [" + strBusObj + ".Suffix.Code] [" + strBusObj + ".PostDirection.Code][" + strBusObj + ".StreetSubDesignation] [" + strBusObj + ".City] [" + strBusObj + ".State] [" + strBusObj + ".ZIP]";
      c.Moniker = strMoniker;
      c.Width = new Unit("200");
      c.SortAs = "STNAME,PREDIR,POSTDIR,SUFFIX,CITY,STATE,STNOSORTAS,STNO";

      if ((strZoomCol != null) && (strZoomCol.Equals("AddressKey")))
      {
        c.ZoomColumn = strZoomCol;
        if (strZoom != null)
          c.Zoom = strZoom;
      }
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr11";
      c.DisplayName = "Street #2";
      c.Bind = "[" + strBusObj + ".Street2PreDirection.Code] [" + strBusObj + ".Street2Name] [" + strBusObj + ".Street2Suffix.Code] [" + strBusObj + ".Street2PostDirection.Code] ";
      c.Moniker = strMoniker;
      c.Width = new Unit("130");
      c.SortAs = "ST2NAME, ST2PREDIR, ST2POSTDIR, ST2SUFFIX";
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr15";
      c.DisplayName = "Street #3";
      c.Bind = "[" + strBusObj + ".Street3PreDirection.Code] [" + strBusObj + ".Street3Name] [" + strBusObj + ".Street3Suffix.Code] [" + strBusObj + ".Street3PostDirection.Code] ";
      c.Moniker = strMoniker;
      c.Width = new Unit("130");
      c.SortAs = "ST3NAME, ST3PREDIR, ST3POSTDIR, ST3SUFFIX";

      grid.Columns.InsertAt(index++, c);
    }

    /// <summary>
    /// A 3-column layout like InsertCompactAppletCompactGridColumns, but with the fixed caption
    /// "Address".
    /// </summary>
    public void InsertFullAppletCompactGridColumns(Grid grid, int index, string strMoniker, string strBusObj, string strZoom, string strZoomCol)
    {
      GridColumn c = new GridColumn();
      c.ID = "AddressKey";
      c.DisplayName = "AddressKey";
      c.Bind = strBusObj + ".AddressKey";
      c.Moniker = strMoniker;
      c.HideAlways = true;
      c.DataType = DataType.Integer;
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "StNoSortAs";
      c.DisplayName = "StNoSortAs";
      c.Bind = strBusObj + ".StreetNumberSortAs";
      c.Moniker = strMoniker;
      c.DataType = DataType.Integer;
      c.HideAlways = true;
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "PrimaryStreet";
      c.DisplayName = "Address";
      // This template has a space between the post-direction and subdesignation segments. The
      // other combined templates in this file place those two segments with no space between them.
      c.Bind = "[" + strBusObj + ".FullStreetNumber] [" + strBusObj + ".PreDirection.Code] [" + strBusObj + ".StreetName] [" + strBusObj + ".Suffix.Code] [" + strBusObj + ".PostDirection.Code] [" + strBusObj + ".StreetSubDesignation] [" + strBusObj + ".City] [" + strBusObj + ".State] [" + strBusObj + ".ZIP]";
      c.Moniker = strMoniker;
      c.Width = new Unit("200");
      c.SortAs = "STNAME,PREDIR,POSTDIR,SUFFIX,CITY,STATE,STNOSORTAS,FULLSTNO";

      if ((strZoomCol != null) && (strZoomCol.Equals("AddressKey")))
      {
        c.ZoomColumn = strZoomCol;
        if (strZoom != null)
          c.Zoom = strZoom;
      }
      grid.Columns.InsertAt(index++, c);
    }

    /// <summary>
    /// Builds 14 columns: the 13 default columns, with Number bound to FullStreetNumber at width 80
    /// and the street sort list ending in FULLSTNO, plus an Allow Duplicate Services column. It is
    /// the only layout that sets InternalColumnID, on AddressKey and on that last column.
    /// </summary>
    public void InsertFullAppletDefaultGridColumns(Grid grid, int index, string strMoniker, string strBusObj, string strZoom, string strZoomCol)
    {
      GridColumn c = new GridColumn();
      c.ID = "AddressKey";
      c.DisplayName = "AddressKey";
      c.Bind = strBusObj + ".AddressKey";
      c.Moniker = strMoniker;
      c.HideAlways = true;
      c.InternalColumnID = "AddressKey";
      c.DataType = DataType.Integer;
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "StNoSortAs";
      c.DisplayName = "StNoSortAs";
      c.Bind = strBusObj + ".StreetNumberSortAs";
      c.Moniker = strMoniker;
      c.DataType = DataType.Integer;
      c.HideAlways = true;
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr1";
      c.DisplayName = "Type";
      c.Bind = strBusObj + ".Type";
      c.Moniker = strMoniker;
      c.Width = new Unit("45");
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "AddressStatus";
      c.DisplayName = "Status";
      c.Bind = strBusObj + ".AddressStatus.Code";
      c.Moniker = strMoniker;
      c.Width = new Unit("55");
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr2";
      c.DisplayName = "Number";
      c.Bind = strBusObj + ".FullStreetNumber";
      c.Moniker = strMoniker;
      c.Width = new Unit("80");
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr3";
      c.DisplayName = "Pre Direction";
      c.Bind = strBusObj + ".PreDirection.Code";
      c.Moniker = strMoniker;
      c.Width = new Unit("55");
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "PrimaryStreet";
      c.DisplayName = "Street Name";
      c.Bind = strBusObj + ".StreetName";
      c.Moniker = strMoniker;
      c.Width = new Unit("200");
      c.SortAs = "STNAME,PREDIR,POSTDIR,SUFFIX,CITY,STATE,STNOSORTAS,FULLSTNO";
      if ((strZoomCol != null) && (strZoomCol.Equals("AddressKey")))
      {
        c.ZoomColumn = strZoomCol;
        if (strZoom != null)
          c.Zoom = strZoom;
      }
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr5";
      c.DisplayName = "Suffix";
      c.Bind = strBusObj + ".Suffix.Code";
      c.Moniker = strMoniker;
      c.Width = new Unit("70");
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr6";
      c.DisplayName = "Post Direction";
      c.Bind = strBusObj + ".PostDirection.Code";
      c.Moniker = strMoniker;
      c.Width = new Unit("55");
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr7";
      c.DisplayName = "Subdesignation";
      c.Bind = strBusObj + ".StreetSubDesignation";
      c.Moniker = strMoniker;
      c.Width = new Unit("100");
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr8";
      c.DisplayName = "City";
      c.Bind = strBusObj + ".City";
      c.Moniker = strMoniker;
      c.Width = new Unit("100");
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr9";
      c.DisplayName = "State";
      c.Bind = strBusObj + ".State";
      c.Moniker = strMoniker;
      c.Width = new Unit("45");
      grid.Columns.InsertAt(index++, c);

      c = new GridColumn();
      c.ID = "addr10";
      c.DisplayName = "ZIP";
      c.Bind = strBusObj + ".ZIP";
      c.Moniker = strMoniker;
      c.Width = new Unit("60");
      grid.Columns.InsertAt(index++, c);

      // ID addr11 names Allow Duplicate Services here. The block-intersection layouts and the
      // relationship ID list use addr11 for the second street's pre direction, so a lookup of
      // addr11 by ID must know which layout built the grid.
      c = new GridColumn();
      c.ID = "addr11";
      c.DisplayName = "Allow Duplicate Services";
      c.Bind = strBusObj + ".AllowDuplicateServices";
      c.Moniker = strMoniker;
      c.Width = new Unit("160");
      c.InternalColumnID = "AllowDuplicateServices";
      grid.Columns.InsertAt(index++, c);
    }

    /// <summary>
    /// Returns the same fixed user-control file name on every call.
    /// </summary>
    string IAddressLocaleWorkhorse.GetAddressPopupOnlyPageName()
    {
      return "AddrUSPopupOnly.ascx";
    }

    /// <summary>
    /// Returns 29 IDs in a new array on each call. The two relationship IDs come first, then the 23
    /// address IDs in the order InsertFullAppletBlockIntersectionGridColumns creates them, then
    /// four more relationship IDs. Both ColumnData arrays line up with this list by position. For
    /// example, element 8 is PrimaryStreet here and the StreetName value there.
    /// </summary>
    string[] IAddressLocaleWorkhorse.GetAddressRelationshipColumnIDs()
    {
      return new string[] {
        "gcRelationshipKey",
        "gcIsSource",
        "AddressKey",
        "StNoSortAs",
        "addr1",
        "AddressStatus",
        "addr2",
        "addr3",
        "PrimaryStreet",
        "addr5",
        "addr6",
        "addr7",
        "addr8",
        "addr9",
        "addr10",
        "addr11",
        "addr12",
        "addr13",
        "addr14",
        "addr15",
        "addr16",
        "addr17",
        "addr18",
        "Version",
        "Current",
        "gcRelationship",
        "gcEffective",
        "gcExpired",
        "gcComments" };
    }

    /// <summary>
    /// Builds the row for the destination side of a relationship. Destination must be an
    /// IUSAddress; for any other type the as cast yields null and the first member access throws
    /// NullReferenceException. Each lookup read through its Code, such as PreDirection, must also
    /// be non-null. The second value is true here, position 6 gets StreetNumber rather than
    /// FullStreetNumber, and the relationship code comes from DestinationRelationship.
    /// </summary>
    object[] IAddressLocaleWorkhorse.GetRelationshipDestinationColumnData(IAddressRelationship relationship)
    {
      IUSAddress destination = relationship.Destination as IUSAddress;
      return new object[] {
        relationship.AddressRelationshipKey,
        true,
        destination.AddressKey,
        destination.StreetNumberSortAs,
        destination.Type,
        destination.AddressStatus.Code,
        destination.StreetNumber,
        destination.PreDirection.Code,
        destination.StreetName,
        destination.Suffix.Code,
        destination.PostDirection.Code,
        destination.StreetSubDesignation,
        destination.City,
        destination.State,
        destination.ZIP,
        destination.Street2PreDirection.Code,
        destination.Street2Name,
        destination.Street2Suffix.Code,
        destination.Street2PostDirection.Code,
        destination.Street3PreDirection.Code,
        destination.Street3Name,
        destination.Street3Suffix.Code,
        destination.Street3PostDirection.Code,
        destination.Version,
        destination.IsCurrent,
        relationship.DestinationRelationship.Code,
        relationship.EffectiveDate,
        relationship.ExpireDate,
        relationship.Comments };
    }

    /// <summary>
    /// Mirrors the destination method for relationship.Source, with the same 29 positions and the
    /// same preconditions. It differs only in putting false in the second slot and taking the
    /// relationship code from SourceRelationship. The key, dates and comments are the same values
    /// in both rows.
    /// </summary>
    object[] IAddressLocaleWorkhorse.GetRelationshipSourceColumnData(IAddressRelationship relationship)
    {
      IUSAddress source = relationship.Source as IUSAddress;
      return new object[] {
        relationship.AddressRelationshipKey,
        false,
        source.AddressKey,
        source.StreetNumberSortAs,
        source.Type,
        source.AddressStatus.Code,
        source.StreetNumber,
        source.PreDirection.Code,
        source.StreetName,
        source.Suffix.Code,
        source.PostDirection.Code,
        source.StreetSubDesignation,
        source.City,
        source.State,
        source.ZIP,
        source.Street2PreDirection.Code,
        source.Street2Name,
        source.Street2Suffix.Code,
        source.Street2PostDirection.Code,
        source.Street3PreDirection.Code,
        source.Street3Name,
        source.Street3Suffix.Code,
        source.Street3PostDirection.Code,
        source.Version,
        source.IsCurrent,
        relationship.SourceRelationship.Code,
        relationship.EffectiveDate,
        relationship.ExpireDate,
        relationship.Comments };
    }

    /// <summary>
    /// Returns the same fixed .aspx page name on every call.
    /// </summary>
    string IAddressLocaleWorkhorse.GetUpdateRelationshipPageName()
    {
      return "UpdateRelationshipUS.aspx";
    }

    /// <summary>
    /// Copies the nine fields that make up the primary street address, city, state and ZIP from
    /// address onto sourceAddress. Key, type, status, version and the second and third streets are
    /// not copied. Directions and suffix are written into the Code of the lookup objects
    /// sourceAddress already holds, so those objects must exist. Both arguments must be IUSAddress,
    /// or the casts yield null and the first access throws.
    /// </summary>
    void IAddressLocaleWorkhorse.SetupRelationshipSourceAddressDisplayColumns(IAddress address, IAddress sourceAddress)
    {
      (sourceAddress as IUSAddress).StreetNumber = (address as IUSAddress).StreetNumber;
      (sourceAddress as IUSAddress).PreDirection.Code = (address as IUSAddress).PreDirection.Code;
      (sourceAddress as IUSAddress).StreetName = (address as IUSAddress).StreetName;
      (sourceAddress as IUSAddress).Suffix.Code = (address as IUSAddress).Suffix.Code;
      (sourceAddress as IUSAddress).PostDirection.Code = (address as IUSAddress).PostDirection.Code;
      (sourceAddress as IUSAddress).StreetSubDesignation = (address as IUSAddress).StreetSubDesignation;
      (sourceAddress as IUSAddress).City = (address as IUSAddress).City;
      (sourceAddress as IUSAddress).State = (address as IUSAddress).State;
      (sourceAddress as IUSAddress).ZIP = (address as IUSAddress).ZIP;
    }
  }
}
