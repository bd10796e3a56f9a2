/*
 * Maps one row of table ASSVALGRP onto typed properties, keeping the column values and their dirty
 * and null flags in a nested data object. The typed properties and the name-based GetDataValue and
 * SetDataValue read and write that same object, and most of them first call LoadByKey when
 * CanAutoLoad allows it. Section and Subgroup are resolved as parent components from their code
 * columns, while two child collections are fetched through GetChild and given this group's key.
 * CheckAllRequired and CheckChildrenInDatabase append errors to a Result instead of throwing, and
 * the schema description is built once under a lock and cached in a static field.
 */
namespace Welririx.AssetManagement.AssetValuation
{
	using System;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

	/// <summary>
	/// <para>Represents the &quot;Welririx.AssetManagement.AssetValuation.AssetValuationGroup&quot; component object.</para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class AssetValuationGroupBase : Component, IAssetValuationGroupBase
	{
		#region Private fields
		/// <summary>
		/// Shared by every instance and read by GetSchemaTable and GetTheSchemaTable; it stays null
		/// until the first GetSchemaTable call finishes building the table, and afterwards holds
		/// that one table.
		/// </summary>
		protected static SchemaTable m_SchemaTable;
		/// <summary>
		/// Per-instance store of all thirteen column values and their dirty and null flags; every
		/// property and both name-based accessors work on this object, and UnderlyingDataStore
		/// returns this same reference.
		/// </summary>
		private AssetValuationGroupBaseData _assetValuationGroupBaseData = new AssetValuationGroupBaseData();
		#endregion

		#region Constructors
		/// <summary>public AssetValuationGroupBase() : Initialise a new instance of the AssetValuationGroupBase class.
		/// </summary>
		public AssetValuationGroupBase() : base()
		{
			// Registers ASSVALGRP with GROUPKEY as the key column and GROUPID as the identifier
			// column, then SetDefaultValues fills the store with its null defaults; the
			// serialization constructor repeats these steps in the same order.
			m_sTableName = "ASSVALGRP";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "GROUPKEY"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "GROUPID"));
			SetDefaultValues();
		}
		
		/// <summary>
		/// public AssetValuationGroupBase() : Initialise a new instance of the AssetValuationGroupBase class using the Serialization
		/// method by providing a SerializationInfo object that contains all information needed to serialize this class.
		/// </summary>
		/// <param name="info">System.Runtime.Serialization.SerializationInfo - Serialized SerializationInfo containing all info for serialization.</param>
		/// <param name="context">System.Runtime.Serialization.StreamingContext - the StreamingContext object.</param>
		public AssetValuationGroupBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Same setup as the default constructor, run after the base constructor has processed
			// info and context, so SetDefaultValues is again the last step.
			m_sTableName = "ASSVALGRP";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "GROUPKEY"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "GROUPID"));
			SetDefaultValues();
		}

		#endregion

		#region Public properties

		#region AssetValuationGroupAssetValuations
		/// <summary>public virtual IAssetValuationGroupItemCollection AssetValuationGroupAssetValuations : Get the AssetValuationGroupAssetValuations child component. Gets the Collection class for the underlying component. Cardinality : CHILDCOLLECTION
		/// </summary>
		public virtual IAssetValuationGroupItemCollection AssetValuationGroupAssetValuations
		{
			get
			{
				IComponent comp;
				// GetChild returns the collection through the out parameter; the second argument
				// names the relationship, which GetTableNameOfChildCollection maps to the
				// AssetValuationGroupItem table.
				Result resultOfGetChild = GetChild("Welririx.AssetManagement.AssetValuation.AssetValuationGroupItemCollection", "AssetValuationGroupAssetValuations", out comp);

				// Only when the first entry of the result has code 30 is the collection given this
				// group's current GROUPKEY; for any other code it is returned as GetChild supplied
				// it. The key is read straight from the store, with no auto-load.
				if (resultOfGetChild[0].Code == 30L)
				{
					((IAssetValuationGroupItemCollectionBase)((IAssetValuationGroupItemCollection)comp)).AssetValuationGroup = _assetValuationGroupBaseData.GROUPKEY;
				}
				return (IAssetValuationGroupItemCollection)comp;
			}
		}
		
		#endregion

		#region AssetValuationGroupID
		/// <summary>public virtual string AssetValuationGroupID
		///	 Get or set the AssetValuationGroupID data value. 
		/// <para>Maximum Length : 16</para>
		/// <para>Nullable : False</para>
		/// <para>This property is a public key identifier for this record.</para>
		/// </summary>
		public virtual string AssetValuationGroupID
		{
			get
			{
				// Reading the identifier may first load the row through LoadByKey when CanAutoLoad
				// allows it for GROUPID, so a plain getter can reach the database.
				if (CanAutoLoad("GROUPID")) LoadByKey();
				return _assetValuationGroupBaseData.GROUPID;
			}
			set
			{
				if (CanAutoLoad("GROUPID")) LoadByKey();
				bool modified = false;
				// A changed value marks GROUPID dirty and clears IsValid; setting the same value
				// again only rewrites the null flag and raises no event.
				if (_assetValuationGroupBaseData.GROUPID != value)
				{
					_assetValuationGroupBaseData.SetDirty("GROUPID");
					modified = true;
					IsValid = false;
					// Clearing the public identifier also clears the private key: assigning
					// NullDefault.IntDefault through the AssetValuationGroupKey setter marks
					// GROUPKEY dirty, clears IsLoaded and notifies the parent, all before GROUPID
					// itself is stored.
					if (IsEmptyValue(value))
					{
						AssetValuationGroupKey = NullDefault.IntDefault;	// Set the Asset Valuation Group Key to null
					}
				}
				// An empty value is not stored as given: the column is flagged null and
				// NullDefault.StringDefault is kept instead, so GROUPID reads back as that default
				// rather than the caller's value.
				if (IsEmptyValue(value))
				{
					_assetValuationGroupBaseData.SetNull("GROUPID");
					_assetValuationGroupBaseData.GROUPID = NullDefault.StringDefault;
				}
				else
				{
					_assetValuationGroupBaseData.SetNotNull("GROUPID");
					_assetValuationGroupBaseData.GROUPID = value;
				}
				// The change event carries the stored value, which for empty input is the null
				// default and not the value passed in.
				if (modified)
				{
					InternalOnPropertyChanged("GROUPID", _assetValuationGroupBaseData.GROUPID);
				}
			}
		}
		
		#endregion

		#region AssetValuationGroupKey
		/// <summary>public virtual int AssetValuationGroupKey
		///	 Get or set the AssetValuationGroupKey data value. 
		/// <para>Nullable : False</para>
		/// <para>This property is the private default key identifier for this record.</para>
		/// </summary>
		public virtual int AssetValuationGroupKey
		{
			get
			{
				// The key is returned without a CanAutoLoad check, so reading it never triggers
				// LoadByKey; GetDataValue treats GROUPKEY the same way.
				return _assetValuationGroupBaseData.GROUPKEY;
			}
			set
			{
				bool modified = false;
				bool keyModified = false;
				// Example: a group holding key 42 set to 57 marks GROUPKEY dirty, clears IsValid
				// and IsLoaded, stores 57, calls NotifyParent and raises the change event; setting
				// 57 again only rewrites the null flag.
				if (_assetValuationGroupBaseData.GROUPKEY != value)
				{
					_assetValuationGroupBaseData.SetDirty("GROUPKEY");
					keyModified = true;
					IsValid = false;
					// IsLoaded is cleared because the other column values still held came from the
					// previous key.
					IsLoaded = false;
					modified = true;
				}
				// Empty keys are normalised to NullDefault.IntDefault and flagged null;
				// CheckAllRequired later reports a null GROUPKEY unless an insert has begun.
				if (IsEmptyValue(value))
				{
					_assetValuationGroupBaseData.SetNull("GROUPKEY");
					_assetValuationGroupBaseData.GROUPKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetValuationGroupBaseData.SetNotNull("GROUPKEY");
					_assetValuationGroupBaseData.GROUPKEY = value;
				}
				// Parent notification comes before the change event, and both happen only when the
				// key differs from the stored one.
				if (modified)
				{
					NotifyParent();
				}
				if (keyModified)
				{
					InternalOnPropertyChanged("GROUPKEY", _assetValuationGroupBaseData.GROUPKEY);
				}
			}
		}
		
		#endregion

		#region AssetValuationRun
		/// <summary>public virtual IAssetValuationRunCollection AssetValuationRun : Get the AssetValuationRun child component. Gets the Collection class for the underlying component. Cardinality : CHILDCOLLECTION
		/// </summary>
		public virtual IAssetValuationRunCollection AssetValuationRun
		{
			get
			{
				IComponent comp;
				// Same pattern as AssetValuationGroupAssetValuations, but the key goes to the run
				// collection's AssValGrpKey, and the relationship name matches the
				// AssetValuationRun entry in GetTableNameOfChildCollection.
				Result resultOfGetChild = GetChild("Welririx.AssetManagement.AssetValuation.AssetValuationRunCollection", "AssetValuationRun", out comp);

				// The key is applied only for result code 30; with any other code the collection
				// is returned untouched.
				if (resultOfGetChild[0].Code == 30L)
				{
					((IAssetValuationRunCollectionBase)((IAssetValuationRunCollection)comp)).AssValGrpKey = _assetValuationGroupBaseData.GROUPKEY;
				}
				return (IAssetValuationRunCollection)comp;
			}
		}
		
		#endregion

		#region Description
		/// <summary>public virtual string Description
		///	 Get or set the Description data value. 
		/// <para>Maximum Length : 300</para>
		/// <para>Nullable : False</para>
		/// </summary>
		public virtual string Description
		{
			get
			{
				// Description follows the same load, dirty, null and event rules as
				// AssetValuationGroupID, but a change neither clears IsValid nor touches the key.
				if (CanAutoLoad("GROUPDESC")) LoadByKey();
				return _assetValuationGroupBaseData.GROUPDESC;
			}
			set
			{
				if (CanAutoLoad("GROUPDESC")) LoadByKey();
				bool modified = false;
				if (_assetValuationGroupBaseData.GROUPDESC != value)
				{
					_assetValuationGroupBaseData.SetDirty("GROUPDESC");
					modified = true;
				}
				// Empty descriptions are stored as NullDefault.StringDefault with the null flag
				// set.
				if (IsEmptyValue(value))
				{
					_assetValuationGroupBaseData.SetNull("GROUPDESC");
					_assetValuationGroupBaseData.GROUPDESC = NullDefault.StringDefault;
				}
				else
				{
					_assetValuationGroupBaseData.SetNotNull("GROUPDESC");
					_assetValuationGroupBaseData.GROUPDESC = value;
				}
				if (modified)
				{
					InternalOnPropertyChanged("GROUPDESC", _assetValuationGroupBaseData.GROUPDESC);
				}
			}
		}
		
		#endregion

		#region LastAssetValuationRun
		/// <summary>public virtual int LastAssetValuationRun
		///	 Get or set the LastAssetValuationRun data value. 
		/// <para>Nullable : False</para>
		/// <para>This property is the private key of the last run of the associated AssetValuationGroup.</para>
		/// </summary>
		public virtual int LastAssetValuationRun
		{
			get
			{
				// Holds a run key as an int; input that IsEmptyValue reports as empty is kept as
				// NullDefault.IntDefault and flagged null, so callers should compare against that
				// default.
				if (CanAutoLoad("LASTRUNKEY")) LoadByKey();
				return _assetValuationGroupBaseData.LASTRUNKEY;
			}
			set
			{
				if (CanAutoLoad("LASTRUNKEY")) LoadByKey();
				bool modified = false;
				if (_assetValuationGroupBaseData.LASTRUNKEY != value)
				{
					_assetValuationGroupBaseData.SetDirty("LASTRUNKEY");
					modified = true;
				}
				// The null flag is rewritten on every call, but the dirty flag and event follow
				// only a real change.
				if (IsEmptyValue(value))
				{
					_assetValuationGroupBaseData.SetNull("LASTRUNKEY");
					_assetValuationGroupBaseData.LASTRUNKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetValuationGroupBaseData.SetNotNull("LASTRUNKEY");
					_assetValuationGroupBaseData.LASTRUNKEY = value;
				}
				if (modified)
				{
					InternalOnPropertyChanged("LASTRUNKEY", _assetValuationGroupBaseData.LASTRUNKEY);
				}
			}
		}
		
		#endregion

		#region NextScheduledRun
		/// <summary>public virtual int NextScheduledRun
		///	 Get or set the NextScheduledRun data value. 
		/// <para>Nullable : False</para>
		/// <para>This property is the key of the next scheduled run of the associated AssetValuationGroup.</para>
		/// </summary>
		public virtual int NextScheduledRun
		{
			get
			{
				// Same int rules as LastAssetValuationRun: optional load, dirty on change,
				// NullDefault.IntDefault with the null flag for empty input, event only on change.
				if (CanAutoLoad("NEXTSCHEDULEDRUNKEY")) LoadByKey();
				return _assetValuationGroupBaseData.NEXTSCHEDULEDRUNKEY;
			}
			set
			{
				if (CanAutoLoad("NEXTSCHEDULEDRUNKEY")) LoadByKey();
				bool modified = false;
				if (_assetValuationGroupBaseData.NEXTSCHEDULEDRUNKEY != value)
				{
					_assetValuationGroupBaseData.SetDirty("NEXTSCHEDULEDRUNKEY");
					modified = true;
				}
				if (IsEmptyValue(value))
				{
					_assetValuationGroupBaseData.SetNull("NEXTSCHEDULEDRUNKEY");
					_assetValuationGroupBaseData.NEXTSCHEDULEDRUNKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetValuationGroupBaseData.SetNotNull("NEXTSCHEDULEDRUNKEY");
					_assetValuationGroupBaseData.NEXTSCHEDULEDRUNKEY = value;
				}
				if (modified)
				{
					InternalOnPropertyChanged("NEXTSCHEDULEDRUNKEY", _assetValuationGroupBaseData.NEXTSCHEDULEDRUNKEY);
				}
			}
		}
		
		#endregion

		#region RecalculationPending
		/// <summary>public virtual Boolean RecalculationPending
		///	 Get or set the RecalculationPending data value. 
		/// <para>Nullable : False</para>
		/// </summary>
		public virtual Boolean RecalculationPending
		{
			get
			{
				if (CanAutoLoad("RECALCULATIONPENDING")) LoadByKey();
				// The flag is stored as a short; Convert.ToBoolean turns any non-zero value into
				// true, so 1, or any other non-zero short written through SetDataValue, reads as
				// true.
				return Convert.ToBoolean(_assetValuationGroupBaseData.RECALCULATIONPENDING);
			}
			set
			{
				bool modified = false;
				if (CanAutoLoad("RECALCULATIONPENDING")) LoadByKey();
				// The bool becomes 0 or 1 through Convert.ToInt16 before comparing; for example,
				// true against a stored 1 is no change, while true against a stored 0 marks the
				// column dirty.
				if (_assetValuationGroupBaseData.RECALCULATIONPENDING != Convert.ToInt16(value))
				{
					_assetValuationGroupBaseData.SetDirty("RECALCULATIONPENDING");
					modified = true;
				}
				// false is treated as empty: the column is flagged null and
				// NullDefault.ShortDefault is stored, while true is stored as 1 and flagged not
				// null.
				if (value == false)
				{
					_assetValuationGroupBaseData.SetNull("RECALCULATIONPENDING");
					_assetValuationGroupBaseData.RECALCULATIONPENDING = NullDefault.ShortDefault;
				}
				else
				{
					_assetValuationGroupBaseData.SetNotNull("RECALCULATIONPENDING");
					_assetValuationGroupBaseData.RECALCULATIONPENDING = Convert.ToInt16(value);
				}
				if (modified)
				{
					InternalOnPropertyChanged("RECALCULATIONPENDING", _assetValuationGroupBaseData.RECALCULATIONPENDING);
				}
			}
		}
		
		#endregion

		#region RevaluationPending
		/// <summary>public virtual Boolean RevaluationPending
		///	 Get or set the RevaluationPending data value. 
		/// <para>Nullable : False</para>
		/// </summary>
		public virtual Boolean RevaluationPending
		{
			get
			{
				if (CanAutoLoad("REVALUATIONPENDING")) LoadByKey();
				// Same short-backed conversion as RecalculationPending, so any non-zero stored
				// value reads as true.
				return Convert.ToBoolean(_assetValuationGroupBaseData.REVALUATIONPENDING);
			}
			set
			{
				bool modified = false;
				if (CanAutoLoad("REVALUATIONPENDING")) LoadByKey();
				if (_assetValuationGroupBaseData.REVALUATIONPENDING != Convert.ToInt16(value))
				{
					_assetValuationGroupBaseData.SetDirty("REVALUATIONPENDING");
					modified = true;
				}
				// As with RecalculationPending, false sets the column to NullDefault.ShortDefault
				// with the null flag, and true stores 1.
				if (value == false)
				{
					_assetValuationGroupBaseData.SetNull("REVALUATIONPENDING");
					_assetValuationGroupBaseData.REVALUATIONPENDING = NullDefault.ShortDefault;
				}
				else
				{
					_assetValuationGroupBaseData.SetNotNull("REVALUATIONPENDING");
					_assetValuationGroupBaseData.REVALUATIONPENDING = Convert.ToInt16(value);
				}
				if (modified)
				{
					InternalOnPropertyChanged("REVALUATIONPENDING", _assetValuationGroupBaseData.REVALUATIONPENDING);
				}
			}
		}
		
		#endregion

		#region Section
		/// <summary>public virtual Welririx.AssetManagement.AssetValuation.Section Section
		///	 Get the Section child component.
		/// <para>Maximum Length : 10</para>
		/// <para>Nullable : False</para>
		/// <para>This property is the &apos;key&apos; value for the {Code} of "Section".</para>
		/// <para>Cardinality : PARENT</para>
		/// </summary>
		public virtual ISection Section
		{
			get
			{
				IComponent comp = null;
				if (CanAutoLoad("SECTION"))
				{
					LoadByKey();
				}
				Result resultOfGetChild = null;
				// A SECTION still at the null default string is replaced with a single space and
				// marked not null before the lookup, matching the single-space column default in
				// the schema, so a plain read can change the stored value.
				if (_assetValuationGroupBaseData.SECTION == NullDefault.StringDefault)
				{
					_assetValuationGroupBaseData.SECTION = " ";
					_assetValuationGroupBaseData.SetNotNull("SECTION");
				}
				// GetChild fills comp through the ref parameter; the branch taken next depends on
				// the code in the first result entry.
				resultOfGetChild = GetChild("Welririx.AssetManagement.AssetValuation.Section", "Section", ref comp, true);

				// With code 30 the returned component is given this row's SECTION code; with any
				// other code and a non-null component, the component's code is copied back into
				// SECTION instead.
				if (resultOfGetChild[0].Code == 30L)
				{
					((IComponentCode)((ISection)comp)).Code = _assetValuationGroupBaseData.SECTION;
				}
				else if (comp != null)
				{
					// This copy raises a change event every time the branch runs, even when the
					// code is the same, and does not mark SECTION dirty.
					_assetValuationGroupBaseData.SECTION = ((IComponentCode)((ISection)comp)).Code;
					InternalOnPropertyChanged("SECTION", _assetValuationGroupBaseData.SECTION);
				}
				return (ISection)comp;
			}
			set
			{
				if (CanAutoLoad("SECTION"))
				{
					LoadByKey();
				}
				bool modified = false;
				// Dirty is decided against the stored code: null counts as a change unless SECTION
				// holds the null default string, and a component counts when its Code differs.
				// Example: stored "A1" and a component whose Code is "B2" marks SECTION dirty.
				if ((value == null && _assetValuationGroupBaseData.SECTION != NullDefault.StringDefault)
					|| (value != null && _assetValuationGroupBaseData.SECTION != ((IComponentCode)value).Code))
				{
					_assetValuationGroupBaseData.SetDirty("SECTION");
					modified = true;
				}
				// A null component or one with an empty Code removes the child link and stores a
				// single space; any other component is linked with SetChild and its Code becomes
				// SECTION. Example: stored "A1" and value null gives dirty, RemoveChild and
				// SECTION " ".
				if ((value == null) || (((IComponentCode)value).Code == ""))
				{
					RemoveChild("Welririx.AssetManagement.AssetValuation.Section", "Section");
					_assetValuationGroupBaseData.SECTION = " ";
				}
				else
				{
					SetChild("Welririx.AssetManagement.AssetValuation.Section", "Section", (IComponent)value);
					_assetValuationGroupBaseData.SECTION = ((IComponentCode)value).Code;
				}
				// SECTION is flagged not null on every path, including removal, because the
				// unlinked state is held as a single space.
				_assetValuationGroupBaseData.SetNotNull("SECTION");
				if (modified)
				{
					InternalOnPropertyChanged("SECTION", _assetValuationGroupBaseData.SECTION);
				}
			}
		}
		
		#endregion

		#region Subgroup
		/// <summary>public virtual Welririx.AssetManagement.AssetValuation.Subgroup Subgroup
		///	 Get the Subgroup child component.
		/// <para>Maximum Length : 10</para>
		/// <para>Nullable : False</para>
		/// <para>This property is the &apos;key&apos; value for the {Code} of "Subgroup".</para>
		/// <para>Cardinality : PARENT</para>
		/// </summary>
		public virtual ISubgroup Subgroup
		{
			get
			{
				IComponent comp = null;
				if (CanAutoLoad("SUBGRP"))
				{
					LoadByKey();
				}
				Result resultOfGetChild = null;
				// Subgroup repeats the Section logic on the SUBGRP column, starting by replacing
				// the null default string with a single space before the lookup.
				if (_assetValuationGroupBaseData.SUBGRP == NullDefault.StringDefault)
				{
					_assetValuationGroupBaseData.SUBGRP = " ";
					_assetValuationGroupBaseData.SetNotNull("SUBGRP");
				}
				// As for Section, code 30 pushes SUBGRP into the component; otherwise a non-null
				// component's Code is copied back into SUBGRP with a change event.
				resultOfGetChild = GetChild("Welririx.AssetManagement.AssetValuation.Subgroup", "Subgroup", ref comp, true);

				if (resultOfGetChild[0].Code == 30L)
				{
					((IComponentCode)((ISubgroup)comp)).Code = _assetValuationGroupBaseData.SUBGRP;
				}
				else if (comp != null)
				{
					_assetValuationGroupBaseData.SUBGRP = ((IComponentCode)((ISubgroup)comp)).Code;
					InternalOnPropertyChanged("SUBGRP", _assetValuationGroupBaseData.SUBGRP);
				}
				return (ISubgroup)comp;
			}
			set
			{
				if (CanAutoLoad("SUBGRP"))
				{
					LoadByKey();
				}
				bool modified = false;
				// Dirty when a null value meets a SUBGRP other than the null default string, or
				// when a component's Code differs from SUBGRP.
				if ((value == null && _assetValuationGroupBaseData.SUBGRP != NullDefault.StringDefault)
					|| (value != null && _assetValuationGroupBaseData.SUBGRP != ((IComponentCode)value).Code))
				{
					_assetValuationGroupBaseData.SetDirty("SUBGRP");
					modified = true;
				}
				// Null or empty-code values unlink the child and leave a single space; other
				// values are linked and their Code stored, and SUBGRP ends flagged not null either
				// way.
				if ((value == null) || (((IComponentCode)value).Code == ""))
				{
					RemoveChild("Welririx.AssetManagement.AssetValuation.Subgroup", "Subgroup");
					_assetValuationGroupBaseData.SUBGRP = " ";
				}
				else
				{
					SetChild("Welririx.AssetManagement.AssetValuation.Subgroup", "Subgroup", (IComponent)value);
					_assetValuationGroupBaseData.SUBGRP = ((IComponentCode)value).Code;
				}
				_assetValuationGroupBaseData.SetNotNull("SUBGRP");
				if (modified)
				{
					InternalOnPropertyChanged("SUBGRP", _assetValuationGroupBaseData.SUBGRP);
				}
			}
		}
		
		#endregion

		#region SystemLicense
		/// <summary>public override string SystemLicense
		///   Get the name of the system license that covers this component.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				// A fixed license name that does not depend on any row value.
				return "Asset Valuation";
			}
		}
		#endregion

		#region UnderlyingDataStore
		/// <summary>public override IComponentData UnderlyingDataStore
		///   One of these must be implemented. Returns an object of the underlying Data Store.
		/// </summary>
		[ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.NONE)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				// Returns the live data object; its fields are public, so writing them directly
				// skips the SetDirty, SetNull and event handling of the properties. The attribute
				// marks it with visibility level NONE.
				return _assetValuationGroupBaseData;
			}
		}
		#endregion

		#endregion

		#region Public methods

		#region Check Required Methods

		/// <summary>protected override Result CheckAllRequired() : The Required Column validation checks the following columns to ensure that data is available before saving the data.
		///<para>AssetValuationGroupID</para><para>AssetValuationGroupKey</para></summary>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result tempResult = Result.Success;

			// The base checks run first and their result is the starting point; each missing
			// column below is appended with Result.Add, so one call can report several errors.
			result = base.CheckAllRequired();

			// GROUPID must not be null; a setter given an empty identifier leaves it flagged null,
			// which fails here.
			if (IsNull("GROUPID"))
			{
				result = result.Add(new Result(6611000L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired", new string[] { "AssetValuationGroupID", "AssetValuationGroup"})));
			}

			// A null GROUPKEY is an error in every status except InsertBegun, so a row being
			// inserted may reach this check before its key is set.
			if (IsNull("GROUPKEY") && ComponentStatus!=ComponentProcessStatus.InsertBegun)
			{
				result = result.Add(new Result(6611001L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired", new string[] { "AssetValuationGroupKey", "AssetValuationGroup"})));
			}
			return result;
		}
		#endregion

		#region CheckChildren Methods

		/// <summary>protected override Result CheckChildrenInDatabase() : The CheckChildrenInDatabase checks the validity of the data in child component to ensure that data is available before saving the data
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result tempResult = Result.Success;

			// Starts from the base result and appends to it, so errors from the base and from both
			// parent links accumulate in one Result.
			result = base.CheckChildrenInDatabase();
			// Reading Section here goes through its getter, which may load the row, replace a
			// null-default SECTION with a space and link or sync the component.
			if (this.Section != null)
			{
				// CheckInDatabase on the component decides whether its code exists; a failure adds
				// an invalid-record error followed by the component's own result.
				tempResult = ((IComponent)this.Section).CheckInDatabase();
	
				if (!tempResult.IsSuccess)
				{
					result = result.Add(new Result(323311480026177L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Section"})));
					result = result.Add(tempResult);
				}
				else
				{
					// An existing Section is still rejected when SECTION was changed and the
					// loaded component is not effective; an unchanged or unloaded component
					// passes.
					if (IsDirty("SECTION") && ((!((IComponent)this.Section).IsEffective) && ((IReadOnlyComponent)this.Section).IsLoaded))
					{
						result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "Section"})));
					}
					else
					{
						// The self-assignment runs the Section setter, which re-links the
						// component with SetChild and copies its Code into SECTION, marking it
						// dirty only if the codes differ.
						this.Section = this.Section;
					}
				}
			}
			// Subgroup is checked the same way: existence first, then effectiveness only for a
			// changed, loaded component.
			if (this.Subgroup != null)
			{
				tempResult = ((IComponent)this.Subgroup).CheckInDatabase();
	
				if (!tempResult.IsSuccess)
				{
					result = result.Add(new Result(323311480026178L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Subgroup"})));
					result = result.Add(tempResult);
				}
				else
				{
					if (IsDirty("SUBGRP") && ((!((IComponent)this.Subgroup).IsEffective) && ((IReadOnlyComponent)this.Subgroup).IsLoaded))
					{
						result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "Subgroup"})));
					}
					else
					{
						// As with Section, the self-assignment re-runs the Subgroup setter to keep
						// SUBGRP and the linked component in step.
						this.Subgroup = this.Subgroup;
					}
				}
			}
			return result;
		}
		#endregion

		/// <summary>public override object GetDataValue(string name) : The GetData column pulls the data from the database via the UnderlyingDataStore.
		/// </summary>
		/// <param name="name">System.String - The name of the data value to return.</param>
		public override object GetDataValue(string name)
		{
			object anObject = null;
			// Names are matched case-insensitively through ToUpper, and each case returns the raw
			// stored value, null defaults included; a null name throws before any case is tried.
			switch (name.ToUpper())
			{

				case "ADDBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					anObject = _assetValuationGroupBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name)) LoadByKey();
					anObject = _assetValuationGroupBaseData.ADDDTTM;
					break;
				}
				case "GROUPDESC":
				{
					if (CanAutoLoad(name)) LoadByKey();
					anObject = _assetValuationGroupBaseData.GROUPDESC;
					break;
				}
				case "GROUPID":
				{
					if (CanAutoLoad(name)) LoadByKey();
					anObject = _assetValuationGroupBaseData.GROUPID;
					break;
				}
				case "GROUPKEY":
				{
					// GROUPKEY is the only column here read without CanAutoLoad, matching the
					// AssetValuationGroupKey getter.
					anObject = _assetValuationGroupBaseData.GROUPKEY;
					break;
				}
				case "LASTRUNKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					anObject = _assetValuationGroupBaseData.LASTRUNKEY;
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					anObject = _assetValuationGroupBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name)) LoadByKey();
					anObject = _assetValuationGroupBaseData.MODDTTM;
					break;
				}
				case "NEXTSCHEDULEDRUNKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					anObject = _assetValuationGroupBaseData.NEXTSCHEDULEDRUNKEY;
					break;
				}
				case "RECALCULATIONPENDING":
				{
					if (CanAutoLoad(name)) LoadByKey();
					anObject = _assetValuationGroupBaseData.RECALCULATIONPENDING;
					break;
				}
				case "REVALUATIONPENDING":
				{
					if (CanAutoLoad(name)) LoadByKey();
					anObject = _assetValuationGroupBaseData.REVALUATIONPENDING;
					break;
				}
				case "SECTION":
				{
					if (CanAutoLoad(name)) LoadByKey();
					anObject = _assetValuationGroupBaseData.SECTION;
					break;
				}
				case "SUBGRP":
				{
					if (CanAutoLoad(name)) LoadByKey();
					anObject = _assetValuationGroupBaseData.SUBGRP;
					break;
				}
 				// Names not listed here are resolved by the base class.
 				default: anObject = base.GetDataValue(name); break;
			}
			return anObject;
		}

		/// <summary>public static Result GetFKRelationships(ref RelationPool oFKRelationships) : Get the FKRelationships associated with this table.
		/// </summary>
		/// <param name="oFKRelationships">ref RelationPool - The reference to the pool of relationships.</param>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result rtn = Result.Success;
			// Each relation is added only when its pool key is absent, so repeated calls on the
			// same pool add nothing. The pool keys end in 1 and differ from the relation Name, so
			// ContainsKey and Add must keep using the same suffixed keys.
			if (!oFKRelationships.ContainsKey("FK_ASSVALGRP_SECTION1"))
			{
				CRelation oNewRel = new CRelation();
				// Links SECTION in ASSVALGRP to CODE in the Section table, the same pairing the
				// schema records through FKey and FKeyColName.
				oNewRel.Name = "FK_ASSVALGRP_SECTION";
				oNewRel.FromProdFamAndTable = "AssetManagement.AssetValuation.ASSVALGRP";
				oNewRel.FromKey = "SECTION";
				oNewRel.ToProdFamAndTable = "AssetManagement.AssetValuation.Section";
				oNewRel.ToKey = "CODE";
				oNewRel.CommonID = "AssetValuationGroups";

				oFKRelationships.Add("FK_ASSVALGRP_SECTION1", oNewRel);
			}
			// The Subgroup relation follows the same add-once rule, linking SUBGRP to CODE in the
			// Subgroup table.
			if (!oFKRelationships.ContainsKey("FK_ASSVALGRP_SUBGRP1"))
			{
				CRelation oNewRel = new CRelation();
				oNewRel.Name = "FK_ASSVALGRP_SUBGRP";
				oNewRel.FromProdFamAndTable = "AssetManagement.AssetValuation.ASSVALGRP";
				oNewRel.FromKey = "SUBGRP";
				oNewRel.ToProdFamAndTable = "AssetManagement.AssetValuation.Subgroup";
				oNewRel.ToKey = "CODE";
				oNewRel.CommonID = "AssetValuationGroups";

				oFKRelationships.Add("FK_ASSVALGRP_SUBGRP1", oNewRel);
			}
			return rtn;
		}

		/// <summary>public static Result GetSchemaTable(out SchemaTable oTable) : Get the schema object for this component.
		/// </summary>
		/// <param name="oTable">out SchemaTable - The schema object for this component.</param>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result rtn = Result.Success;
			object obj = null;
			
			// Double-checked locking: the unlocked null test skips the lock once the table exists,
			// and the second test under the lock stops two threads that both saw null from
			// building it twice.
			if (m_SchemaTable == null)
			{
				bool bLockTaken = false;
				try
				{
					// This Monitor.Enter overload sets bLockTaken only when the lock is acquired,
					// and obj keeps the locked object so the finally block exits exactly what was
					// entered.
					System.Threading.Monitor.Enter(obj = m_SchemaTableSync, ref bLockTaken);
					if (m_SchemaTable == null)
					{
						// oTable is built locally and is only stored in m_SchemaTable after all
						// thirteen columns are added.
						oTable = new SchemaTable();
						oTable.Name = "ASSVALGRP";
						oTable.Owner = "AssetManagement_AssetValuation";
						oTable.CommonID = "AssetValuationGroup";
						oTable.ProductFamily = "AssetManagement.AssetValuation";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.AssetValuation.AssetValuationGroup";
						oTable.TableType = TableType.Table; 

						// Each column gives its database name, a CommonID that matches the
						// property name where one exists, a type code, and a length that is
						// non-zero only for the string-backed columns (30, 16, 300 and 10).
						SchemaColumn oColAddBy = new SchemaColumn();
						oColAddBy.Name = "ADDBY";
						oColAddBy.CommonID = "AddedBy";
						oColAddBy.DataType = "V";
						oColAddBy.ParentObject = oTable;
						oColAddBy.Length = 30;
						oColAddBy.UseSearchOrder = 0;
						oColAddBy.ShowSearchOrder = 0;
						oColAddBy.DefaultValue = "";
						oColAddBy.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColAddBy);

						SchemaColumn oColAddDateTime = new SchemaColumn();
						oColAddDateTime.Name = "ADDDTTM";
						oColAddDateTime.CommonID = "AddedDateTime";
						oColAddDateTime.DataType = "T";
						oColAddDateTime.ParentObject = oTable;
						oColAddDateTime.Length = 0;
						oColAddDateTime.UseSearchOrder = 0;
						oColAddDateTime.ShowSearchOrder = 0;
						// The added-time default is the SQL expression GETDATE(), left for the
						// database to evaluate, while MODDTTM has an empty default.
						oColAddDateTime.DefaultValue = "GETDATE()";
						oColAddDateTime.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColAddDateTime);

						SchemaColumn oColGroupID = new SchemaColumn();
						oColGroupID.Name = "GROUPID";
						oColGroupID.CommonID = "AssetValuationGroupID";
						oColGroupID.DataType = "V";
						oColGroupID.ParentObject = oTable;
						oColGroupID.Length = 16;
						// GROUPID and GROUPDESC carry search orders 1 and 2; every other column
						// has 0 for both orders.
						oColGroupID.UseSearchOrder = 1;
						oColGroupID.ShowSearchOrder = 1;
						oColGroupID.DefaultValue = "";
						oColGroupID.HasCheckConstraint = false;
						// GROUPID is the unique identifier; the unique constraint list takes its
						// CommonID, while Columns is keyed by the column name.
						oColGroupID.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("AssetValuationGroupID");
						oTable.Columns.Add("GROUPID", oColGroupID);

						SchemaColumn oColGroupKey = new SchemaColumn();
						oColGroupKey.Name = "GROUPKEY";
						oColGroupKey.CommonID = "AssetValuationGroupKey";
						oColGroupKey.DataType = "I";
						oColGroupKey.ParentObject = oTable;
						oColGroupKey.Length = 0;
						oColGroupKey.UseSearchOrder = 0;
						oColGroupKey.ShowSearchOrder = 0;
						oColGroupKey.DefaultValue = "";
						oColGroupKey.HasCheckConstraint = false;
						// GROUPKEY is the only primary-key column, matching the key column
						// registered in the constructors.
						oColGroupKey.Key = "PRIMARY";
						oColGroupKey.RefTable = "ZEQ_ASSVALGRP";
						oTable.PrimaryKeyColl.Add("GROUPKEY");
						oTable.Columns.Add("GROUPKEY", oColGroupKey);

						SchemaColumn oColGroupDesc = new SchemaColumn();
						oColGroupDesc.Name = "GROUPDESC";
						oColGroupDesc.CommonID = "Description";
						oColGroupDesc.DataType = "V";
						oColGroupDesc.ParentObject = oTable;
						oColGroupDesc.Length = 300;
						oColGroupDesc.UseSearchOrder = 2;
						oColGroupDesc.ShowSearchOrder = 2;
						oColGroupDesc.DefaultValue = "";
						oColGroupDesc.HasCheckConstraint = false;
						oTable.Columns.Add("GROUPDESC", oColGroupDesc);

						SchemaColumn oColLastRunKey = new SchemaColumn();
						oColLastRunKey.Name = "LASTRUNKEY";
						oColLastRunKey.CommonID = "LastAssetValuationRun";
						oColLastRunKey.DataType = "I";
						oColLastRunKey.ParentObject = oTable;
						oColLastRunKey.Length = 0;
						oColLastRunKey.UseSearchOrder = 0;
						oColLastRunKey.ShowSearchOrder = 0;
						oColLastRunKey.DefaultValue = "";
						oColLastRunKey.HasCheckConstraint = false;
						oTable.Columns.Add("LASTRUNKEY", oColLastRunKey);

						SchemaColumn oColModBy = new SchemaColumn();
						oColModBy.Name = "MODBY";
						oColModBy.CommonID = "LastModifiedBy";
						oColModBy.DataType = "V";
						oColModBy.ParentObject = oTable;
						oColModBy.Length = 30;
						oColModBy.UseSearchOrder = 0;
						oColModBy.ShowSearchOrder = 0;
						oColModBy.DefaultValue = "";
						oColModBy.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColModBy);

						SchemaColumn oColModDateTime = new SchemaColumn();
						oColModDateTime.Name = "MODDTTM";
						oColModDateTime.CommonID = "LastModifiedDateTime";
						oColModDateTime.DataType = "T";
						oColModDateTime.ParentObject = oTable;
						oColModDateTime.Length = 0;
						oColModDateTime.UseSearchOrder = 0;
						oColModDateTime.ShowSearchOrder = 0;
						oColModDateTime.DefaultValue = "";
						oColModDateTime.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColModDateTime);

						SchemaColumn oColNextScheduledRunKey = new SchemaColumn();
						oColNextScheduledRunKey.Name = "NEXTSCHEDULEDRUNKEY";
						oColNextScheduledRunKey.CommonID = "NextScheduledRun";
						oColNextScheduledRunKey.DataType = "I";
						oColNextScheduledRunKey.ParentObject = oTable;
						oColNextScheduledRunKey.Length = 0;
						oColNextScheduledRunKey.UseSearchOrder = 0;
						oColNextScheduledRunKey.ShowSearchOrder = 0;
						oColNextScheduledRunKey.DefaultValue = "";
						oColNextScheduledRunKey.HasCheckConstraint = false;
						oTable.Columns.Add("NEXTSCHEDULEDRUNKEY", oColNextScheduledRunKey);

						SchemaColumn oColRecalculationPending = new SchemaColumn();
						oColRecalculationPending.Name = "RECALCULATIONPENDING";
						oColRecalculationPending.CommonID = "RecalculationPending";
						oColRecalculationPending.DataType = "S";
						oColRecalculationPending.ParentObject = oTable;
						oColRecalculationPending.Length = 0;
						oColRecalculationPending.UseSearchOrder = 0;
						oColRecalculationPending.ShowSearchOrder = 0;
						// Both pending flags default to "0" and have a check constraint, in line
						// with SetDefaultValues storing (short)0 for them.
						oColRecalculationPending.DefaultValue = "0";
						oColRecalculationPending.HasCheckConstraint = true;
						oTable.Columns.Add("RECALCULATIONPENDING", oColRecalculationPending);

						SchemaColumn oColRevaluationPending = new SchemaColumn();
						oColRevaluationPending.Name = "REVALUATIONPENDING";
						oColRevaluationPending.CommonID = "RevaluationPending";
						oColRevaluationPending.DataType = "S";
						oColRevaluationPending.ParentObject = oTable;
						oColRevaluationPending.Length = 0;
						oColRevaluationPending.UseSearchOrder = 0;
						oColRevaluationPending.ShowSearchOrder = 0;
						oColRevaluationPending.DefaultValue = "0";
						oColRevaluationPending.HasCheckConstraint = true;
						oTable.Columns.Add("REVALUATIONPENDING", oColRevaluationPending);

						SchemaColumn oColSection = new SchemaColumn();
						oColSection.Name = "SECTION";
						oColSection.CommonID = "Section";
						oColSection.DataType = "V";
						oColSection.ParentObject = oTable;
						oColSection.Length = 10;
						oColSection.UseSearchOrder = 0;
						oColSection.ShowSearchOrder = 0;
						// SECTION and SUBGRP default to a single space, the same placeholder the
						// Section and Subgroup accessors store when no component is linked, and
						// name CODE in their parent tables as the foreign key column.
						oColSection.DefaultValue = " ";
						oColSection.HasCheckConstraint = false;
						oColSection.FKey = "AssetManagement.AssetValuation.Section";
						oColSection.FKeyAsCommonID = "AssetManagement.AssetValuation.Section";
						oColSection.FKeyColName = "CODE";
						oTable.Columns.Add("SECTION", oColSection);

						SchemaColumn oColSubgroup = new SchemaColumn();
						oColSubgroup.Name = "SUBGRP";
						oColSubgroup.CommonID = "Subgroup";
						oColSubgroup.DataType = "V";
						oColSubgroup.ParentObject = oTable;
						oColSubgroup.Length = 10;
						oColSubgroup.UseSearchOrder = 0;
						oColSubgroup.ShowSearchOrder = 0;
						oColSubgroup.DefaultValue = " ";
						oColSubgroup.HasCheckConstraint = false;
						oColSubgroup.FKey = "AssetManagement.AssetValuation.Subgroup";
						oColSubgroup.FKeyAsCommonID = "AssetManagement.AssetValuation.Subgroup";
						oColSubgroup.FKeyColName = "CODE";
						oTable.Columns.Add("SUBGRP", oColSubgroup);
						// Set only after the last column is added, so m_SchemaTable is never
						// assigned a partly built table.
						m_SchemaTable = oTable;
					}
				}
				finally
				{
					// Exit runs only when Enter succeeded, so an exception before the lock was
					// taken does not try to release it.
					if (bLockTaken)
					{
						System.Threading.Monitor.Exit(obj);
					}
				}
			}
			// Every caller, whether or not it built the table, receives the same cached instance,
			// so changes made to it are seen by all instances.
			oTable = m_SchemaTable;
			return rtn;
		}

		/// <summary>public static string GetTableNameOfChildCollection(string sFKCommonID) : Get the table name for a type of child specified by the FK Relationship.
		///	 </summary>
		/// <param name="sFKCommonID">string - The FKCommonID between the child and this component.</param>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			// String.CompareTo is a culture-sensitive, case-sensitive comparison; only the two
			// relationship names used by the child collection properties are recognised, and a
			// null argument throws.
			if (sFKCommonID.CompareTo("AssetValuationGroupAssetValuations") == 0)
			{
				return "AssetManagement.AssetValuation.AssetValuationGroupItem";
			}
			else if (sFKCommonID.CompareTo("AssetValuationRun") == 0)
			{
				return "AssetManagement.AssetValuation.AssetValuationRun";
			}
			// Any other FK common ID, including one in a different case, yields null, so callers
			// must handle a missing table name.
			return null;
		}
		#endregion

		#region Protected methods
		/// <summary>protected override Result GetTheSchemaTable(out SchemaTable oTable) : Get the schema object.
		/// </summary>
		/// <param name="oTable">out SchemaTable - The schema object for this component.</param>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result rtn = Result.Success;
			oTable = null;
			// Uses the static builder, so the shared cached table is returned; on failure that
			// result is returned without appending parent columns.
			rtn = GetSchemaTable(out oTable);
			if (rtn.IsSuccess)
			{
				// AppendParentClassColumnsToSchema receives the table by ref, and its result
				// becomes the return value.
				rtn = AppendParentClassColumnsToSchema(ref oTable);
				return rtn;
			}
			return rtn;
		}
		#endregion

		/// <summary>public override Result SetDataValue(string name, object value) : The SetData column pushes the data into the UnderLying store via the object.
		/// </summary>
		/// <param name="name">System.String - The name of the data value to be set.</param>
		/// <param name="value">System.Object - The value to set.</param>
		public override Result SetDataValue(string name, object value)
		{
			Result rtn = Result.Success;
			// Each case checks the exact boxed type first; a value of another type, including
			// null, is not stored and yields a result with code 28011 naming the expected type,
			// and Convert.ToString gives an empty string for null.
			switch (name.ToUpper())
			{
    			case "ADDBY":
    			{
    				if (CanAutoLoad(name)) LoadByKey();
    				// Unlike the property setters, these cases store the given value itself even
    				// when IsEmptyValue reports it empty; only the null flag records emptiness,
    				// and no NullDefault substitution is made.
    				if (value is string)
    				{
    					// The dirty flag and event follow only a changed value, but the null flag
    					// below is rewritten on every call.
    					if ((string)value != _assetValuationGroupBaseData.ADDBY)
					    {
						    _assetValuationGroupBaseData.SetDirty("ADDBY");
							_assetValuationGroupBaseData.ADDBY = (string) value;
							InternalOnPropertyChanged("ADDBY", _assetValuationGroupBaseData.ADDBY);
    					}
    					if (IsEmptyValue(value))
    					{
    						_assetValuationGroupBaseData.SetNull("ADDBY");
    					}
    					else
    					{
    						_assetValuationGroupBaseData.SetNotNull("ADDBY");
    					}
    				}
    				else
    				{
    					rtn = new Result(28011L, ResultSeverity.Error , this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value)}));
    				}
   				break;
   			}
    			case "ADDDTTM":
    			{
    				if (CanAutoLoad(name)) LoadByKey();
    				// DateTime values are unboxed and compared with !=; a different boxed type,
    				// such as a date held in a string, is rejected.
    				if (value is DateTime)
    				{
    					if ((DateTime)value != _assetValuationGroupBaseData.ADDDTTM)
					    {
						    _assetValuationGroupBaseData.SetDirty("ADDDTTM");
							_assetValuationGroupBaseData.ADDDTTM = (DateTime) value;
							InternalOnPropertyChanged("ADDDTTM", _assetValuationGroupBaseData.ADDDTTM);
    					}
    					if (IsEmptyValue(value))
    					{
    						_assetValuationGroupBaseData.SetNull("ADDDTTM");
    					}
    					else
    					{
    						_assetValuationGroupBaseData.SetNotNull("ADDDTTM");
    					}
    				}
    				else
    				{
    					rtn = new Result(28011L, ResultSeverity.Error , this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value)}));
    				}
   				break;
   			}
    			case "GROUPDESC":
    			{
    				if (CanAutoLoad(name)) LoadByKey();
    				if (value is string)
    				{
    					if ((string)value != _assetValuationGroupBaseData.GROUPDESC)
					    {
						    _assetValuationGroupBaseData.SetDirty("GROUPDESC");
							_assetValuationGroupBaseData.GROUPDESC = (string) value;
							InternalOnPropertyChanged("GROUPDESC", _assetValuationGroupBaseData.GROUPDESC);
    					}
    					if (IsEmptyValue(value))
    					{
    						_assetValuationGroupBaseData.SetNull("GROUPDESC");
    					}
    					else
    					{
    						_assetValuationGroupBaseData.SetNotNull("GROUPDESC");
    					}
    				}
    				else
    				{
    					rtn = new Result(28011L, ResultSeverity.Error , this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value)}));
    				}
   				break;
   			}
    			case "GROUPID":
    			{
    				if (CanAutoLoad(name)) LoadByKey();
    				if (value is string)
    				{
    					// Unlike the AssetValuationGroupID setter, the identifier is stored and
    					// its event raised before the key is cleared.
    					if ((string)value != _assetValuationGroupBaseData.GROUPID)
					    {
						    _assetValuationGroupBaseData.SetDirty("GROUPID");
						    IsValid = false;
							_assetValuationGroupBaseData.GROUPID = (string) value;
							InternalOnPropertyChanged("GROUPID", _assetValuationGroupBaseData.GROUPID);
							if (IsEmptyValue(value))	// this is the public key for the record so reset the private key.
							{
								// Recursive call into the GROUPKEY case with
								// NullDefault.IntDefault, which marks the key dirty, clears
								// IsValid and IsLoaded and notifies the parent when the stored key
								// differed.
								SetDataValue("GROUPKEY", NullDefault.IntDefault); // Set the Asset Valuation Group Key to null
							}
    					}
    					if (IsEmptyValue(value))
    					{
    						_assetValuationGroupBaseData.SetNull("GROUPID");
    					}
    					else
    					{
    						_assetValuationGroupBaseData.SetNotNull("GROUPID");
    					}
    				}
    				else
    				{
    					rtn = new Result(28011L, ResultSeverity.Error , this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value)}));
    				}
   				break;
   			}
    			case "GROUPKEY":
    			{
    				// GROUPKEY is the only case here without CanAutoLoad, and only a boxed int is
    				// accepted, so a long or short key returns an error.
    				if (value is int)
    				{
    					if ((int)value != _assetValuationGroupBaseData.GROUPKEY)
					    {
						    _assetValuationGroupBaseData.SetDirty("GROUPKEY");
						    IsValid = false;
						    // Same effects as the AssetValuationGroupKey setter: a new key clears
						    // the loaded state, then NotifyParent runs before the change event.
						    IsLoaded = false;
							_assetValuationGroupBaseData.GROUPKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("GROUPKEY", _assetValuationGroupBaseData.GROUPKEY);
    					}
    					if (IsEmptyValue(value))
    					{
    						_assetValuationGroupBaseData.SetNull("GROUPKEY");
    					}
    					else
    					{
    						_assetValuationGroupBaseData.SetNotNull("GROUPKEY");
    					}
    				}
    				else
    				{
    					rtn = new Result(28011L, ResultSeverity.Error , this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value)}));
    				}
   				break;
   			}
    			case "LASTRUNKEY":
    			{
    				if (CanAutoLoad(name)) LoadByKey();
    				if (value is int)
    				{
    					if ((int)value != _assetValuationGroupBaseData.LASTRUNKEY)
					    {
						    _assetValuationGroupBaseData.SetDirty("LASTRUNKEY");
							_assetValuationGroupBaseData.LASTRUNKEY = (int) value;
							InternalOnPropertyChanged("LASTRUNKEY", _assetValuationGroupBaseData.LASTRUNKEY);
    					}
    					if (IsEmptyValue(value))
    					{
    						_assetValuationGroupBaseData.SetNull("LASTRUNKEY");
    					}
    					else
    					{
    						_assetValuationGroupBaseData.SetNotNull("LASTRUNKEY");
    					}
    				}
    				else
    				{
    					rtn = new Result(28011L, ResultSeverity.Error , this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value)}));
    				}
   				break;
   			}
    			case "MODBY":
    			{
    				if (CanAutoLoad(name)) LoadByKey();
    				if (value is string)
    				{
    					if ((string)value != _assetValuationGroupBaseData.MODBY)
					    {
						    _assetValuationGroupBaseData.SetDirty("MODBY");
							_assetValuationGroupBaseData.MODBY = (string) value;
							InternalOnPropertyChanged("MODBY", _assetValuationGroupBaseData.MODBY);
    					}
    					if (IsEmptyValue(value))
    					{
    						_assetValuationGroupBaseData.SetNull("MODBY");
    					}
    					else
    					{
    						_assetValuationGroupBaseData.SetNotNull("MODBY");
    					}
    				}
    				else
    				{
    					rtn = new Result(28011L, ResultSeverity.Error , this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value)}));
    				}
   				break;
   			}
    			case "MODDTTM":
    			{
    				if (CanAutoLoad(name)) LoadByKey();
    				if (value is DateTime)
    				{
    					if ((DateTime)value != _assetValuationGroupBaseData.MODDTTM)
					    {
						    _assetValuationGroupBaseData.SetDirty("MODDTTM");
							_assetValuationGroupBaseData.MODDTTM = (DateTime) value;
							InternalOnPropertyChanged("MODDTTM", _assetValuationGroupBaseData.MODDTTM);
    					}
    					if (IsEmptyValue(value))
    					{
    						_assetValuationGroupBaseData.SetNull("MODDTTM");
    					}
    					else
    					{
    						_assetValuationGroupBaseData.SetNotNull("MODDTTM");
    					}
    				}
    				else
    				{
    					rtn = new Result(28011L, ResultSeverity.Error , this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value)}));
    				}
   				break;
   			}
    			case "NEXTSCHEDULEDRUNKEY":
    			{
    				if (CanAutoLoad(name)) LoadByKey();
    				if (value is int)
    				{
    					if ((int)value != _assetValuationGroupBaseData.NEXTSCHEDULEDRUNKEY)
					    {
						    _assetValuationGroupBaseData.SetDirty("NEXTSCHEDULEDRUNKEY");
							_assetValuationGroupBaseData.NEXTSCHEDULEDRUNKEY = (int) value;
							InternalOnPropertyChanged("NEXTSCHEDULEDRUNKEY", _assetValuationGroupBaseData.NEXTSCHEDULEDRUNKEY);
    					}
    					if (IsEmptyValue(value))
    					{
    						_assetValuationGroupBaseData.SetNull("NEXTSCHEDULEDRUNKEY");
    					}
    					else
    					{
    						_assetValuationGroupBaseData.SetNotNull("NEXTSCHEDULEDRUNKEY");
    					}
    				}
    				else
    				{
    					rtn = new Result(28011L, ResultSeverity.Error , this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value)}));
    				}
   				break;
   			}
    			case "RECALCULATIONPENDING":
    			{
    				if (CanAutoLoad(name)) LoadByKey();
    				// A bool is not stored here but handed to SetProperty under the property name
    				// RecalculationPending rather than the column name.
    				if (value is Boolean)
    				{
    					SetProperty("RecalculationPending", value);
    				}
    				else
    				{
    					// A short is stored as given, so values other than 0 and 1 can be kept and
    					// read as true through the bool property.
    					if (value is short)
    					{
     						if ((short)value != _assetValuationGroupBaseData.RECALCULATIONPENDING)
					    	{
						    	_assetValuationGroupBaseData.SetDirty("RECALCULATIONPENDING");
								_assetValuationGroupBaseData.RECALCULATIONPENDING = (short)value;
								InternalOnPropertyChanged("RECALCULATIONPENDING", _assetValuationGroupBaseData.RECALCULATIONPENDING);
    						}
    						if (IsEmptyValue(value))
    						{
    							_assetValuationGroupBaseData.SetNull("RECALCULATIONPENDING");
    						}
    						else
    						{
    							_assetValuationGroupBaseData.SetNotNull("RECALCULATIONPENDING");
    						}
   						}
    					else
    					{
    						// The error text names System.Int16 as the expected type; bools were
    						// handled above.
    						rtn = new Result(28011L, ResultSeverity.Error , this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int16", Convert.ToString(value)}));
    					}
   					}
   				break;
   			}
    			case "REVALUATIONPENDING":
    			{
    				if (CanAutoLoad(name)) LoadByKey();
    				// RevaluationPending takes the same two routes: a bool through SetProperty
    				// with the property name, a short stored directly.
    				if (value is Boolean)
    				{
    					SetProperty("RevaluationPending", value);
    				}
    				else
    				{
    					if (value is short)
    					{
     						if ((short)value != _assetValuationGroupBaseData.REVALUATIONPENDING)
					    	{
						    	_assetValuationGroupBaseData.SetDirty("REVALUATIONPENDING");
								_assetValuationGroupBaseData.REVALUATIONPENDING = (short)value;
								InternalOnPropertyChanged("REVALUATIONPENDING", _assetValuationGroupBaseData.REVALUATIONPENDING);
    						}
    						if (IsEmptyValue(value))
    						{
    							_assetValuationGroupBaseData.SetNull("REVALUATIONPENDING");
    						}
    						else
    						{
    							_assetValuationGroupBaseData.SetNotNull("REVALUATIONPENDING");
    						}
   						}
    					else
    					{
    						rtn = new Result(28011L, ResultSeverity.Error , this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int16", Convert.ToString(value)}));
    					}
   					}
    				break;
   			}
    			case "SECTION":
    			{
    				if (CanAutoLoad(name)) LoadByKey();
    				// Setting SECTION by name writes only the code string; it neither links nor
    				// removes the Section component as the Section setter does, and an empty
    				// string is kept as given rather than replaced with a space.
    				if (value is string)
    				{
    					if ((string)value != _assetValuationGroupBaseData.SECTION)
					    {
						    _assetValuationGroupBaseData.SetDirty("SECTION");
							_assetValuationGroupBaseData.SECTION = (string) value;
							InternalOnPropertyChanged("SECTION", _assetValuationGroupBaseData.SECTION);
    					}
    					if (IsEmptyValue(value))
    					{
    						_assetValuationGroupBaseData.SetNull("SECTION");
    					}
    					else
    					{
    						_assetValuationGroupBaseData.SetNotNull("SECTION");
    					}
    				}
    				else
    				{
    					rtn = new Result(28011L, ResultSeverity.Error , this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value)}));
    				}
   				break;
   			}
    			case "SUBGRP":
    			{
    				if (CanAutoLoad(name)) LoadByKey();
    				// Same for SUBGRP: the code is written without touching the linked Subgroup
    				// component.
    				if (value is string)
    				{
    					if ((string)value != _assetValuationGroupBaseData.SUBGRP)
					    {
						    _assetValuationGroupBaseData.SetDirty("SUBGRP");
							_assetValuationGroupBaseData.SUBGRP = (string) value;
							InternalOnPropertyChanged("SUBGRP", _assetValuationGroupBaseData.SUBGRP);
    					}
    					if (IsEmptyValue(value))
    					{
    						_assetValuationGroupBaseData.SetNull("SUBGRP");
    					}
    					else
    					{
    						_assetValuationGroupBaseData.SetNotNull("SUBGRP");
    					}
    				}
    				else
    				{
    					rtn = new Result(28011L, ResultSeverity.Error , this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value)}));
    				}
   				break;
   			}
 		 		// Names not handled here go to the base SetDataValue, whose result is returned
 		 		// unchanged.
 		 		default: rtn = base.SetDataValue(name, value); break;
			}
			return rtn;
		}


		/// <summary>public override void SetDefaultValues() : Set the critical fields in the Data Values Collection to their NULL values, and also any persistent fields to their default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			// Only field values are assigned here; this method makes no SetNull or SetDirty call.
			_assetValuationGroupBaseData.ADDBY = NullDefault.StringDefault;
			_assetValuationGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_assetValuationGroupBaseData.GROUPDESC = NullDefault.StringDefault;
			_assetValuationGroupBaseData.GROUPID = NullDefault.StringDefault;
			_assetValuationGroupBaseData.GROUPKEY = NullDefault.IntDefault;
			_assetValuationGroupBaseData.LASTRUNKEY = NullDefault.IntDefault;
			_assetValuationGroupBaseData.MODBY = NullDefault.StringDefault;
			_assetValuationGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_assetValuationGroupBaseData.NEXTSCHEDULEDRUNKEY = NullDefault.IntDefault;
			// The pending flags start at 0, the schema default, rather than
			// NullDefault.ShortDefault, so a new group reads both as false.
			_assetValuationGroupBaseData.RECALCULATIONPENDING = (short)0;
			_assetValuationGroupBaseData.REVALUATIONPENDING = (short)0;
			_assetValuationGroupBaseData.SECTION = NullDefault.StringDefault;
			_assetValuationGroupBaseData.SUBGRP = NullDefault.StringDefault;
			// The base defaults run after this class's own fields are set.
			base.SetDefaultValues();
		}

		#region AssetValuationGroupBaseData
		/// <summary>
		/// Welririx.AssetManagement.AssetValuation.AssetValuationGroup.AssetValuationGroupBaseData : The underlying data store for the AssetValuationGroup component.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class AssetValuationGroupBaseData : ComponentData<AssetValuationGroupBase.AssetValuationGroupBaseData>
		{
			#region Fields
			///<summary>System.String(30) : Related Database Column --> ADDBY</summary>
			public string ADDBY;
			///<summary>System.DateTime : Related Database Column --> ADDDTTM</summary>
			public DateTime ADDDTTM;
			///<summary>System.String(300) : Related Database Column --> GROUPDESC</summary>
			public string GROUPDESC;
			///<summary>System.String(16) : Related Database Column --> GROUPID</summary>
			public string GROUPID;
			///<summary>System.Int32 : Related Database Column --> GROUPKEY</summary>
			public int GROUPKEY;
			///<summary>System.Int32 : Related Database Column --> LASTRUNKEY</summary>
			public int LASTRUNKEY;
			///<summary>System.String(30) : Related Database Column --> MODBY</summary>
			public string MODBY;
			///<summary>System.DateTime : Related Database Column --> MODDTTM</summary>
			public DateTime MODDTTM;
			///<summary>System.Int32 : Related Database Column --> NEXTSCHEDULEDRUNKEY</summary>
			public int NEXTSCHEDULEDRUNKEY;
			///<summary>System.Int16 : Related Database Column --> RECALCULATIONPENDING</summary>
			public short RECALCULATIONPENDING;
			///<summary>System.Int16 : Related Database Column --> REVALUATIONPENDING</summary>
			public short REVALUATIONPENDING;
			///<summary>System.String(10) : Related Database Column --> SECTION</summary>
			public string SECTION;
			///<summary>System.String(10) : Related Database Column --> SUBGRP</summary>
			public string SUBGRP;
			#endregion

			#region Constructors and Destructors
			/// <summary>
			/// public AssetValuationGroupBaseData()
			/// </summary>
			public AssetValuationGroupBaseData() : base(13)
			{
			}
			#endregion

			#region Public Methods
			/// <summary>public override int GetColumnIndex(string name) : Get the index value of the column based on its case-insensitive name. If the named column is not in the user-defined list of columns (as defined in the .cscdev) then return -1.
			/// <param name="name">System.String - The name of the data column data to be read.</param>
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				// Returns -1 for unknown names; indices 0 to 12 follow the alphabetical column
				// order and must stay in step with the 13 passed to the base constructor.
				int i = -1;
				// Uppercasing makes the lookup case-insensitive, so "groupid" and "GroupID" both
				// give 3; a null name throws.
				switch (name.ToUpper()) 
				{
					case "ADDBY": i = 0; break;
					case "ADDDTTM": i = 1; break;
					case "GROUPDESC": i = 2; break;
					case "GROUPID": i = 3; break;
					case "GROUPKEY": i = 4; break;
					case "LASTRUNKEY": i = 5; break;
					case "MODBY": i = 6; break;
					case "MODDTTM": i = 7; break;
					case "NEXTSCHEDULEDRUNKEY": i = 8; break;
					case "RECALCULATIONPENDING": i = 9; break;
					case "REVALUATIONPENDING": i = 10; break;
					case "SECTION": i = 11; break;
					case "SUBGRP": i = 12; break;
				}
				return i;
			}
			#endregion

			#region Protected Methods
			/// <summary>protected override void Copy(AssetValuationGroupBase.AssetValuationGroupBaseData from, AssetValuationGroupBase.AssetValuationGroupBaseData to) : Copy the data from one object to another.
			/// <param name="from">Welririx.AssetManagement.AssetValuation.AssetValuationGroupBase.AssetValuationGroupBaseData - The object to copy data from.</param>
			/// <param name="to">Welririx.AssetManagement.AssetValuation.AssetValuationGroupBase.AssetValuationGroupBaseData - The object to copy data to.</param>
			/// </summary>
			protected override void Copy(AssetValuationGroupBase.AssetValuationGroupBaseData from, AssetValuationGroupBase.AssetValuationGroupBaseData to)
			{
				// Assigns the thirteen column fields from one store to the other and touches no
				// other state of either object, so a new column must be added here too.
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.GROUPDESC = from.GROUPDESC;
				to.GROUPID = from.GROUPID;
				to.GROUPKEY = from.GROUPKEY;
				to.LASTRUNKEY = from.LASTRUNKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.NEXTSCHEDULEDRUNKEY = from.NEXTSCHEDULEDRUNKEY;
				to.RECALCULATIONPENDING = from.RECALCULATIONPENDING;
				to.REVALUATIONPENDING = from.REVALUATIONPENDING;
				to.SECTION = from.SECTION;
				to.SUBGRP = from.SUBGRP;
			}
			#endregion
		}
		#endregion

		#region Private members
		/// <summary>
		/// Lock object for GetSchemaTable, created with the class and shared by every instance; it
		/// guards only the one-time build of m_SchemaTable.
		/// </summary>
		private static object m_SchemaTableSync = new object();
		#endregion
	}
}
