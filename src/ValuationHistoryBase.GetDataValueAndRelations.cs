/*
 * Reads ValuationHistory data members by name, and registers the foreign-key relations of the
 * ASSVALH table. GetDataValue upper-cases the requested name and matches it against the member
 * names. For most members it first asks CanAutoLoad whether to call LoadByKey, then reads the
 * value from the shared _valuationHistoryBaseData object. Names it does not match are passed to
 * the base component. GetFKRelationships fills a caller-supplied RelationPool with CRelation
 * entries and skips any entry the pool already holds, so it can be called more than once without
 * adding duplicates.
 */
#region Generated Code
namespace Welririx.AssetManagement.AssetValuation {
	using System;
	using System.Xml.Serialization;

	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

	using Welririx.AssetManagement.AssetValuation;


	/// <summary>
	/// An abstract class for AssetManagement.AssetValuation.ValuationHistory components.
	/// </summary>
	/// <remarks>
	/// This class is intended to provide generic code, similar to a base class.  However, since the AssetManagement.AssetValuation.
	/// ValuationHistory,  MAY be extended, there may be an appropriate subclass generated in the business
	/// folder.  If not, you may choose to create one.
	/// 
	/// This source code may not make use of any interfaces from subclasses.
	/// </remarks>
	public abstract partial class ValuationHistoryBase : Component, IValuationHistoryBase {

		/// <summary>
		/// Gets the value of the specified data member using a programmatic 'name'
		/// </summary>
		/// <param name="name">Name of the data member to retrieve the value for</param>
		/// <returns>Value of the member</returns>
		public override object GetDataValue(string name) {
			// Starts as null, but every branch either assigns a field value or takes the base
			// result. A null return therefore means the stored member value itself was null, or
			// the base class returned null.
			object retValue = null;

			// Matching ignores case because the name is upper-cased first, so "valDate" and
			// "VALDATE" reach the same branch. A null name throws here before any branch runs. The
			// branches pass the caller's original name, not the upper-cased one, to CanAutoLoad
			// and to the base call.
			switch(name.ToUpper()) {
				// Each ordinary member follows the same two steps. CanAutoLoad decides whether the
				// record should be fetched by key first. After that, the field is read from the
				// data object whether or not a load happened. If CanAutoLoad returns false, the
				// value is whatever the data object already holds.
				case "ACCDEPREC":
					// The load has to come before the read on the next line; otherwise an unloaded
					// instance would return the data object's unfilled value rather than the
					// stored one.
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.ACCDEPREC;
					break;
				case "ACQDATE":
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.ACQDATE;
					break;
				case "ACQTYPE":
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.ACQTYPE;
					break;
				case "ADDBY":
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.ADDDTTM;
					break;
				case "ASSVALHISTKEY":
					//Key value or required foreign key should not attempt to load
					retValue = this._valuationHistoryBaseData.ASSVALHISTKEY;
					break;
				// ASSVALKEY and ASSVALRUNKEY take the auto-load path like any other column, unlike
				// ASSVALHISTKEY above. They are also not among the columns registered in
				// GetFKRelationships below.
				case "ASSVALKEY":
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.ASSVALKEY;
					break;
				case "ASSVALRUNKEY":
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.ASSVALRUNKEY;
					break;
				case "BGTKEY":
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.BGTKEY;
					break;
				// BGTKEY, BGTKEY2 and BGTKEY3 are three separate members. GetFKRelationships links
				// each of them to the same budget-number target table.
				case "BGTKEY2":
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.BGTKEY2;
					break;
				case "BGTKEY3":
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.BGTKEY3;
					break;
				case "BGTNO":
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.BGTNO;
					break;
				case "BOOKID":
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.BOOKID;
					break;
				case "CAPTLDATE":
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.CAPTLDATE;
					break;
				case "CAPTLEXP":
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.CAPTLEXP;
					break;
				case "CATEGORY":
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.CATEGORY;
					break;
				case "CLASS":
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.CLASS;
					break;
				case "COMMENTS":
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.COMMENTS;
					break;
				// Unlike COMMENTS, this member never calls CanAutoLoad or LoadByKey. On an
				// instance that has not been loaded, it returns the data object's current value
				// without fetching the record.
				case "COMMENTS_SEARCH":
					retValue = this._valuationHistoryBaseData.COMMENTS_SEARCH;
					break;
				case "COMPKEY":
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.COMPKEY;
					break;
				case "COMPTYPE":
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.COMPTYPE;
					break;
				case "DEPRECRATE":
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.DEPRECRATE;
					break;
				case "DEPRECTYPE":
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.DEPRECTYPE;
					break;
				case "DEPRECYTD":
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.DEPRECYTD;
					break;
				case "DEPRESIDLF":
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.DEPRESIDLF;
					break;
				case "DISJOURNALDATE":
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.DISJOURNALDATE;
					break;
				case "DISPBGTKEY":
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.DISPBGTKEY;
					break;
				case "DISPBGTNO":
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.DISPBGTNO;
					break;
				case "DISPDATE":
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.DISPDATE;
					break;
				case "DISPDESC":
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.DISPDESC;
					break;
				case "DISPVAL":
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.DISPVAL;
					break;
				case "EXPLIFE":
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.EXPLIFE;
					break;
				// The cost and value members from here on are read as stored. None of them is
				// computed or checked here.
				case "INITCOST":
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.INITCOST;
					break;
				case "INSUREVAL":
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.INSUREVAL;
					break;
				case "LINEARFROMFT":
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.LINEARFROMFT;
					break;
				case "LINEARFROMM":
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.LINEARFROMM;
					break;
				case "LINEARTOFT":
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.LINEARTOFT;
					break;
				case "LINEARTOM":
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.LINEARTOM;
					break;
				case "MAINTEXP":
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.MAINTEXP;
					break;
				case "MODBY":
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.MODBY;
					break;
				case "MODDTTM":
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.MODDTTM;
					break;
				case "PROFITLOSS":
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.PROFITLOSS;
					break;
				case "RECLNO":
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.RECLNO;
					break;
				case "RESIDLIFE":
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.RESIDLIFE;
					break;
				case "RESIDVAL":
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.RESIDVAL;
					break;
				case "REVALAMT":
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.REVALAMT;
					break;
				// A pass-through read like the others; nothing in this method checks or acts on
				// the flag.
				case "ROLLEDBACKFLAG":
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.ROLLEDBACKFLAG;
					break;
				case "RWATTRKEY":
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.RWATTRKEY;
					break;
				case "RWATTRTYPE":
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.RWATTRTYPE;
					break;
				case "TAXVAL":
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.TAXVAL;
					break;
				case "TOBESOLDDATE":
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.TOBESOLDDATE;
					break;
				case "TOBESOLDDESC":
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.TOBESOLDDESC;
					break;
				case "VALDATE":
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.VALDATE;
					break;
				case "WRITEDNVAL":
					if(this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					retValue = this._valuationHistoryBaseData.WRITEDNVAL;
					break;
				// Any name not listed above, including one with a typo, is handed to the base
				// component unchanged. Whatever it returns or throws for an unknown name is passed
				// straight back to the caller.
				default:
					retValue = base.GetDataValue(name);
					break;
			}
			// Callers receive the value boxed as object and must cast it to the member's real
			// type.
			return retValue;
		}


		#region Foreign Key Definitions
		/// <summary>
		/// Adds the foreign-key relations of the ASSVALH table to the pool passed in, building them
		/// lazily, one if-block per relation. Each pool key is the relation's Name followed by "1".
		/// For example, the relation named "FK_ASSVALH_BGTKEY2" is stored under
		/// "FK_ASSVALH_BGTKEY21". The method does not replace the pool object itself. A null pool
		/// throws at the first ContainsKey call.
		/// </summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
			// The result is never changed afterwards, so the method returns Result.Success on
			// every path that does not throw.
			Result result = Result.Success;
			// Checking for the key before adding makes repeated calls harmless. On a second call
			// every check finds its key, and the pool is left as it was. An entry that another
			// component already stored under the same key is kept, and this one is not built.
			if(!oFKRelationships.ContainsKey("FK_ASSVALH_ACQTYPE1")) {
				CRelation relation = new CRelation();
				// Each relation records the source column (FromKey) and the target table and
				// column. Tables are named by product family and table, here linking
				// ASSVALH.ACQTYPE to the CODE column of the acquisition-type table.
				relation.Name = "FK_ASSVALH_ACQTYPE";
				relation.FromProdFamAndTable = "AssetManagement.AssetValuation.ASSVALH";
				relation.FromKey = "ACQTYPE";
				relation.ToProdFamAndTable = "AssetManagement.ACQUISTIONTYPE";
				relation.ToKey = "CODE";
				// The same CommonID, "ValuationHistories", is set on all eleven relations this
				// method can add.
				relation.CommonID = "ValuationHistories";
				// The pool key must match the string tested in ContainsKey above. If the two
				// differ, the check never finds the entry, and a second call would add the same
				// key again.
				oFKRelationships.Add("FK_ASSVALH_ACQTYPE1", relation);
			}
			if(!oFKRelationships.ContainsKey("FK_ASSVALH_COMPKEY1")) {
				CRelation relation = new CRelation();
				relation.Name = "FK_ASSVALH_COMPKEY";
				relation.FromProdFamAndTable = "AssetManagement.AssetValuation.ASSVALH";
				relation.FromKey = "COMPKEY";
				relation.ToProdFamAndTable = "AssetManagement.COMP";
				relation.ToKey = "COMPKEY";
				relation.CommonID = "ValuationHistories";
				oFKRelationships.Add("FK_ASSVALH_COMPKEY1", relation);
			}
			// The book, category and class relations, like the acquisition type, point at a CODE
			// column rather than a numeric key.
			if(!oFKRelationships.ContainsKey("FK_ASSVALH_BOOKID1")) {
				CRelation relation = new CRelation();
				relation.Name = "FK_ASSVALH_BOOKID";
				relation.FromProdFamAndTable = "AssetManagement.AssetValuation.ASSVALH";
				relation.FromKey = "BOOKID";
				relation.ToProdFamAndTable = "AssetManagement.AssetValuation.ASSVALBOOK";
				relation.ToKey = "CODE";
				relation.CommonID = "ValuationHistories";
				oFKRelationships.Add("FK_ASSVALH_BOOKID1", relation);
			}
			// BGTKEY, BGTKEY2, BGTKEY3 and DISPBGTKEY all target
			// Resources.BUDGETNUMBER.BUDGETNUMBERKEY. That gives four distinct relations into one
			// table, told apart only by their names and source columns.
			if(!oFKRelationships.ContainsKey("FK_ASSVALH_BGTKEY1")) {
				CRelation relation = new CRelation();
				relation.Name = "FK_ASSVALH_BGTKEY";
				relation.FromProdFamAndTable = "AssetManagement.AssetValuation.ASSVALH";
				relation.FromKey = "BGTKEY";
				relation.ToProdFamAndTable = "Resources.BUDGETNUMBER";
				relation.ToKey = "BUDGETNUMBERKEY";
				relation.CommonID = "ValuationHistories";
				oFKRelationships.Add("FK_ASSVALH_BGTKEY1", relation);
			}
			if(!oFKRelationships.ContainsKey("FK_ASSVALH_BGTKEY21")) {
				CRelation relation = new CRelation();
				relation.Name = "FK_ASSVALH_BGTKEY2";
				relation.FromProdFamAndTable = "AssetManagement.AssetValuation.ASSVALH";
				relation.FromKey = "BGTKEY2";
				relation.ToProdFamAndTable = "Resources.BUDGETNUMBER";
				relation.ToKey = "BUDGETNUMBERKEY";
				relation.CommonID = "ValuationHistories";
				oFKRelationships.Add("FK_ASSVALH_BGTKEY21", relation);
			}
			if(!oFKRelationships.ContainsKey("FK_ASSVALH_BGTKEY31")) {
				CRelation relation = new CRelation();
				relation.Name = "FK_ASSVALH_BGTKEY3";
				relation.FromProdFamAndTable = "AssetManagement.AssetValuation.ASSVALH";
				relation.FromKey = "BGTKEY3";
				relation.ToProdFamAndTable = "Resources.BUDGETNUMBER";
				relation.ToKey = "BUDGETNUMBERKEY";
				relation.CommonID = "ValuationHistories";
				oFKRelationships.Add("FK_ASSVALH_BGTKEY31", relation);
			}
			// The relation name uses BGTNUM, while the source column is BGTNO. Lookups must use
			// the key "FK_ASSVALH_BGTNUM1", not a name built from the column.
			if(!oFKRelationships.ContainsKey("FK_ASSVALH_BGTNUM1")) {
				CRelation relation = new CRelation();
				relation.Name = "FK_ASSVALH_BGTNUM";
				relation.FromProdFamAndTable = "AssetManagement.AssetValuation.ASSVALH";
				relation.FromKey = "BGTNO";
				relation.ToProdFamAndTable = "AssetManagement.ASSETBUDGET";
				relation.ToKey = "CODE";
				relation.CommonID = "ValuationHistories";
				oFKRelationships.Add("FK_ASSVALH_BGTNUM1", relation);
			}
			if(!oFKRelationships.ContainsKey("FK_ASSVALH_CAT1")) {
				CRelation relation = new CRelation();
				relation.Name = "FK_ASSVALH_CAT";
				relation.FromProdFamAndTable = "AssetManagement.AssetValuation.ASSVALH";
				relation.FromKey = "CATEGORY";
				relation.ToProdFamAndTable = "AssetManagement.AssetValuation.Category";
				relation.ToKey = "CODE";
				relation.CommonID = "ValuationHistories";
				oFKRelationships.Add("FK_ASSVALH_CAT1", relation);
			}
			if(!oFKRelationships.ContainsKey("FK_ASSVALH_CLASS1")) {
				CRelation relation = new CRelation();
				relation.Name = "FK_ASSVALH_CLASS";
				relation.FromProdFamAndTable = "AssetManagement.AssetValuation.ASSVALH";
				relation.FromKey = "CLASS";
				relation.ToProdFamAndTable = "AssetManagement.AssetValuation.Class";
				relation.ToKey = "CODE";
				relation.CommonID = "ValuationHistories";
				oFKRelationships.Add("FK_ASSVALH_CLASS1", relation);
			}
			// The disposal budget pair mirrors BGTKEY and BGTNO. DISPBGTKEY goes to the
			// budget-number table, and DISPBGTNO goes to the asset budget CODE column.
			if(!oFKRelationships.ContainsKey("FK_ASSVALH_DISPBGTKEY1")) {
				CRelation relation = new CRelation();
				relation.Name = "FK_ASSVALH_DISPBGTKEY";
				relation.FromProdFamAndTable = "AssetManagement.AssetValuation.ASSVALH";
				relation.FromKey = "DISPBGTKEY";
				relation.ToProdFamAndTable = "Resources.BUDGETNUMBER";
				relation.ToKey = "BUDGETNUMBERKEY";
				relation.CommonID = "ValuationHistories";
				oFKRelationships.Add("FK_ASSVALH_DISPBGTKEY1", relation);
			}
			// This is the last of the eleven relations. Only these eleven columns are registered
			// by this method.
			if(!oFKRelationships.ContainsKey("FK_ASSVALH_DISPBGTNO1")) {
				CRelation relation = new CRelation();
				relation.Name = "FK_ASSVALH_DISPBGTNO";
				relation.FromProdFamAndTable = "AssetManagement.AssetValuation.ASSVALH";
				relation.FromKey = "DISPBGTNO";
				relation.ToProdFamAndTable = "AssetManagement.ASSETBUDGET";
				relation.ToKey = "CODE";
				relation.CommonID = "ValuationHistories";
				oFKRelationships.Add("FK_ASSVALH_DISPBGTNO1", relation);
			}
			// Success is returned whether the call added eleven new relations or none at all.
			return result;
		}
		#endregion
	}
}
#endregion
