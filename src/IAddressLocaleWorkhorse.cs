namespace Welririx.Core.Localization
{
  using Welririx.Property;
  using Welririx.UI.Web.Controls;

  ///<summary>Provides methods for handling locality specific functionality for
  ///all of an AddressPart's location history.</summary>
  ///<remarks>Members with a return type of <see langword="void"/> must not throw.
  ///  If an implementation encounters an error, it may, if it is able, add an error
  ///  to an implementation specified message list.</remarks>
  public interface IAddressLocaleWorkhorse
  {
    ///<summary>Adds locality specific columns to a CompactApplet grid for
    /// Address block intersections.</summary>
    ///<param name="grid">The grid to add the column to.</param>
    ///<param name="index">The zero based index to insert the column at.</param>
    ///<param name="strMoniker">The column's Moniker value.</param>
    ///<param name="strBusObj">The column's BusObj value.</param>
    ///<param name="strZoom">The column's Zoom value.</param>
    ///<param name="strZoomCol">The column's ZoomCol value.</param>
    void InsertCompactAppletBlockIntersectionGridColumns( Grid grid, int index, string
      strMoniker, string strBusObj, string strZoom, string strZoomCol );


    ///<summary>Adds locality specific columns to a CompactApplet (embedded in
    /// a CompactApplet) grid for Address block intersections.</summary>
    ///<param name="grid">The grid to add the column to.</param>
    ///<param name="index">The zero based index to insert the column at.</param>
    ///<param name="strMoniker">The column's Moniker value.</param>
    ///<param name="strBusObj">The column's BusObj value.</param>
    ///<param name="strZoom">The column's Zoom value.</param>
    ///<param name="strZoomCol">The column's ZoomCol value.</param>
    void InsertCompactAppletCompactBlockIntersectionGridColumns( Grid grid, int index, string
      strMoniker, string strBusObj, string strZoom, string strZoomCol );


    ///<summary>Adds locality specific columns to a CompactApplet (embedded in
    /// a CompactApplet) grid for an Address part history.</summary>
    ///<param name="grid">The grid to add the column to.</param>
    ///<param name="index">The zero based index to insert the column at.</param>
    ///<param name="strMoniker">The column's Moniker value.</param>
    ///<param name="strBusObj">The column's BusObj value.</param>
    ///<param name="strZoom">The column's Zoom value.</param>
    ///<param name="strZoomCol">The column's ZoomCol value.</param>
    void InsertCompactAppletCompactGridColumns( Grid grid, int index, string
      strMoniker, string strBusObj, string strZoom, string strZoomCol );


    ///<summary>Adds locality specific columns to a CompactApplet grid for an
    /// Address part history.</summary>
    ///<param name="grid">The grid to add the column to.</param>
    ///<param name="index">The zero based index to insert the column at.</param>
    ///<param name="strMoniker">The column's Moniker value.</param>
    ///<param name="strBusObj">The column's BusObj value.</param>
    ///<param name="strZoom">The column's Zoom value.</param>
    ///<param name="strZoomCol">The column's ZoomCol value.</param>
    void InsertCompactAppletDefaultGridColumns( Grid grid, int index, string strMoniker,
      string strBusObj, string strZoom, string strZoomCol );


    ///<summary>Adds locality specific columns to a full Applet grid for
    /// Address block intersections.</summary>
    ///<param name="grid">The grid to add the column to.</param>
    ///<param name="index">The zero based index to insert the column at.</param>
    ///<param name="strMoniker">The column's Moniker value.</param>
    ///<param name="strBusObj">The column's BusObj value.</param>
    ///<param name="strZoom">The column's Zoom value.</param>
    ///<param name="strZoomCol">The column's ZoomCol value.</param>
    void InsertFullAppletBlockIntersectionGridColumns( Grid grid, int index, string
      strMoniker, string strBusObj, string strZoom, string strZoomCol );


    ///<summary>Adds locality specific columns to a full Applet (embedded in
    /// a CompactApplet) grid for Address block intersections.</summary>
    ///<param name="grid">The grid to add the column to.</param>
    ///<param name="index">The zero based index to insert the column at.</param>
    ///<param name="strMoniker">The column's Moniker value.</param>
    ///<param name="strBusObj">The column's BusObj value.</param>
    ///<param name="strZoom">The column's Zoom value.</param>
    ///<param name="strZoomCol">The column's ZoomCol value.</param>
    void InsertFullAppletCompactBlockIntersectionGridColumns( Grid grid, int index, string
      strMoniker, string strBusObj, string strZoom, string strZoomCol );


    ///<summary>Adds locality specific columns to a full Applet (embedded in
    /// a CompactApplet) grid for an Address part history.</summary>
    ///<param name="grid">The grid to add the column to.</param>
    ///<param name="index">The zero based index to insert the column at.</param>
    ///<param name="strMoniker">The column's Moniker value.</param>
    ///<param name="strBusObj">The column's BusObj value.</param>
    ///<param name="strZoom">The column's Zoom value.</param>
    ///<param name="strZoomCol">The column's ZoomCol value.</param>
    void InsertFullAppletCompactGridColumns( Grid grid, int index, string
      strMoniker, string strBusObj, string strZoom, string strZoomCol );


    ///<summary>Adds locality specific columns to a full Applet grid for an
    /// Address part history.</summary>
    ///<param name="grid">The grid to add the column to.</param>
    ///<param name="index">The zero based index to insert the column at.</param>
    ///<param name="strMoniker">The column's Moniker value.</param>
    ///<param name="strBusObj">The column's BusObj value.</param>
    ///<param name="strZoom">The column's Zoom value.</param>
    ///<param name="strZoomCol">The column's ZoomCol value.</param>
    void InsertFullAppletDefaultGridColumns( Grid grid, int index, string strMoniker,
      string strBusObj, string strZoom, string strZoomCol );

    /// <summary>
    /// Returns the name of the page that shows an address in popup-only form, as chosen by the
    /// locality implementation. The interface fixes no format for the name and no rule for a null
    /// or empty result, so callers that build a link or a redirect from it should decide how to
    /// handle those cases. The rule that members must not throw covers only members returning void,
    /// so this method is not bound by it.
    /// </summary>
    string GetAddressPopupOnlyPageName();

    ///<summary>
    /// Gets the column IDs that have locality specific data.
    ///</summary>
    ///<returns>The locality specific column IDs.</returns>
    string[] GetAddressRelationshipColumnIDs();


    ///<summary>Gets the relationship information for an Address part and all
    ///  of its addresses.</summary>
    ///<param name="relationship">The specific relationship.</param>
    ///<returns>An array of the relationship information.</returns>
    ///<remarks><para>The relationship information will contain the following
    ///   information or a subset of it.</para>
    ///  <list type="bullet">
    ///    <listheader>
    ///      <description>In the following order:</description>
    ///    </listheader>
    ///    <item>
    ///      <description>The Address part's Block intersections.
    ///        If there are more than one, each will be separated by a
    ///        &lt;br/&gt; tag.</description>
    ///    </item>
    ///    <item>
    ///      <description>The <paramref name="relationship">relationship</paramref>
    ///        destination Block intersections.  If there are more than one,
    ///        each will be separated by a &lt;br/&gt; tag.</description>
    ///    </item>
    ///    <item>
    ///      <description>The relationship's UID formatted as a string.</description>
    ///    </item>
    ///  </list>
    ///  <para>The contents of the relationship column array are implementation
    ///    specific.</para></remarks>
    object[] GetRelationshipDestinationColumnData( IAddressRelationship
      relationship );


    ///<summary>Gets the relationship information for an Address part and all
    ///  of its addresses.</summary>
    ///<param name="relationship">The relationship.</param>
    ///<returns>An array of the relationship information.</returns>
    ///<remarks><para>The relationship information will contain the following
    ///   information or a subset of it.</para>
    ///  <list type="bullet">
    ///    <listheader>
    ///      <description>In the following order:</description>
    ///    </listheader>
    ///    <item>
    ///      <description>The relationship <paramref name="relationship">
    ///        source</paramref> Block intersections.  If there are more than one,
    ///        each will be separated by a &lt;br/&gt; tag.</description>
    ///    </item>
    ///    <item>
    ///      <description>The relationship destination Block intersections.
    ///        If there are more than one, each will be separated by a
    ///         &lt;br/&gt; tag.</description>
    ///    </item>
    ///    <item>
    ///      <description>The relationship's UID formatted as a string.</description>
    ///    </item>
    ///  </list>
    ///  <para>The contents of the relationship column array are implementation
    ///    specific.</para></remarks>
    object[] GetRelationshipSourceColumnData( IAddressRelationship
      relationship );

    /// <summary>
    /// Returns the name of the page used to update an address relationship, as chosen by the
    /// locality implementation. Like the popup page name, its format and its handling of a null or
    /// empty result are left to each implementation. It falls outside the no-throw rule for void
    /// members, so a failure here may reach the caller as an exception rather than as a
    /// message-list entry. It sits beside the two relationship column data members, which end each
    /// row with the relationship's UID formatted as a string, and that UID is the value a caller
    /// has on hand to identify the relationship.
    /// </summary>
    string GetUpdateRelationshipPageName();

    ///<summary>
    /// Ensures that the display columns associated with a relationship 
    /// source address are correct.
    ///</summary>
    ///<param name="address">
    /// The address.
    ///</param>
    ///<param name="sourceAddress">
    /// The relationship source address.
    ///</param>
    void SetupRelationshipSourceAddressDisplayColumns(IAddress address
      ,IAddress sourceAddress );
  }
}
