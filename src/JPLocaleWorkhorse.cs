/*
 * Builds the grid columns and row data used to show Japanese-format addresses in grid controls.
 * Each Insert method creates GridColumn objects and adds them in a fixed order to grid.Columns,
 * starting at index. Every binding path is strBusObj followed by an address property name. The
 * explicit interface members return page names, a relationship column-ID list and two row builders
 * whose 16-value arrays follow that list by position. A helper copies the display fields from one
 * address to another. Column IDs, the relationship ID list and the row arrays have to change
 * together, because each position in one matches the same position in the others.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.Core.Business;
using Welririx.Property;
using Welririx.UI.Web.Controls;

namespace Welririx.Core.Localization
{
	/// <summary>
	/// Has no fields and keeps no state, so each call depends only on its arguments. The Insert
	/// methods are public members of the class, while the interface members are explicit and can
	/// only be reached through an IAddressLocaleWorkhorse reference.
	/// </summary>
	public class JPLocaleWorkhorse : IAddressLocaleWorkhorse
	{
		/// <summary>
		/// Inserts eight columns: the hidden numeric AddressKey, then status, postal code,
		/// prefecture code, city, sub area, block/building/house number and name. index is passed
		/// by value, so the caller's variable does not move. With index 2, the key goes to position
		/// 2 and the name column to position 9.
		/// </summary>
		public void InsertCompactAppletBlockIntersectionGridColumns( Grid grid, int index, string strMoniker, string strBusObj, string strZoom, string strZoomCol )
		{
			GridColumn gridColumn = new GridColumn();
			gridColumn.ID = "AddressKey";
			gridColumn.DisplayName = "AddressKey";
			gridColumn.Bind = strBusObj + ".AddressKey";
			gridColumn.Moniker = strMoniker;
			gridColumn.DataType = DataType.Number;
			gridColumn.HideAlways = true;
			// Post-increment inserts at the current position and then advances it, which keeps the
			// columns in the order written. Every later InsertAt in this class follows the same
			// pattern.
			grid.Columns.InsertAt(index++, gridColumn);

			gridColumn = new GridColumn();
			gridColumn.ID = "AddressStatus";
			gridColumn.DisplayName = "Status";
			gridColumn.Bind = strBusObj + ".AddressStatus.Code";
			gridColumn.Moniker = strMoniker;
			// Unit is built from a bare number string with no unit suffix, so the width is in
			// pixels. The other widths in this file are parsed the same way.
			gridColumn.Width = new Unit("55");
			grid.Columns.InsertAt(index++, gridColumn);

			gridColumn = new GridColumn();
			// The ID PrimaryStreet is bound to PostalCode. The relationship ID list and both row
			// arrays also put PrimaryStreet at the postal-code position, so a rename must be made
			// in all of them.
			gridColumn.ID = "PrimaryStreet";
			gridColumn.DisplayName = "PostalCode";
			gridColumn.Bind = strBusObj + ".PostalCode";
			gridColumn.Moniker = strMoniker;
			gridColumn.Width = new Unit("45");
			grid.Columns.InsertAt(index++, gridColumn);
			
			gridColumn = new GridColumn();
			gridColumn.ID = "addr2";
			gridColumn.DisplayName = "Prefecture Name";
			// This binds the prefecture to the State object's Code rather than to a name. The
			// relationship rows use State.Code at the matching position too.
			gridColumn.Bind = strBusObj + ".State.Code";
			gridColumn.Moniker = strMoniker;
			gridColumn.Width = new Unit("50");
			grid.Columns.InsertAt(index++, gridColumn);

			gridColumn = new GridColumn();
			gridColumn.ID = "addr3";
			gridColumn.DisplayName = "City Name";
			gridColumn.Bind = strBusObj + ".CityName";
			gridColumn.Moniker = strMoniker;
			gridColumn.Width = new Unit("50");
			grid.Columns.InsertAt(index++, gridColumn);

			gridColumn = new GridColumn();
			gridColumn.ID = "addr4";
			gridColumn.DisplayName = "Sub Area";
			gridColumn.Bind = strBusObj + ".SubArea";
			gridColumn.Moniker = strMoniker;
			gridColumn.Width = new Unit("100");
			grid.Columns.InsertAt(index++, gridColumn);

			gridColumn = new GridColumn();
			gridColumn.ID = "addr5";
			gridColumn.DisplayName = "Block-Building-HouseNo";
			gridColumn.Bind = strBusObj + ".SubArea_Building_Block";
			gridColumn.Moniker = strMoniker;
			gridColumn.Width = new Unit("145");
			// Zoom is set only when strZoomCol is exactly "AddressKey", using the case-sensitive
			// Equals. A null strZoomCol or any other value leaves the column without zoom
			// settings. The zoom is attached to the block/building column, not to the hidden key
			// column.
			if(strZoomCol != null && strZoomCol.Equals("AddressKey"))
			{
				gridColumn.ZoomColumn = strZoomCol;
				// If strZoom is null, ZoomColumn is still set and Zoom keeps its default value.
				if( null != strZoom )
				{
					gridColumn.Zoom = strZoom;
				}
			}			
			grid.Columns.InsertAt(index++, gridColumn);

			gridColumn = new GridColumn();
			gridColumn.ID = "addr6";
			gridColumn.DisplayName = "Name";
			gridColumn.Bind = strBusObj + ".LastNameFirstNameTitle";
			gridColumn.Moniker = strMoniker;
			gridColumn.Width = new Unit("60");
			grid.Columns.InsertAt(index++, gridColumn);
		}

		/// <summary>
		/// Inserts only two columns, the hidden numeric AddressKey and a single 200-unit column
		/// that shows the whole address. This is the same as InsertCompactAppletCompactGridColumns
		/// except that no SortAs is set here.
		/// </summary>
		public void InsertCompactAppletCompactBlockIntersectionGridColumns( Grid grid, int index, string strMoniker, string strBusObj, string strZoom, string strZoomCol )
		{
			GridColumn gridColumn = new GridColumn();
			gridColumn.ID = "AddressKey";
			gridColumn.DisplayName = "AddressKey";
			gridColumn.Bind = strBusObj + ".AddressKey";
			gridColumn.Moniker = strMoniker;
			gridColumn.HideAlways = true;
			gridColumn.DataType = DataType.Number;
			grid.Columns.InsertAt(index++, gridColumn);

			gridColumn = new GridColumn();
			gridColumn.ID = "PrimaryStreet";
			// displayName starts at the default and keeps it if the resource load does not assign it.
			// In that case the header would show that default instead of a localized caption.
			string displayName = NullDefault.StringDefault;
			ServerApplication.Strings.LoadStringFromResourceFile( ref displayName, "AddrJPFullApplet_GridAddressFieldDisplayText", "Welririx.Property" );
			gridColumn.DisplayName = displayName;
			// The binding is a template of six bracketed paths separated by spaces. With strBusObj
			// "Addr" it becomes "[Addr.PostalCode] [Addr.State.Code] [Addr.CityName]
			// [Addr.SubArea] [Addr.SubArea_Building_Block] [Addr.LastNameFirstNameTitle]".
			gridColumn.Bind = "[" + strBusObj + ".PostalCode] [" + strBusObj + ".State.Code] [" + strBusObj + ".CityName] [" +  strBusObj + ".SubArea] [" + strBusObj + ".SubArea_Building_Block] [" +  strBusObj + ".LastNameFirstNameTitle]";
			gridColumn.Moniker = strMoniker;
			gridColumn.Width = new Unit("200");
			// This uses the same zoom rule as the eight-column layout, but here the zoom goes on
			// the combined address column, because no separate block column exists.
			if(strZoomCol != null && strZoomCol.Equals("AddressKey"))
			{
				gridColumn.ZoomColumn = strZoomCol;
				if( null != strZoom )
				{
					gridColumn.Zoom = strZoom;
				}
			}			
			grid.Columns.InsertAt(index++, gridColumn);
		}

		/// <summary>
		/// Inserts the hidden key and the combined address column. It matches the compact
		/// block-intersection layout, plus a SortAs list.
		/// </summary>
		public void InsertCompactAppletCompactGridColumns( Grid grid, int index, string strMoniker, string strBusObj, string strZoom, string strZoomCol )
		{
			GridColumn gridColumn = new GridColumn();
			gridColumn.ID = "AddressKey";
			gridColumn.DisplayName = "AddressKey";
			gridColumn.Bind = strBusObj + ".AddressKey";
			gridColumn.Moniker = strMoniker;
			gridColumn.HideAlways = true;
			gridColumn.DataType = DataType.Number;
			grid.Columns.InsertAt(index++, gridColumn);

			gridColumn = new GridColumn();
			gridColumn.ID = "PrimaryStreet";
			string displayName = NullDefault.StringDefault;
			// The resource key and assembly name are the same ones used by the other
			// combined-address columns. Changing either one here affects only this layout.
			ServerApplication.Strings.LoadStringFromResourceFile( ref displayName, "AddrJPFullApplet_GridAddressFieldDisplayText", "Welririx.Property" );
			gridColumn.DisplayName = displayName;
			gridColumn.Bind = "[" + strBusObj + ".PostalCode] [" + strBusObj + ".State.Code] [" + strBusObj + ".CityName] [" +  strBusObj + ".SubArea] [" + strBusObj + ".SubArea_Building_Block] [" +  strBusObj + ".LastNameFirstNameTitle]";
			gridColumn.Moniker = strMoniker;
			gridColumn.Width = new Unit("200");
			// SortAs lists five keys, in the same postal code, prefecture, city, sub area and
			// block order as the bound fields. The sixth bound field, the name, is left out, so
			// the name does not take part in sorting.
			gridColumn.SortAs = "JPPOSTCODE,JPSTATE,JPCITY,JPSUBAREA,JPSUBAREABLOCKBUILDING";
			if(strZoomCol != null && strZoomCol.Equals("AddressKey"))
			{
				gridColumn.ZoomColumn = strZoomCol;
				if( null != strZoom )
				{
					gridColumn.Zoom = strZoom;
				}
			}			
			grid.Columns.InsertAt(index++, gridColumn);
		}
	
		/// <summary>
		/// Inserts nine columns: the eight-column block layout plus an AllowDuplicateServices
		/// column at the end. Unlike the block-intersection variants, this one also sets
		/// InternalColumnID on the key column.
		/// </summary>
		public void InsertCompactAppletDefaultGridColumns( Grid grid, int index, string strMoniker, string strBusObj, string strZoom, string strZoomCol )
		{
			GridColumn gridColumn = new GridColumn();
			gridColumn.ID = "AddressKey";
			gridColumn.DisplayName = "AddressKey";
			gridColumn.Bind = strBusObj + ".AddressKey";
			gridColumn.Moniker = strMoniker;
			gridColumn.HideAlways = true;
			// InternalColumnID is set only in the two default layouts, on AddressKey and
			// AllowDuplicateServices. Other columns rely on ID alone.
			gridColumn.InternalColumnID = "AddressKey";
			gridColumn.DataType = DataType.Number;
			grid.Columns.InsertAt(index++, gridColumn);

			gridColumn = new GridColumn();
			gridColumn.ID = "AddressStatus";
			gridColumn.DisplayName = "Status";
			gridColumn.Bind = strBusObj + ".AddressStatus.Code";
			gridColumn.Moniker = strMoniker;
			gridColumn.Width = new Unit("55");
			grid.Columns.InsertAt(index++, gridColumn);

			gridColumn = new GridColumn();
			gridColumn.ID = "PrimaryStreet";
			gridColumn.DisplayName = "PostalCode";
			gridColumn.Bind = strBusObj + ".PostalCode";
			gridColumn.Moniker = strMoniker;
			gridColumn.Width = new Unit("45");
			grid.Columns.InsertAt(index++, gridColumn);
			
			gridColumn = new GridColumn();
			gridColumn.ID = "addr2";
			gridColumn.DisplayName = "Prefecture Name";
			gridColumn.Bind = strBusObj + ".State.Code";
			gridColumn.Moniker = strMoniker;
			gridColumn.Width = new Unit("50");
			grid.Columns.InsertAt(index++, gridColumn);

			gridColumn = new GridColumn();
			gridColumn.ID = "addr3";
			gridColumn.DisplayName = "City Name";
			gridColumn.Bind = strBusObj + ".CityName";
			gridColumn.Moniker = strMoniker;
			gridColumn.Width = new Unit("50");
			grid.Columns.InsertAt(index++, gridColumn);

			gridColumn = new GridColumn();
			gridColumn.ID = "addr4";
			gridColumn.DisplayName = "Sub Area";
			gridColumn.Bind = strBusObj + ".SubArea";
			gridColumn.Moniker = strMoniker;
			gridColumn.Width = new Unit("100");
			grid.Columns.InsertAt(index++, gridColumn);

			gridColumn = new GridColumn();
			gridColumn.ID = "addr5";
			gridColumn.DisplayName = "Block-Building-HouseNo";
			gridColumn.Bind = strBusObj + ".SubArea_Building_Block";
			gridColumn.Moniker = strMoniker;
			gridColumn.Width = new Unit("145");
			// The zoom test is the same as in the other layouts. It applies only to the
			// block/building column, so with index 0 the zoom lands at position 6.
			if(strZoomCol != null && strZoomCol.Equals("AddressKey"))
			{
				gridColumn.ZoomColumn = strZoomCol;
				if( null != strZoom )
				{
					gridColumn.Zoom = strZoom;
				}
			}			
			grid.Columns.InsertAt(index++, gridColumn);

			gridColumn = new GridColumn();
			gridColumn.ID = "addr6";
			gridColumn.DisplayName = "Name";
			gridColumn.Bind = strBusObj + ".LastNameFirstNameTitle";
			gridColumn.Moniker = strMoniker;
			gridColumn.Width = new Unit("60");
			grid.Columns.InsertAt(index++, gridColumn);

			// The addr7 column sets no DataType, unlike the key column (Number) and the Current
			// column (Boolean). It is the only column in the default layouts that is not part of
			// the address itself.
			gridColumn = new GridColumn();
			gridColumn.ID = "addr7";
			gridColumn.DisplayName = "Allow Duplicate Services";
			gridColumn.Bind = strBusObj + ".AllowDuplicateServices";
			gridColumn.Moniker = strMoniker;
			gridColumn.Width = new Unit("160");
			gridColumn.InternalColumnID = "AllowDuplicateServices";
			grid.Columns.InsertAt(index++, gridColumn);
		}

		/// <summary>
		/// Inserts ten columns: the eight-column block layout followed by Version and Current. The
		/// IDs come out in the same order as positions 2 to 11 of GetAddressRelationshipColumnIDs.
		/// This lets the relationship row arrays line up with these columns.
		/// </summary>
		public void InsertFullAppletBlockIntersectionGridColumns( Grid grid, int index, string strMoniker, string strBusObj, string strZoom, string strZoomCol )
		{
			GridColumn gridColumn = new GridColumn();
			gridColumn.ID = "AddressKey";
			gridColumn.DisplayName = "AddressKey";
			gridColumn.Bind = strBusObj + ".AddressKey";
			gridColumn.Moniker = strMoniker;
			gridColumn.DataType = DataType.Number;
			gridColumn.HideAlways = true;
			grid.Columns.InsertAt(index++, gridColumn);

			gridColumn = new GridColumn();
			gridColumn.ID = "AddressStatus";
			gridColumn.DisplayName = "Status";
			gridColumn.Bind = strBusObj + ".AddressStatus.Code";
			gridColumn.Moniker = strMoniker;
			gridColumn.Width = new Unit("55");
			grid.Columns.InsertAt(index++, gridColumn);

			gridColumn = new GridColumn();
			gridColumn.ID = "PrimaryStreet";
			gridColumn.DisplayName = "PostalCode";
			gridColumn.Bind = strBusObj + ".PostalCode";
			gridColumn.Moniker = strMoniker;
			gridColumn.Width = new Unit("45");
			grid.Columns.InsertAt(index++, gridColumn);
			
			gridColumn = new GridColumn();
			gridColumn.ID = "addr2";
			gridColumn.DisplayName = "Prefecture Name";
			gridColumn.Bind = strBusObj + ".State.Code";
			gridColumn.Moniker = strMoniker;
			gridColumn.Width = new Unit("50");
			grid.Columns.InsertAt(index++, gridColumn);

			gridColumn = new GridColumn();
			gridColumn.ID = "addr3";
			gridColumn.DisplayName = "City Name";
			gridColumn.Bind = strBusObj + ".CityName";
			gridColumn.Moniker = strMoniker;
			gridColumn.Width = new Unit("50");
			grid.Columns.InsertAt(index++, gridColumn);

			gridColumn = new GridColumn();
			gridColumn.ID = "addr4";
			gridColumn.DisplayName = "Sub Area";
			gridColumn.Bind = strBusObj + ".SubArea";
			gridColumn.Moniker = strMoniker;
			gridColumn.Width = new Unit("100");
			grid.Columns.InsertAt(index++, gridColumn);

			gridColumn = new GridColumn();
			gridColumn.ID = "addr5";
			gridColumn.DisplayName = "Block-Building-HouseNo";
			gridColumn.Bind = strBusObj + ".SubArea_Building_Block";
			gridColumn.Moniker = strMoniker;
			gridColumn.Width = new Unit("145");
			if(strZoomCol != null && strZoomCol.Equals("AddressKey"))
			{
				gridColumn.ZoomColumn = strZoomCol;
				if( null != strZoom )
				{
					gridColumn.Zoom = strZoom;
				}
			}			
			grid.Columns.InsertAt(index++, gridColumn);

			gridColumn = new GridColumn();
			gridColumn.ID = "addr6";
			gridColumn.DisplayName = "Name";
			gridColumn.Bind = strBusObj + ".LastNameFirstNameTitle";
			gridColumn.Moniker = strMoniker;
			gridColumn.Width = new Unit("60");
			grid.Columns.InsertAt(index++, gridColumn);
			
			gridColumn = new GridColumn();
			gridColumn.ID = "Version";
			gridColumn.DisplayName = "Version";
			// Version and the Current column below are the only extra fields in the full block
			// layout. In the relationship rows they match address.Version and address.IsCurrent at
			// positions 10 and 11.
			gridColumn.Bind = strBusObj + ".Version";
			gridColumn.Moniker = strMoniker;
			gridColumn.Width = new Unit("55");
			grid.Columns.InsertAt(index++, gridColumn);
			
			gridColumn = new GridColumn();
			gridColumn.ID = "Current";
			gridColumn.DisplayName = "Current";
			gridColumn.Bind = strBusObj + ".IsCurrent";
			gridColumn.Moniker = strMoniker;
			// IsCurrent is a flag, so the column is typed Boolean, while the other address columns
			// leave DataType unset.
			gridColumn.DataType = DataType.Boolean;
			gridColumn.Width = new Unit("55");
			grid.Columns.InsertAt(index++, gridColumn);
		}
	
		/// <summary>
		/// Has the same body as InsertCompactAppletCompactBlockIntersectionGridColumns. Both insert
		/// the hidden key and the unsorted combined address column.
		/// </summary>
		public void InsertFullAppletCompactBlockIntersectionGridColumns( Grid grid, int index, string strMoniker, string strBusObj, string strZoom, string strZoomCol )
		{
			GridColumn gridColumn = new GridColumn();
			gridColumn.ID = "AddressKey";
			gridColumn.DisplayName = "AddressKey";
			gridColumn.Bind = strBusObj + ".AddressKey";
			gridColumn.Moniker = strMoniker;
			gridColumn.HideAlways = true;
			gridColumn.DataType = DataType.Number;
			grid.Columns.InsertAt(index++, gridColumn);

			gridColumn = new GridColumn();
			gridColumn.ID = "PrimaryStreet";
			string displayName = NullDefault.StringDefault;
			ServerApplication.Strings.LoadStringFromResourceFile( ref displayName, "AddrJPFullApplet_GridAddressFieldDisplayText", "Welririx.Property" );
			gridColumn.DisplayName = displayName;
			gridColumn.Bind = "[" + strBusObj + ".PostalCode] [" + strBusObj + ".State.Code] [" + strBusObj + ".CityName] [" +  strBusObj + ".SubArea] [" + strBusObj + ".SubArea_Building_Block] [" +  strBusObj + ".LastNameFirstNameTitle]";
			gridColumn.Moniker = strMoniker;
			gridColumn.Width = new Unit("200");
			if(strZoomCol != null && strZoomCol.Equals("AddressKey"))
			{
				gridColumn.ZoomColumn = strZoomCol;
				if( null != strZoom )
				{
					gridColumn.Zoom = strZoom;
				}
			}			
			grid.Columns.InsertAt(index++, gridColumn);
		}

		/// <summary>
		/// Has the same body as InsertCompactAppletCompactGridColumns, including the five-key
		/// SortAs on the combined address column.
		/// </summary>
		public void InsertFullAppletCompactGridColumns( Grid grid, int index, string strMoniker, string strBusObj, string strZoom, string strZoomCol )
		{
			GridColumn gridColumn = new GridColumn();
			gridColumn.ID = "AddressKey";
			gridColumn.DisplayName = "AddressKey";
			gridColumn.Bind = strBusObj + ".AddressKey";
			gridColumn.Moniker = strMoniker;
			gridColumn.HideAlways = true;
			gridColumn.DataType = DataType.Number;
			grid.Columns.InsertAt(index++, gridColumn);

			gridColumn = new GridColumn();
			gridColumn.ID = "PrimaryStreet";
			string displayName = NullDefault.StringDefault;
			ServerApplication.Strings.LoadStringFromResourceFile( ref displayName, "AddrJPFullApplet_GridAddressFieldDisplayText", "Welririx.Property" );
			gridColumn.DisplayName = displayName;
			gridColumn.Bind = "[" + strBusObj + ".PostalCode] [" + strBusObj + ".State.Code] [" + strBusObj + ".CityName] [" +  strBusObj + ".SubArea] [" + strBusObj + ".SubArea_Building_Block] [" +  strBusObj + ".LastNameFirstNameTitle]";
			gridColumn.Moniker = strMoniker;
			gridColumn.Width = new Unit("200");
			// The SortAs value is repeated word for word from the compact layout. Changing the
			// sort order means editing both places.
			gridColumn.SortAs = "JPPOSTCODE,JPSTATE,JPCITY,JPSUBAREA,JPSUBAREABLOCKBUILDING";
			if(strZoomCol != null && strZoomCol.Equals("AddressKey"))
			{
				gridColumn.ZoomColumn = strZoomCol;
				if( null != strZoom )
				{
					gridColumn.Zoom = strZoom;
				}
			}			
			grid.Columns.InsertAt(index++, gridColumn);
		}

		/// <summary>
		/// Has the same body as InsertCompactAppletDefaultGridColumns: nine columns ending with
		/// AllowDuplicateServices, with InternalColumnID on the first and last.
		/// </summary>
		public void InsertFullAppletDefaultGridColumns( Grid grid, int index, string strMoniker, string strBusObj, string strZoom, string strZoomCol )
		{
			GridColumn gridColumn = new GridColumn();
			gridColumn.ID = "AddressKey";
			gridColumn.DisplayName = "AddressKey";
			gridColumn.Bind = strBusObj + ".AddressKey";
			gridColumn.Moniker = strMoniker;
			gridColumn.HideAlways = true;
			gridColumn.InternalColumnID = "AddressKey";
			gridColumn.DataType = DataType.Number;
			grid.Columns.InsertAt(index++, gridColumn);

			gridColumn = new GridColumn();
			gridColumn.ID = "AddressStatus";
			gridColumn.DisplayName = "Status";
			gridColumn.Bind = strBusObj + ".AddressStatus.Code";
			gridColumn.Moniker = strMoniker;
			gridColumn.Width = new Unit("55");
			grid.Columns.InsertAt(index++, gridColumn);

			gridColumn = new GridColumn();
			gridColumn.ID = "PrimaryStreet";
			gridColumn.DisplayName = "PostalCode";
			gridColumn.Bind = strBusObj + ".PostalCode";
			gridColumn.Moniker = strMoniker;
			gridColumn.Width = new Unit("45");
			grid.Columns.InsertAt(index++, gridColumn);
			
			gridColumn = new GridColumn();
			gridColumn.ID = "addr2";
			gridColumn.DisplayName = "Prefecture Name";
			gridColumn.Bind = strBusObj + ".State.Code";
			gridColumn.Moniker = strMoniker;
			gridColumn.Width = new Unit("50");
			grid.Columns.InsertAt(index++, gridColumn);

			gridColumn = new GridColumn();
			gridColumn.ID = "addr3";
			gridColumn.DisplayName = "City Name";
			gridColumn.Bind = strBusObj + ".CityName";
			gridColumn.Moniker = strMoniker;
			gridColumn.Width = new Unit("50");
			grid.Columns.InsertAt(index++, gridColumn);

			gridColumn = new GridColumn();
			gridColumn.ID = "addr4";
			gridColumn.DisplayName = "Sub Area";
			gridColumn.Bind = strBusObj + ".SubArea";
			gridColumn.Moniker = strMoniker;
			gridColumn.Width = new Unit("100");
			grid.Columns.InsertAt(index++, gridColumn);

			gridColumn = new GridColumn();
			gridColumn.ID = "addr5";
			gridColumn.DisplayName = "Block-Building-HouseNo";
			gridColumn.Bind = strBusObj + ".SubArea_Building_Block";
			gridColumn.Moniker = strMoniker;
			gridColumn.Width = new Unit("145");
			if(strZoomCol != null && strZoomCol.Equals("AddressKey"))
			{
				gridColumn.ZoomColumn = strZoomCol;
				if( null != strZoom )
				{
					gridColumn.Zoom = strZoom;
				}
			}			
			grid.Columns.InsertAt(index++, gridColumn);

			gridColumn = new GridColumn();
			gridColumn.ID = "addr6";
			gridColumn.DisplayName = "Name";
			gridColumn.Bind = strBusObj + ".LastNameFirstNameTitle";
			gridColumn.Moniker = strMoniker;
			gridColumn.Width = new Unit("60");
			grid.Columns.InsertAt(index++, gridColumn);

			gridColumn = new GridColumn();
			gridColumn.ID = "addr7";
			gridColumn.DisplayName = "Allow Duplicate Services";
			gridColumn.Bind = strBusObj + ".AllowDuplicateServices";
			gridColumn.Moniker = strMoniker;
			gridColumn.Width = new Unit("160");
			gridColumn.InternalColumnID = "AllowDuplicateServices";
			grid.Columns.InsertAt(index++, gridColumn);
		}

		
		#region IAddressLocaleWorkhorse Members

		/// <summary>
		/// Returns the user-control file name used for a popup-only address view in this locale.
		/// </summary>
		string IAddressLocaleWorkhorse.GetAddressPopupOnlyPageName()
		{
			return "AddrJPPopupOnly.ascx";
		}
        
		/// <summary>
		/// Returns 16 IDs. Positions 2 to 11 are the column IDs from
		/// InsertFullAppletBlockIntersectionGridColumns. The gc IDs around them cover the
		/// relationship's own fields. The two row builders below return arrays with the same length
		/// and order, so inserting or reordering an ID here means changing both of them.
		/// </summary>
		string[] IAddressLocaleWorkhorse.GetAddressRelationshipColumnIDs()
		{
            return new string[] {"gcRelationshipKey",
                "gcIsSource",
                "AddressKey",
                "AddressStatus",
                "PrimaryStreet",
                "addr2",
                "addr3",
                "addr4",
                "addr5",
                "addr6",
                "Version",
                "Current",
                "gcRelationship",
                "gcEffective",
                "gcExpired",
                "gcComments" };
		}

		/// <summary>
		/// Builds one grid row that describes the destination address of a relationship. The values
		/// line up with GetAddressRelationshipColumnIDs by position.
		/// </summary>
		object[] IAddressLocaleWorkhorse.GetRelationshipDestinationColumnData(IAddressRelationship relationship)
		{
			// The as cast yields null when Destination is not an IJPAddress. The next access to
			// address.AddressKey then throws a NullReferenceException, so only Japanese-format
			// addresses are expected here.
			IJPAddress address = relationship.Destination as IJPAddress;
			// Positions 0 to 15 follow the ID list: the relationship key, the flag for gcIsSource,
			// ten address values from AddressKey to IsCurrent, then the destination-side
			// relationship code, the effective date, the expiry date and the comments.
			return new object[]{
				relationship.AddressRelationshipKey,
                true,
                address.AddressKey,
				address.AddressStatus.Code,
				address.PostalCode,
				address.State.Code,
				address.CityName,
				address.SubArea,
				address.SubArea_Building_Block,
				address.LastNameFirstNameTitle,
				address.Version,
                address.IsCurrent,
				relationship.DestinationRelationship.Code,
				relationship.EffectiveDate,
				relationship.ExpireDate,
				relationship.Comments};
		}

		/// <summary>
		/// Builds the row for the source side of the relationship. Its values line up with the same
		/// ID list as the destination row.
		/// </summary>
		object[] IAddressLocaleWorkhorse.GetRelationshipSourceColumnData(IAddressRelationship relationship)
		{
			// This uses the same as cast as the destination row. A source that is not an
			// IJPAddress gives a null address and a NullReferenceException on the first property
			// read.
			IJPAddress address = relationship.Source as IJPAddress;
			// This is the same 16-value layout as the destination row. Only position 1, false under
			// gcIsSource, and position 12, where the relationship code comes from
			// SourceRelationship, differ.
			return new object[]{
				relationship.AddressRelationshipKey,
                false,
                address.AddressKey,
                address.AddressStatus.Code,
				address.PostalCode,
				address.State.Code,
				address.CityName,
				address.SubArea,
				address.SubArea_Building_Block,
				address.LastNameFirstNameTitle,
				address.Version,
                address.IsCurrent,
                relationship.SourceRelationship.Code,
				relationship.EffectiveDate,
				relationship.ExpireDate,
				relationship.Comments};
		}

		/// <summary>
		/// Returns the page name used to edit a relationship for this locale.
		/// </summary>
		string IAddressLocaleWorkhorse.GetUpdateRelationshipPageName()
		{
			return "UpdateRelationshipJP.aspx";
		}

		/// <summary>
		/// Copies six display fields from address to sourceAddress: postal code, State.Code, city,
		/// sub area, block/building and name. Key, status and version are not copied. Both
		/// arguments must be IJPAddress instances, or the as casts give null and the first access
		/// throws. The prefecture is written into the State object that sourceAddress already
		/// holds; no new State is assigned.
		/// </summary>
		void IAddressLocaleWorkhorse.SetupRelationshipSourceAddressDisplayColumns(IAddress address, IAddress sourceAddress)
		{
			(sourceAddress as Welririx.Property.IJPAddress).PostalCode = (address as Welririx.Property.IJPAddress).PostalCode;
			(sourceAddress as Welririx.Property.IJPAddress).State.Code = (address as Welririx.Property.IJPAddress).State.Code;
			(sourceAddress as Welririx.Property.IJPAddress).CityName = (address as Welririx.Property.IJPAddress).CityName;
			(sourceAddress as Welririx.Property.IJPAddress).SubArea = (address as Welririx.Property.IJPAddress).SubArea;
			(sourceAddress as Welririx.Property.IJPAddress).SubArea_Building_Block = (address as Welririx.Property.IJPAddress).SubArea_Building_Block;
			(sourceAddress as Welririx.Property.IJPAddress).LastNameFirstNameTitle = (address as Welririx.Property.IJPAddress).LastNameFirstNameTitle;
		}

		#endregion
	}
}
