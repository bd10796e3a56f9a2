/*
 * Builds an in-memory description of the ASSVALUE entity table and caches it in m_SchemaTable, so
 * every later call gets the same instance. The description covers the table's identity, and each
 * column's type code, length, default and foreign-key target, plus its single primary key.
 * GetSchemaTable does the building behind a null check, a lock on m_SchemaTableSync and a second
 * null check, and reports Result.Success on every path. GetTheSchemaTable is the instance-level
 * route to that static table and passes it on to AppendParentClassColumnsToSchema.
 * GetTableNameOfChildCollection maps child-collection names to the monikers of their tables and
 * returns null for any name it does not know.
 */
#region System

using System;

#endregion

#region Welririx

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.AssetManagement;

#endregion

#region Welririx.AssetManagement.AssetValuation

namespace Welririx.AssetManagement.AssetValuation
{
	///<summary>
	///<para>AssetValuation Component Base Class.
	///<para>(Please Do Not Modify Any Code In This File, As Any Change Will Be Lost)</para>
	///</summary>
	public abstract partial class AssetValuationBase : Component, IAssetValuationBase
	{
		#region Schema

		/// <summary>
		/// Returns the cached schema through oTable and builds it on the first call. oResult is
		/// never reassigned, so the result is always Result.Success; callers that test it never see
		/// a failure from here. The out parameter is assigned at the end on every path, whether or
		/// not this call did the building.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			#region Build Schema Table

			// This unlocked check lets every call after the table exists skip the lock and go
			// straight to handing out the cached instance.
			if (m_SchemaTable == null)
			{
				// The lock makes threads that all saw null at the same moment take turns, so only
				// one of them builds.
				lock (m_SchemaTableSync)
				{
			// A thread that waited on the lock while another built the table finds it set here and
			// builds nothing, so a second instance never replaces the first.
			if (m_SchemaTable == null)
			{
				// The new table is filled in through the local oTable and becomes reachable
				// through m_SchemaTable only after all its columns have been added, at the end of
				// this block.
				oTable						= new SchemaTable();
				oTable.Name					= "ASSVALUE";
				oTable.Owner				= "AssetManagement_AssetValuation";
				oTable.CommonID				= "AssetValuation";
				// ProductFamily is the prefix shared by every child table moniker that
				// GetTableNameOfChildCollection returns.
				oTable.ProductFamily		= "AssetManagement.AssetValuation";
				oTable.HasNullRec			= true;
				oTable.Moniker				= "Welririx.AssetManagement.AssetValuation.AssetValuation";
				// Marks the table as an entity, which matches the "Component (Entity)" wording on
				// GetTheSchemaTable.
				oTable.TableType			= TableType.Entity;

				// One variable is reused for all columns, but each block assigns a new
				// SchemaColumn before setting fields, so each entry in Columns is its own object.
				// Dropping a "new" would make later blocks overwrite an earlier column's fields.
				SchemaColumn oCol;

				// Every block follows the same sequence: create, Name, CommonID, type code,
				// back-reference to the owning table, length, search orders, default,
				// check-constraint flag, optional foreign-key fields, then Add keyed by the same
				// string as Name. Columns are added in alphabetical order of CommonID, with
				// COMMENTS_SEARCH placed right after COMMENTS.
				oCol						= new SchemaColumn();			// ACCDEPREC
				oCol.Name					= "ACCDEPREC";
				oCol.CommonID				= "AccumulatedDepreciation";
				oCol.DataType				= "C";
				oCol.ParentObject			= oTable;
				// Length is 0 for every column whose type code is not "V". Only the "V" columns
				// set a nonzero Length, for example 10 on ACQTYPE and 2000 on COMMENTS_SEARCH.
				oCol.Length					= 0;
				// UseSearchOrder and ShowSearchOrder are 0 on every column of this table.
				oCol.UseSearchOrder			= 0;
				oCol.ShowSearchOrder		= 0;
				oCol.DefaultValue			= "";
				oCol.HasCheckConstraint		= false;
				oTable.Columns.Add("ACCDEPREC", oCol);

				// Date/time columns use type "T" with an empty default. ADDDTTM is the only "T"
				// column given a default.
				oCol						= new SchemaColumn();			// ACQDATE
				oCol.Name					= "ACQDATE";
				oCol.CommonID				= "AcquisitionDate";
				oCol.DataType				= "T";
				oCol.ParentObject			= oTable;
				oCol.Length					= 0;
				oCol.UseSearchOrder			= 0;
				oCol.ShowSearchOrder		= 0;
				oCol.DefaultValue			= "";
				oCol.HasCheckConstraint		= false;
				oTable.Columns.Add("ACQDATE", oCol);

				// This is the first foreign-key column. FKey names the target table,
				// FKeyAsCommonID names the same target by its logical name, and FKeyColName gives
				// the target column. String foreign keys in this table default to a single space
				// rather than an empty string.
				oCol						= new SchemaColumn();			// ACQTYPE
				oCol.Name					= "ACQTYPE";
				oCol.CommonID				= "AcquisitionType";
				oCol.DataType				= "V";
				oCol.ParentObject			= oTable;
				oCol.Length					= 10;
				oCol.UseSearchOrder			= 0;
				oCol.ShowSearchOrder		= 0;
				oCol.DefaultValue			= " ";
				oCol.HasCheckConstraint		= false;
				oCol.FKey					= "AssetManagement.ACQUISTIONTYPE";
				oCol.FKeyAsCommonID			= "AssetManagement.AcquisitionType";
				oCol.FKeyColName			= "CODE";
				oTable.Columns.Add("ACQTYPE", oCol);

				// ADDBY and MODBY are both 30-character "V" columns with an empty default and no
				// foreign key.
				oCol						= new SchemaColumn();			// ADDBY
				oCol.Name					= "ADDBY";
				oCol.CommonID				= "AddedBy";
				oCol.DataType				= "V";
				oCol.ParentObject			= oTable;
				oCol.Length					= 30;
				oCol.UseSearchOrder			= 0;
				oCol.ShowSearchOrder		= 0;
				oCol.DefaultValue			= "";
				oCol.HasCheckConstraint		= false;
				oTable.Columns.Add("ADDBY", oCol);

				oCol						= new SchemaColumn();			// ADDDTTM
				oCol.Name					= "ADDDTTM";
				oCol.CommonID				= "AddedDateTime";
				oCol.DataType				= "T";
				oCol.ParentObject			= oTable;
				oCol.Length					= 0;
				oCol.UseSearchOrder			= 0;
				oCol.ShowSearchOrder		= 0;
				// GETDATE() is a SQL function call rather than a literal. It is the only default
				// in this table that is not a constant value.
				oCol.DefaultValue			= "GETDATE()";
				oCol.HasCheckConstraint		= false;
				oTable.Columns.Add("ADDDTTM", oCol);

				oCol						= new SchemaColumn();			// DEPRECYTD
				oCol.Name					= "DEPRECYTD";
				oCol.CommonID				= "AnnualDepreciation";
				oCol.DataType				= "C";
				oCol.ParentObject			= oTable;
				oCol.Length					= 0;
				oCol.UseSearchOrder			= 0;
				oCol.ShowSearchOrder		= 0;
				oCol.DefaultValue			= "";
				oCol.HasCheckConstraint		= false;
				oTable.Columns.Add("DEPRECYTD", oCol);

				// Integer foreign keys here default to "1", not "0" or empty. That holds for
				// COMPKEY, COMPTYPE, BGTKEY, BGTKEY2, BGTKEY3 and DISPBGTKEY.
				oCol						= new SchemaColumn();			// COMPKEY
				oCol.Name					= "COMPKEY";
				oCol.CommonID				= "Asset";
				oCol.DataType				= "I";
				oCol.ParentObject			= oTable;
				oCol.Length					= 0;
				oCol.UseSearchOrder			= 0;
				oCol.ShowSearchOrder		= 0;
				oCol.DefaultValue			= "1";
				oCol.HasCheckConstraint		= false;
				oCol.FKey					= "AssetManagement.COMP";
				oCol.FKeyAsCommonID			= "AssetManagement.Asset";
				oCol.FKeyColName			= "COMPKEY";
				oTable.Columns.Add("COMPKEY", oCol);

				oCol						= new SchemaColumn();			// COMPTYPE
				oCol.Name					= "COMPTYPE";
				oCol.CommonID				= "AssetType";
				oCol.DataType				= "I";
				oCol.ParentObject			= oTable;
				oCol.Length					= 0;
				oCol.UseSearchOrder			= 0;
				oCol.ShowSearchOrder		= 0;
				oCol.DefaultValue			= "1";
				oCol.HasCheckConstraint		= false;
				oCol.FKey					= "AssetManagement.COMPTYPE";
				oCol.FKeyAsCommonID			= "AssetManagement.AssetType";
				oCol.FKeyColName			= "COMPTYPE";
				oTable.Columns.Add("COMPTYPE", oCol);

				// BOOKID is 15 characters and points at ASSVALBOOK, a table in the same
				// AssetValuation family, through its CODE column.
				oCol						= new SchemaColumn();			// BOOKID
				oCol.Name					= "BOOKID";
				oCol.CommonID				= "BookID";
				oCol.DataType				= "V";
				oCol.ParentObject			= oTable;
				oCol.Length					= 15;
				oCol.UseSearchOrder			= 0;
				oCol.ShowSearchOrder		= 0;
				oCol.DefaultValue			= " ";
				oCol.HasCheckConstraint		= false;
				oCol.FKey					= "AssetManagement.AssetValuation.ASSVALBOOK";
				oCol.FKeyAsCommonID			= "AssetManagement.AssetValuation.AssetValuationBook";
				oCol.FKeyColName			= "CODE";
				oTable.Columns.Add("BOOKID", oCol);

				// BGTKEY, BGTKEY2, BGTKEY3 and DISPBGTKEY all target Resources.BUDGETNUMBER
				// through BUDGETNUMBERKEY. They differ only in Name and CommonID, so a row holds
				// up to four separate links into that table.
				oCol						= new SchemaColumn();			// BGTKEY
				oCol.Name					= "BGTKEY";
				oCol.CommonID				= "BudgetKey";
				oCol.DataType				= "I";
				oCol.ParentObject			= oTable;
				oCol.Length					= 0;
				oCol.UseSearchOrder			= 0;
				oCol.ShowSearchOrder		= 0;
				oCol.DefaultValue			= "1";
				oCol.HasCheckConstraint		= false;
				oCol.FKey					= "Resources.BUDGETNUMBER";
				oCol.FKeyAsCommonID			= "Resources.BudgetNumber";
				oCol.FKeyColName			= "BUDGETNUMBERKEY";
				oTable.Columns.Add("BGTKEY", oCol);

				oCol						= new SchemaColumn();			// BGTKEY2
				oCol.Name					= "BGTKEY2";
				oCol.CommonID				= "BudgetKey2";
				oCol.DataType				= "I";
				oCol.ParentObject			= oTable;
				oCol.Length					= 0;
				oCol.UseSearchOrder			= 0;
				oCol.ShowSearchOrder		= 0;
				oCol.DefaultValue			= "1";
				oCol.HasCheckConstraint		= false;
				oCol.FKey					= "Resources.BUDGETNUMBER";
				oCol.FKeyAsCommonID			= "Resources.BudgetNumber";
				oCol.FKeyColName			= "BUDGETNUMBERKEY";
				oTable.Columns.Add("BGTKEY2", oCol);

				oCol						= new SchemaColumn();			// BGTKEY3
				oCol.Name					= "BGTKEY3";
				oCol.CommonID				= "BudgetKey3";
				oCol.DataType				= "I";
				oCol.ParentObject			= oTable;
				oCol.Length					= 0;
				oCol.UseSearchOrder			= 0;
				oCol.ShowSearchOrder		= 0;
				oCol.DefaultValue			= "1";
				oCol.HasCheckConstraint		= false;
				oCol.FKey					= "Resources.BUDGETNUMBER";
				oCol.FKeyAsCommonID			= "Resources.BudgetNumber";
				oCol.FKeyColName			= "BUDGETNUMBERKEY";
				oTable.Columns.Add("BGTKEY3", oCol);

				// BGTNO is a 24-character code that references AssetManagement.ASSETBUDGET by
				// CODE, a different target from the integer budget keys above. DISPBGTNO repeats
				// the same pairing for disposal.
				oCol						= new SchemaColumn();			// BGTNO
				oCol.Name					= "BGTNO";
				oCol.CommonID				= "BudgetNumber";
				oCol.DataType				= "V";
				oCol.ParentObject			= oTable;
				oCol.Length					= 24;
				oCol.UseSearchOrder			= 0;
				oCol.ShowSearchOrder		= 0;
				oCol.DefaultValue			= " ";
				oCol.HasCheckConstraint		= false;
				oCol.FKey					= "AssetManagement.ASSETBUDGET";
				oCol.FKeyAsCommonID			= "AssetManagement.AssetBudgetNumber";
				oCol.FKeyColName			= "CODE";
				oTable.Columns.Add("BGTNO", oCol);

				oCol						= new SchemaColumn();			// CAPTLDATE
				oCol.Name					= "CAPTLDATE";
				oCol.CommonID				= "CapitalExpenditureDate";
				oCol.DataType				= "T";
				oCol.ParentObject			= oTable;
				oCol.Length					= 0;
				oCol.UseSearchOrder			= 0;
				oCol.ShowSearchOrder		= 0;
				oCol.DefaultValue			= "";
				oCol.HasCheckConstraint		= false;
				oTable.Columns.Add("CAPTLDATE", oCol);

				oCol						= new SchemaColumn();			// CAPTLEXP
				oCol.Name					= "CAPTLEXP";
				oCol.CommonID				= "CapitalExpense";
				oCol.DataType				= "C";
				oCol.ParentObject			= oTable;
				oCol.Length					= 0;
				oCol.UseSearchOrder			= 0;
				oCol.ShowSearchOrder		= 0;
				oCol.DefaultValue			= "";
				oCol.HasCheckConstraint		= false;
				oTable.Columns.Add("CAPTLEXP", oCol);

				// For CATEGORY and CLASS, FKey and FKeyAsCommonID are the same string, unlike the
				// other foreign keys, where the physical and logical target names differ.
				oCol						= new SchemaColumn();			// CATEGORY
				oCol.Name					= "CATEGORY";
				oCol.CommonID				= "Category";
				oCol.DataType				= "V";
				oCol.ParentObject			= oTable;
				oCol.Length					= 10;
				oCol.UseSearchOrder			= 0;
				oCol.ShowSearchOrder		= 0;
				oCol.DefaultValue			= " ";
				oCol.HasCheckConstraint		= false;
				oCol.FKey					= "AssetManagement.AssetValuation.Category";
				oCol.FKeyAsCommonID			= "AssetManagement.AssetValuation.Category";
				oCol.FKeyColName			= "CODE";
				oTable.Columns.Add("CATEGORY", oCol);

				oCol						= new SchemaColumn();			// CLASS
				oCol.Name					= "CLASS";
				oCol.CommonID				= "Class";
				oCol.DataType				= "V";
				oCol.ParentObject			= oTable;
				oCol.Length					= 10;
				oCol.UseSearchOrder			= 0;
				oCol.ShowSearchOrder		= 0;
				oCol.DefaultValue			= " ";
				oCol.HasCheckConstraint		= false;
				oCol.FKey					= "AssetManagement.AssetValuation.Class";
				oCol.FKeyAsCommonID			= "AssetManagement.AssetValuation.Class";
				oCol.FKeyColName			= "CODE";
				oTable.Columns.Add("CLASS", oCol);

				// COMMENTS uses type "L" with length 0. The column that follows stores a bounded
				// "V" counterpart of the same field.
				oCol						= new SchemaColumn();			// COMMENTS
				oCol.Name					= "COMMENTS";
				oCol.CommonID				= "Comments";
				oCol.DataType				= "L";
				oCol.ParentObject			= oTable;
				oCol.Length					= 0;
				oCol.UseSearchOrder			= 0;
				oCol.ShowSearchOrder		= 0;
				oCol.DefaultValue			= "";
				oCol.HasCheckConstraint		= false;
				oTable.Columns.Add("COMMENTS", oCol);

				// COMMENTS_SEARCH is the only column with an empty CommonID. Every other column
				// carries a logical name.
				oCol						= new SchemaColumn();			// COMMENTS_SEARCH
				oCol.Name					= "COMMENTS_SEARCH";
				oCol.CommonID				= "";
				oCol.DataType				= "V";
				oCol.ParentObject			= oTable;
				oCol.Length					= 2000;
				oCol.UseSearchOrder			= 0;
				oCol.ShowSearchOrder		= 0;
				oCol.DefaultValue			= "";
				oCol.HasCheckConstraint		= false;
				oTable.Columns.Add("COMMENTS_SEARCH", oCol);

				oCol						= new SchemaColumn();			// DEPRECRATE
				oCol.Name					= "DEPRECRATE";
				oCol.CommonID				= "DepreciationRate";
				oCol.DataType				= "F";
				oCol.ParentObject			= oTable;
				oCol.Length					= 0;
				oCol.UseSearchOrder			= 0;
				oCol.ShowSearchOrder		= 0;
				oCol.DefaultValue			= "";
				oCol.HasCheckConstraint		= false;
				oTable.Columns.Add("DEPRECRATE", oCol);

				oCol						= new SchemaColumn();			// DEPRESIDLF
				oCol.Name					= "DEPRESIDLF";
				oCol.CommonID				= "DepreciationResidualLife";
				oCol.DataType				= "F";
				oCol.ParentObject			= oTable;
				oCol.Length					= 0;
				oCol.UseSearchOrder			= 0;
				oCol.ShowSearchOrder		= 0;
				oCol.DefaultValue			= "";
				oCol.HasCheckConstraint		= false;
				oTable.Columns.Add("DEPRESIDLF", oCol);

				// DEPRECTYPE is the only column with HasCheckConstraint set to true, and the only
				// one using type code "S".
				oCol						= new SchemaColumn();			// DEPRECTYPE
				oCol.Name					= "DEPRECTYPE";
				oCol.CommonID				= "DepreciationType";
				oCol.DataType				= "S";
				oCol.ParentObject			= oTable;
				oCol.Length					= 0;
				oCol.UseSearchOrder			= 0;
				oCol.ShowSearchOrder		= 0;
				oCol.DefaultValue			= "";
				oCol.HasCheckConstraint		= true;
				oTable.Columns.Add("DEPRECTYPE", oCol);

				oCol						= new SchemaColumn();			// DISPBGTKEY
				oCol.Name					= "DISPBGTKEY";
				oCol.CommonID				= "DisposalBudgetKey";
				oCol.DataType				= "I";
				oCol.ParentObject			= oTable;
				oCol.Length					= 0;
				oCol.UseSearchOrder			= 0;
				oCol.ShowSearchOrder		= 0;
				oCol.DefaultValue			= "1";
				oCol.HasCheckConstraint		= false;
				oCol.FKey					= "Resources.BUDGETNUMBER";
				oCol.FKeyAsCommonID			= "Resources.BudgetNumber";
				oCol.FKeyColName			= "BUDGETNUMBERKEY";
				oTable.Columns.Add("DISPBGTKEY", oCol);

				oCol						= new SchemaColumn();			// DISPBGTNO
				oCol.Name					= "DISPBGTNO";
				oCol.CommonID				= "DisposalBudgetNumber";
				oCol.DataType				= "V";
				oCol.ParentObject			= oTable;
				oCol.Length					= 24;
				oCol.UseSearchOrder			= 0;
				oCol.ShowSearchOrder		= 0;
				oCol.DefaultValue			= " ";
				oCol.HasCheckConstraint		= false;
				oCol.FKey					= "AssetManagement.ASSETBUDGET";
				oCol.FKeyAsCommonID			= "AssetManagement.AssetBudgetNumber";
				oCol.FKeyColName			= "CODE";
				oTable.Columns.Add("DISPBGTNO", oCol);

				oCol						= new SchemaColumn();			// DISPDATE
				oCol.Name					= "DISPDATE";
				oCol.CommonID				= "DisposalDate";
				oCol.DataType				= "T";
				oCol.ParentObject			= oTable;
				oCol.Length					= 0;
				oCol.UseSearchOrder			= 0;
				oCol.ShowSearchOrder		= 0;
				oCol.DefaultValue			= "";
				oCol.HasCheckConstraint		= false;
				oTable.Columns.Add("DISPDATE", oCol);

				oCol						= new SchemaColumn();			// DISPDESC
				oCol.Name					= "DISPDESC";
				oCol.CommonID				= "DisposalDescription";
				oCol.DataType				= "V";
				oCol.ParentObject			= oTable;
				oCol.Length					= 300;
				oCol.UseSearchOrder			= 0;
				oCol.ShowSearchOrder		= 0;
				oCol.DefaultValue			= "";
				oCol.HasCheckConstraint		= false;
				oTable.Columns.Add("DISPDESC", oCol);

				oCol						= new SchemaColumn();			// DISJOURNALDATE
				oCol.Name					= "DISJOURNALDATE";
				oCol.CommonID				= "DisposalJournalDate";
				oCol.DataType				= "T";
				oCol.ParentObject			= oTable;
				oCol.Length					= 0;
				oCol.UseSearchOrder			= 0;
				oCol.ShowSearchOrder		= 0;
				oCol.DefaultValue			= "";
				oCol.HasCheckConstraint		= false;
				oTable.Columns.Add("DISJOURNALDATE", oCol);

				oCol						= new SchemaColumn();			// DISPVAL
				oCol.Name					= "DISPVAL";
				oCol.CommonID				= "DisposalValue";
				oCol.DataType				= "C";
				oCol.ParentObject			= oTable;
				oCol.Length					= 0;
				oCol.UseSearchOrder			= 0;
				oCol.ShowSearchOrder		= 0;
				oCol.DefaultValue			= "";
				oCol.HasCheckConstraint		= false;
				oTable.Columns.Add("DISPVAL", oCol);

				oCol						= new SchemaColumn();			// EXPLIFE
				oCol.Name					= "EXPLIFE";
				oCol.CommonID				= "ExpectedLife";
				oCol.DataType				= "F";
				oCol.ParentObject			= oTable;
				oCol.Length					= 0;
				oCol.UseSearchOrder			= 0;
				oCol.ShowSearchOrder		= 0;
				oCol.DefaultValue			= "";
				oCol.HasCheckConstraint		= false;
				oTable.Columns.Add("EXPLIFE", oCol);

				oCol						= new SchemaColumn();			// INITCOST
				oCol.Name					= "INITCOST";
				oCol.CommonID				= "InitialCost";
				oCol.DataType				= "C";
				oCol.ParentObject			= oTable;
				oCol.Length					= 0;
				oCol.UseSearchOrder			= 0;
				oCol.ShowSearchOrder		= 0;
				oCol.DefaultValue			= "";
				oCol.HasCheckConstraint		= false;
				oTable.Columns.Add("INITCOST", oCol);

				oCol						= new SchemaColumn();			// INSUREVAL
				oCol.Name					= "INSUREVAL";
				oCol.CommonID				= "InsuranceValuation";
				oCol.DataType				= "C";
				oCol.ParentObject			= oTable;
				oCol.Length					= 0;
				oCol.UseSearchOrder			= 0;
				oCol.ShowSearchOrder		= 0;
				oCol.DefaultValue			= "";
				oCol.HasCheckConstraint		= false;
				oTable.Columns.Add("INSUREVAL", oCol);

				// ISDISPOSED is a single character that defaults to "N". It is the only column
				// whose default is a letter.
				oCol						= new SchemaColumn();			// ISDISPOSED
				oCol.Name					= "ISDISPOSED";
				oCol.CommonID				= "IsDisposed";
				oCol.DataType				= "V";
				oCol.ParentObject			= oTable;
				oCol.Length					= 1;
				oCol.UseSearchOrder			= 0;
				oCol.ShowSearchOrder		= 0;
				oCol.DefaultValue			= "N";
				oCol.HasCheckConstraint		= false;
				oTable.Columns.Add("ISDISPOSED", oCol);

				oCol						= new SchemaColumn();			// MODBY
				oCol.Name					= "MODBY";
				oCol.CommonID				= "LastModifiedBy";
				oCol.DataType				= "V";
				oCol.ParentObject			= oTable;
				oCol.Length					= 30;
				oCol.UseSearchOrder			= 0;
				oCol.ShowSearchOrder		= 0;
				oCol.DefaultValue			= "";
				oCol.HasCheckConstraint		= false;
				oTable.Columns.Add("MODBY", oCol);

				oCol						= new SchemaColumn();			// MODDTTM
				oCol.Name					= "MODDTTM";
				oCol.CommonID				= "LastModifiedDateTime";
				oCol.DataType				= "T";
				oCol.ParentObject			= oTable;
				oCol.Length					= 0;
				oCol.UseSearchOrder			= 0;
				oCol.ShowSearchOrder		= 0;
				oCol.DefaultValue			= "";
				oCol.HasCheckConstraint		= false;
				oTable.Columns.Add("MODDTTM", oCol);

				// The four LINEAR columns default to "0". All other "F" columns (DEPRECRATE,
				// DEPRESIDLF, EXPLIFE, RESIDLIFE) leave the default empty.
				oCol						= new SchemaColumn();			// LINEARFROMFT
				oCol.Name					= "LINEARFROMFT";
				oCol.CommonID				= "LinearFromFeet";
				oCol.DataType				= "F";
				oCol.ParentObject			= oTable;
				oCol.Length					= 0;
				oCol.UseSearchOrder			= 0;
				oCol.ShowSearchOrder		= 0;
				oCol.DefaultValue			= "0";
				oCol.HasCheckConstraint		= false;
				oTable.Columns.Add("LINEARFROMFT", oCol);

				oCol						= new SchemaColumn();			// LINEARFROMM
				oCol.Name					= "LINEARFROMM";
				oCol.CommonID				= "LinearFromMeters";
				oCol.DataType				= "F";
				oCol.ParentObject			= oTable;
				oCol.Length					= 0;
				oCol.UseSearchOrder			= 0;
				oCol.ShowSearchOrder		= 0;
				oCol.DefaultValue			= "0";
				oCol.HasCheckConstraint		= false;
				oTable.Columns.Add("LINEARFROMM", oCol);

				oCol						= new SchemaColumn();			// LINEARTOFT
				oCol.Name					= "LINEARTOFT";
				oCol.CommonID				= "LinearToFeet";
				oCol.DataType				= "F";
				oCol.ParentObject			= oTable;
				oCol.Length					= 0;
				oCol.UseSearchOrder			= 0;
				oCol.ShowSearchOrder		= 0;
				oCol.DefaultValue			= "0";
				oCol.HasCheckConstraint		= false;
				oTable.Columns.Add("LINEARTOFT", oCol);

				oCol						= new SchemaColumn();			// LINEARTOM
				oCol.Name					= "LINEARTOM";
				oCol.CommonID				= "LinearToMeters";
				oCol.DataType				= "F";
				oCol.ParentObject			= oTable;
				oCol.Length					= 0;
				oCol.UseSearchOrder			= 0;
				oCol.ShowSearchOrder		= 0;
				oCol.DefaultValue			= "0";
				oCol.HasCheckConstraint		= false;
				oTable.Columns.Add("LINEARTOM", oCol);

				oCol						= new SchemaColumn();			// MAINTEXP
				oCol.Name					= "MAINTEXP";
				oCol.CommonID				= "MaintenanceExpense";
				oCol.DataType				= "C";
				oCol.ParentObject			= oTable;
				oCol.Length					= 0;
				oCol.UseSearchOrder			= 0;
				oCol.ShowSearchOrder		= 0;
				oCol.DefaultValue			= "";
				oCol.HasCheckConstraint		= false;
				oTable.Columns.Add("MAINTEXP", oCol);

				oCol						= new SchemaColumn();			// PROFITLOSS
				oCol.Name					= "PROFITLOSS";
				oCol.CommonID				= "ProfitLoss";
				oCol.DataType				= "C";
				oCol.ParentObject			= oTable;
				oCol.Length					= 0;
				oCol.UseSearchOrder			= 0;
				oCol.ShowSearchOrder		= 0;
				oCol.DefaultValue			= "";
				oCol.HasCheckConstraint		= false;
				oTable.Columns.Add("PROFITLOSS", oCol);

				oCol						= new SchemaColumn();			// RESIDLIFE
				oCol.Name					= "RESIDLIFE";
				oCol.CommonID				= "ResidualLife";
				oCol.DataType				= "F";
				oCol.ParentObject			= oTable;
				oCol.Length					= 0;
				oCol.UseSearchOrder			= 0;
				oCol.ShowSearchOrder		= 0;
				oCol.DefaultValue			= "";
				oCol.HasCheckConstraint		= false;
				oTable.Columns.Add("RESIDLIFE", oCol);

				oCol						= new SchemaColumn();			// RESIDVAL
				oCol.Name					= "RESIDVAL";
				oCol.CommonID				= "ResidualValue";
				oCol.DataType				= "C";
				oCol.ParentObject			= oTable;
				oCol.Length					= 0;
				oCol.UseSearchOrder			= 0;
				oCol.ShowSearchOrder		= 0;
				oCol.DefaultValue			= "";
				oCol.HasCheckConstraint		= false;
				oTable.Columns.Add("RESIDVAL", oCol);

				oCol						= new SchemaColumn();			// REVALAMT
				oCol.Name					= "REVALAMT";
				oCol.CommonID				= "RevaluedAmount";
				oCol.DataType				= "C";
				oCol.ParentObject			= oTable;
				oCol.Length					= 0;
				oCol.UseSearchOrder			= 0;
				oCol.ShowSearchOrder		= 0;
				oCol.DefaultValue			= "";
				oCol.HasCheckConstraint		= false;
				oTable.Columns.Add("REVALAMT", oCol);

				// RWATTRKEY is an integer but carries no FKey fields, and its default is empty
				// rather than the "1" used by the integer foreign-key columns.
				oCol						= new SchemaColumn();			// RWATTRKEY
				oCol.Name					= "RWATTRKEY";
				oCol.CommonID				= "RoadwayAttribute";
				oCol.DataType				= "I";
				oCol.ParentObject			= oTable;
				oCol.Length					= 0;
				oCol.UseSearchOrder			= 0;
				oCol.ShowSearchOrder		= 0;
				oCol.DefaultValue			= "";
				oCol.HasCheckConstraint		= false;
				oTable.Columns.Add("RWATTRKEY", oCol);

				// RWATTRTYPE is an 8-character "V" column with no foreign key and an empty
				// default.
				oCol						= new SchemaColumn();			// RWATTRTYPE
				oCol.Name					= "RWATTRTYPE";
				oCol.CommonID				= "RoadwayAttributeType";
				oCol.DataType				= "V";
				oCol.ParentObject			= oTable;
				oCol.Length					= 8;
				oCol.UseSearchOrder			= 0;
				oCol.ShowSearchOrder		= 0;
				oCol.DefaultValue			= "";
				oCol.HasCheckConstraint		= false;
				oTable.Columns.Add("RWATTRTYPE", oCol);

				oCol						= new SchemaColumn();			// TAXVAL
				oCol.Name					= "TAXVAL";
				oCol.CommonID				= "TaxValuation";
				oCol.DataType				= "C";
				oCol.ParentObject			= oTable;
				oCol.Length					= 0;
				oCol.UseSearchOrder			= 0;
				oCol.ShowSearchOrder		= 0;
				oCol.DefaultValue			= "";
				oCol.HasCheckConstraint		= false;
				oTable.Columns.Add("TAXVAL", oCol);

				oCol						= new SchemaColumn();			// TOBESOLDDATE
				oCol.Name					= "TOBESOLDDATE";
				oCol.CommonID				= "ToBeSoldDate";
				oCol.DataType				= "T";
				oCol.ParentObject			= oTable;
				oCol.Length					= 0;
				oCol.UseSearchOrder			= 0;
				oCol.ShowSearchOrder		= 0;
				oCol.DefaultValue			= "";
				oCol.HasCheckConstraint		= false;
				oTable.Columns.Add("TOBESOLDDATE", oCol);

				oCol						= new SchemaColumn();			// TOBESOLDDESC
				oCol.Name					= "TOBESOLDDESC";
				oCol.CommonID				= "ToBeSoldDescription";
				oCol.DataType				= "V";
				oCol.ParentObject			= oTable;
				oCol.Length					= 300;
				oCol.UseSearchOrder			= 0;
				oCol.ShowSearchOrder		= 0;
				oCol.DefaultValue			= "";
				oCol.HasCheckConstraint		= false;
				oTable.Columns.Add("TOBESOLDDESC", oCol);

				oCol						= new SchemaColumn();			// VALDATE
				oCol.Name					= "VALDATE";
				oCol.CommonID				= "ValuationDate";
				oCol.DataType				= "T";
				oCol.ParentObject			= oTable;
				oCol.Length					= 0;
				oCol.UseSearchOrder			= 0;
				oCol.ShowSearchOrder		= 0;
				oCol.DefaultValue			= "";
				oCol.HasCheckConstraint		= false;
				oTable.Columns.Add("VALDATE", oCol);

				// ASSVALKEY is the only primary-key column. It alone sets Key and RefTable, and
				// its name goes into PrimaryKeyColl before the column itself is added to Columns.
				oCol						= new SchemaColumn();			// ASSVALKEY
				oCol.Name					= "ASSVALKEY";
				oCol.CommonID				= "ValuationKey";
				oCol.DataType				= "I";
				oCol.ParentObject			= oTable;
				oCol.Length					= 0;
				oCol.UseSearchOrder			= 0;
				oCol.ShowSearchOrder		= 0;
				oCol.DefaultValue			= "";
				oCol.HasCheckConstraint		= false;
				oCol.Key					= "PRIMARY";
				oCol.RefTable				= "ZEQ_ASSVALUE";
				oTable.PrimaryKeyColl.Add("ASSVALKEY");
				oTable.Columns.Add("ASSVALKEY", oCol);

				// WRITEDNVAL is the last column added, so once it is in, the table is complete and
				// ready to be published.
				oCol						= new SchemaColumn();			// WRITEDNVAL
				oCol.Name					= "WRITEDNVAL";
				oCol.CommonID				= "WrittenDownValue";
				oCol.DataType				= "C";
				oCol.ParentObject			= oTable;
				oCol.Length					= 0;
				oCol.UseSearchOrder			= 0;
				oCol.ShowSearchOrder		= 0;
				oCol.DefaultValue			= "";
				oCol.HasCheckConstraint		= false;
				oTable.Columns.Add("WRITEDNVAL", oCol);

				// Publishing happens only after every column and the primary key are in place. Any
				// caller that finds m_SchemaTable non-null at the outer check therefore receives a
				// table this code has finished filling.
				m_SchemaTable = oTable;
			} }}

			// This runs whichever way control arrives: a cache hit, a thread that waited on the
			// lock, or the builder itself. The caller always receives the shared cached instance,
			// never a private copy.
			oTable = m_SchemaTable;

			#endregion

			return oResult;
		}

		#endregion

		#region Helpers

		/// <summary>
		/// Maps the CommonID of a child collection to the moniker of that child's table; for
		/// example, "Movements" gives "AssetManagement.AssetValuation.AssetValuationMovement".
		/// String.CompareTo is case-sensitive and culture-sensitive, so "movements" matches nothing
		/// and ends in null. A null argument throws NullReferenceException at the first comparison,
		/// because CompareTo is called on it.
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID .CompareTo("LinkedAssetValuations") == 0)
				return "AssetManagement.AssetValuation.AssetValuationLink";
			if (sFKCommonID .CompareTo("Movements") == 0)
				return "AssetManagement.AssetValuation.AssetValuationMovement";
			if (sFKCommonID .CompareTo("Revaluations") == 0)
				return "AssetManagement.AssetValuation.Revaluation";
			if (sFKCommonID .CompareTo("RevenueHistories") == 0)
				return "AssetManagement.AssetValuation.RevenueHistory";
			if (sFKCommonID .CompareTo("ValuationDepreciations") == 0)
				return "AssetManagement.AssetValuation.ValuationDepreciation";
			if (sFKCommonID .CompareTo("ValuationRevenues") == 0)
				return "AssetManagement.AssetValuation.ValuationRevenue";
			// An unrecognized name yields null rather than an empty string, so callers must test
			// for null before using the result.
			return null;
		}

		/// <summary>
		/// Get the Component (Entity) Schema
		/// This routine is required by various logical components because within the Component class the type of the component itself is not known
		/// </summary>
		protected  override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;

			// The table obtained here is the shared instance held in m_SchemaTable, and it is that
			// same object that is passed on by ref below.
			oResult = GetSchemaTable(out oTable);
			// GetSchemaTable as shown always succeeds, so the append step runs on every call. The
			// check stops it from running on, and overwriting, a failed result.
			if (oResult .IsSuccess)
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			// The result is either the failure from GetSchemaTable or whatever
			// AppendParentClassColumnsToSchema reported.
			return oResult;
		}

		#endregion
	}
}

#endregion
