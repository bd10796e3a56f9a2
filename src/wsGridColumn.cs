using System;
using System.ComponentModel;
using System.Collections;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.AssetValuation
{
	/// <summary>
	/// Summary description for wsGridColumnCollection.
	/// </summary>
	[Serializable()]
	public class wsGridColumnCollection : System.Collections.CollectionBase  
	{
		// Accessors
		public wsGridColumn this[int i]
		{
			get{ return List[i] as wsGridColumn;}
			set{List[i] = value;}
		}

		/// <summary>
		/// Looks up a column by ID. An exact match on ID wins first; otherwise the first column
		/// whose ID is the last dotted segment of the key is returned, so "Table.AMOUNT" finds a
		/// column with ID "AMOUNT". Returns null when nothing matches.
		/// </summary>
		public wsGridColumn this[string id]
		{
			get{
				wsGridColumn val = null;
				foreach(wsGridColumn o in List)
				{
					if(o.ID == id)
					{
						val = o;
						break;
					}
				}

				// The suffix pass runs only after the exact pass fails, so an exact ID is never
				// shadowed by a column whose ID merely ends the key.
				if(val == null)
				{
					foreach(wsGridColumn o in List)
					{
						// The leading dot keeps a partial name from matching: "X.AMOUNT" matches
						// ID "AMOUNT" but not ID "MOUNT".
						if(id != null && id.EndsWith("." + o.ID))
						{
							val = o;
							break;
						}
					}
				}
				return val;
			}
			// The setter uses exact ID equality only and replaces the first match; when no column
			// has that ID nothing is added or changed.
			set{for(int i=0;i<List.Count;i++)	if(this[i].ID == id) {this[i] = value; return;}}
		}

		/// <summary>
		/// Dispatches on the runtime type of the key: a boxed int is treated as a position,
		/// anything else is matched by its string form.
		/// </summary>
		public wsGridColumn this[object o]
		{
			// A null key returns null rather than reaching ToString.
			get{if(o == null)	return null; if(o is int) return this[(int)o]; return this[o.ToString()];}
			set{if(o is int) this[(int)o] = value; else this[o.ToString()] = value;}
		}


		public wsGridColumnCollection(){}

		// Wrapper functions
		/// <summary>
		/// <para>Adds a WorkspaceGridColumn to the current workspace grid</para>
		/// </summary>
		/// <param name="col">The column to add</param>
		public void Add(wsGridColumn col)
		{
			// Gives an untitled column a positional title from the count before adding, so the
			// third column added becomes "Col3".
			if(col.DisplayName == null || col.DisplayName.Length == 0)
				col.DisplayName = "Col" + (List.Count + 1);
			List.Add(col);
		}

		/// <summary>
		/// <para>Remove requested WorkspaceGridColumn</para>
		/// </summary>
		/// <param name="x">wsGridColumn to be removed.</param>
		public void Remove(wsGridColumn x) 
		{
			List.Remove(x);
		}

		/// <summary>
		/// <para>Removes specified object.</para>
		/// </summary>
		/// <param name="index">Index of object to search for and remove from collection.</param>
		public void RemoveAt(int index) 
		{
			base.RemoveAt(index);
		}

		/// <summary>
		/// <para>Inserts a WorkspaceGridColumn into a particlar point in the WorkspaceGrid</para>
		/// </summary>
		/// <param name="index">Index to insert into</param>
		/// <param name="col">The column to add</param>
		public void InsertAt(int index, wsGridColumn col)
		{
			// The generated title is based on the count, not the insert position, so inserting at
			// index 0 into a two-column list still yields "Col3".
			if(col.DisplayName == null || col.DisplayName.Length == 0)
				col.DisplayName = "Col" + (List.Count + 1);
			List.Insert(index, col);
		}
	}

	/// <summary>
	/// Summary description for wsGridColumn.
	/// </summary>
	[Serializable()]
	public class wsGridColumn 
	{
		#region Private Data
		/// <summary>
		/// Element name used when the column is written to or read from markup.
		/// </summary>
		public const string ElementName = "GRIDCOLUMN";

		private string m_DisplayName;
		private string m_Bind, m_ID;
		/// <summary>
		/// Columns default to string data unless set otherwise.
		/// </summary>
		private DataType m_Type = DataType.String;
		/// <summary>
		/// Only CanUpdate starts as true; HideAlways and every other flag start as false.
		/// </summary>
		private bool m_HideAlways, m_CanUpdate = true;
		private string m_DisplayAs, m_DefaultValue, m_SortDef;
		private bool m_Unique;
		private string m_EditMoniker, m_EditMethod;
		private bool m_ReadOnly, m_Required;
		/// <summary>
		/// Four decimal places are shown unless a different value is set.
		/// </summary>
		private short m_DecimalPlaces = 4;
		private bool m_ConvertNullRecs;
		private int m_MaxSize;
		private bool m_UseHtml, m_PopupOnly, m_HasPopup;
		private string m_PopupRule, m_Moniker, m_Mask, m_SourceMoniker, m_SourceMode, m_Zoom,
			m_ZoomColumnName, m_ZoomRule;
		private int m_ZoomAccessID;
		private string m_ZoomDelegate;
		private bool m_NeedsComma;
		private string m_FormatDef;
		private int m_ShowAccessID;
		#endregion

		/// <summary>
		/// Default Constructor for WorkspaceGridColumn, will create an empty column.
		/// </summary>
		public wsGridColumn()
		{
		}

		/// <summary>
		/// Constructor for WorkspaceGridColumn
		/// </summary>
		/// <param name="id">Unique ID of the column</param>
		/// <param name="title">Title displayed above the column</param>
		public wsGridColumn(string id, string title)
		{
			// This constructor does not chain to the default constructor, but field initialisers
			// still run, so the defaults above apply to it as well.
			this.ID = id;
			m_DisplayName = title;
			// Leaving Bind null marks a column with no DataView binding.
			m_Bind = null;
		}

		/// <summary>
		/// Constructor for WorkspaceGridColumn
		/// </summary>
		/// <param name="id">Unique ID of the column</param>
		/// <param name="title">Title displayed above the column</param>
		/// <param name="bind">Column name in the Dataview to bind the results to</param>
		public wsGridColumn(string id, string title, string bind) : this()
		{
			this.ID = id;
			m_DisplayName = title;
			m_Bind = bind;
		}

		/// <summary>
		/// Gets or sets the unique ID for this column.
		/// </summary>
		public string ID
		{
			get{return m_ID;}
			set{m_ID = value;}
		}

		/// <summary>
		/// Returns or sets how to display the column
		/// </summary>
		public string DisplayAs
		{
			get{return m_DisplayAs;}
			set{m_DisplayAs = value;}
		}

		/// <summary>
		/// The column title to display on the WorkspaceGrid
		/// </summary>
		public string DisplayName
		{
			get{return m_DisplayName;}
			set{m_DisplayName = value;}
		}

		/// <summary>
		/// The column name to bind this column to from the DataView
		/// </summary>
		public string Bind
		{
			get{return m_Bind;}
			set{m_Bind = value;}
		}

		/// <summary>
		/// Hide this column client side, generally used to pass extra information to the client
		/// </summary>
		public bool HideAlways
		{
			get{return m_HideAlways;}
			set{m_HideAlways = value;}
		}
		/// <summary>
		/// Converting blank column to null values
		/// </summary>
		public bool ConvertNullRecs
		{
			get{return m_ConvertNullRecs;}
			set{m_ConvertNullRecs = value;}
		}
		
		/// <summary>
		/// The column data type
		/// </summary>
		public DataType DataType
		{
			get{return m_Type;}
			set{m_Type = value;}
		}
		/// <summary>
		/// Used to set the column's default value when in Edit Mode
		/// </summary>
		public string DefaultValue
		{
			get{return m_DefaultValue;}
			set{m_DefaultValue = value;}
		}
		/// <summary>
		/// The display sort to apply to this column.
		/// All columns should have this field set.
		/// </summary>
		public string SortAs
		{
			get{return m_SortDef;}
			set{m_SortDef = value;}
		}
		/// <summary>
		/// Specifies attribute is unique (usually used for seq #, etc)
		/// </summary>
		public bool IsUnique
		{
			get{return m_Unique;}
			set{m_Unique = value;}
		}
	/// <summary> Specifies which menu level to show a zoom button in.  Defaults to 0 if not set.  Values specific
		/// to menu selections (ie 1000 = Assets & Entities as the first level) </summary>
		public int ZoomAccessID
		{
			get{return m_ZoomAccessID;}
			set{m_ZoomAccessID = value;}
		}
		/// <summary>
		/// Allows the column to be edited via a dedicated form (designed for dedicated lists)
		/// </summary>
		public string EditMoniker
		{
			get{return m_EditMoniker;}
			set{m_EditMoniker = value;}
		}

		/// <summary>
		/// Specifies how to perform the edit operation (defaults to Save)
		/// </summary>
		public string EditMethod
		{
			get{return m_EditMethod;}
			set{m_EditMethod = value;}
		}
		/// <summary>
		/// Moniker to use for the Zoom button.  Moniker is validated that the person has
		/// security to access it.  For a View moniker, EntityKey = Grid primary key value
		/// </summary>
		public string Moniker
		{
			get{return m_Moniker;}
			set{m_Moniker = value;}
		}
		/// <summary>
		/// If true, then the column is read-only.  Defaults to false.
		/// </summary>
		public bool ReadOnly
		{
			get{return m_ReadOnly;}
			set{m_ReadOnly = value;}
		}
		/// <summary>
		/// If true, then the column is never allowed to be updated.
		/// </summary>
		public bool CanUpdate
		{
			get{return m_CanUpdate;}
			set{m_CanUpdate = value;}
		}
		/// <summary>
		/// If true, the column contents must not null (during an edit operation).
		/// </summary>
		public bool Required
		{
			get{return m_Required;}
			set{m_Required = value;}
		}
		/// <summary>
		/// Number of decimal places to display on this column.
		/// </summary>
		public short DecimalPlaces
		{
			get{return m_DecimalPlaces;}
			set{m_DecimalPlaces = value;}
		}
		/// <summary>
		/// If true, then the HTML editor will be enabled for this column.  Defaults to
		/// false.  If set to true, the Worksapce Grid will support HTML tags in the cell's
		/// text.
		/// </summary>
		public bool UseHTMLEditor
		{
			get{return m_UseHtml;}
			set{m_UseHtml = value;}
		}
		/// <summary>
		/// Input mask to apply to the column (defaults to NULL)
		/// </summary>
		public string Mask
		{
			get{return m_Mask;}
			set{m_Mask = value;}
		}
		/// <summary>
		/// Maximum number of characters to permit in the Edit Box
		/// Defaults to 0
		/// </summary>
		public int MaxSize
		{
			get{return m_MaxSize;}
			set{m_MaxSize = value;}
		}
		/// <summary> true if a popup from the right hand side exists for a cell </summary>
		public bool HasPopup
		{
			get{return m_HasPopup;}
			set{m_HasPopup = value;}
		}

		/// <summary> Rule name for moniker launch on a popup's delegate button launch</summary>
		public string PopupRule
		{
			get{return m_PopupRule;}
			set{m_PopupRule = value;}
		}

		/// <summary> Flags the column as having a popup but not showing a value
		///  in the cell</summary>
		public bool PopupOnly
		{
			get{return m_PopupOnly;}
			set{m_PopupOnly = value;}
		}

		/// <summary>Current Format name that was used to format the column</summary>
		public string FormatDef
		{
			get{return m_FormatDef;}
			set{m_FormatDef = value;}
		}

		/// <summary> Access ID required to view this column </summary>
		public int ViewAccessID
		{
			get{return m_ShowAccessID;}
			set{m_ShowAccessID = value;}
		}
	}
}
