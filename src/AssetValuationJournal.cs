#pragma warning disable 1591, 0419

namespace Welririx.AssetManagement.AssetValuation  // Customize this to set the namespace for your client
{

	#region Using directives

using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Web;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Schema;
using System.Xml.Serialization;
using Welririx.AssetManagement.AssetValuation;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

    #endregion


	#region Class Declaration
	
	// Modify the AssetValuationJournal.cs file to override base classes functionality
	//
	// This class implements:
	//
	//		AssetValuationJournalBase
	//
	// This class is based on:
	//
	//		Dorveren Public Sector Rev 8.4.0.0
	// --------------------------------------
	//		Name																		Length		Type
	// --------------------------------------
	//		ABCC_ASSVALJOURNAL.ADDBY													30			nvarchar
	//		ABCC_ASSVALJOURNAL.ADDDTTM													8			datetime
	//		ABCC_ASSVALJOURNAL.ASSVALJOURNALKEY											4			int
	//		ABCC_ASSVALJOURNAL.ASSVALKEY												4			int
	//		ABCC_ASSVALJOURNAL.ASSVALRUNKEY												4			int
	//		ABCC_ASSVALJOURNAL.BUDGETNUMBER												240			nvarchar
	//		ABCC_ASSVALJOURNAL.MODBY													30			nvarchar
	//		ABCC_ASSVALJOURNAL.MODDTTM													8			datetime
	//		ABCC_ASSVALJOURNAL.TRANSTYPE												2			smallint
	//		ABCC_ASSVALJOURNAL.ACCOUNTINGPERIOD											10			nvarchar
	//		ABCC_ASSVALJOURNAL.EXTRACTDATE												8			datetime
	//		ABCC_ASSVALJOURNAL.TRANSACTIONDATE											8			datetime
	//		ABCC_ASSVALJOURNAL.AMOUNT													5			decimal(19, 5)
	//		ABCC_ASSVALJOURNAL.DEBITCREDIT												2			smallint
	//		ABCC_ASSVALJOURNAL.HISTKEY													4			int
	//
	// Primary Key(s)   :
	// --------------------------------------
	//		Name																		Type
	// --------------------------------------
	//		ASSVALJOURNALKEY															int
	// --------------------------------------
	
	#endregion
	
	[Serializable]
	public class AssetValuationJournal : AssetValuationJournalBase, IAssetValuationJournal, IAssetValuationJournalBase
	{

		#region Constructors / Destructors / Finalizers
	
		/// <summary>
		/// Parameterless constructor; defaults and key setup come from the base class chain.
		/// </summary>
		public AssetValuationJournal() : base()
		{ 
			// Constructor
		}
		
		/// <summary>
		/// Serialization constructor required because the class is marked Serializable; the base
		/// rebuilds state from the serialization info.
		/// </summary>
		public AssetValuationJournal(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{ 
			// Constructor
		}
		
	    #endregion Constructors / Destructors / Finalizers

		#region Methods

		#region Add

		/// <summary>
		/// Modify the result of this method on the AssetValuation business rule in the business package to change how this method
		/// behaves.
		/// </summary>
		/// <returns>Result object, IsSuccess indicates if the AssetValuationJournal.Add was successful.</returns>
		public override Result Add()
		{
			// Overwritten by the BeginTransaction result on the next line, so this initial value
			// is never returned.
			Result theResult = Result.Success;
			
			// The same transaction name must be passed to Begin, Commit and RollBack so they act
			// on the same transaction.
			theResult = this.BeginTransaction("A_1117_6880");
			// If the transaction cannot begin, AddInternal never runs and the begin failure is
			// returned.
			if (theResult.IsSuccess)
			{
				try
				{
					// The insert runs inside the transaction so a failure leaves nothing partly
					// written.
					theResult = this.AddInternal();
					if (theResult.IsSuccess)
					{
						// On success the commit result replaces the add result, so a failed commit
						// is what the caller sees.
						theResult = this.CommitTransaction("A_1117_6880");
					}
					else
					{
						// Uses += so the rollback outcome joins the original add failure instead
						// of replacing it.
						theResult += this.RollBackTransaction("A_1117_6880");
					}
				}
				catch (Exception e)
				{
					// An exception is caught rather than rethrown, so callers must check IsSuccess
					// instead of catching.
					theResult += this.RollBackTransaction("A_1117_6880");
					// Error 2031 marks an exception during Add, with the exception kept for
					// diagnosis.
					theResult += new Result(2031L, ResultSeverity.SevereError, e);
				}
			}
			
			// Holds every failure from begin, add, commit or rollback, combined through +=.
			return theResult;
		}
		#endregion

		#region Update

		/// <summary>
		/// Modify the result of this method on the AssetValuation business rule in the business package to change how this method
		/// behaves.
		/// </summary>
		/// <returns>Result object, IsSuccess indicates if the AssetValuationJournal.Update was successful.</returns>
		public override Result Update()
		{
			// Overwritten by the BeginTransaction result before use.
			Result theResult = Result.Success;
			
			theResult = this.BeginTransaction("U_1117_6880");
			if (theResult.IsSuccess)
			{
				try
				{
					// Same begin, commit and rollback pattern as Add, under the update transaction
					// name.
					theResult = this.UpdateInternal();
					if (theResult.IsSuccess)
					{
						theResult = this.CommitTransaction("U_1117_6880");
					}
					else
					{
						theResult += this.RollBackTransaction("U_1117_6880");
					}
				}
				catch (Exception e)
				{
					theResult += this.RollBackTransaction("U_1117_6880");
					// Error 2032 distinguishes an exception thrown during Update.
					theResult += new Result(2032L, ResultSeverity.SevereError, e);
				}
			}
			
			return theResult;
		}
		#endregion

		#region Delete

		/// <summary>
		/// Modify the result of this method on the AssetValuation business rule in the business package to change how this method
		/// behaves.
		/// </summary>
		/// <returns>Result object, IsSuccess indicates if the AssetValuationJournal.Delete was successful.</returns>
		public override Result Delete()
		{
			// Overwritten by the BeginTransaction result before use.
			Result theResult = Result.Success;
			
			theResult = this.BeginTransaction("D_1117_6880");
			if (theResult.IsSuccess)
			{
				try
				{
					// Same begin, commit and rollback pattern as Add, under the delete transaction
					// name.
					theResult = this.DeleteInternal();
					if (theResult.IsSuccess)
					{
						theResult = this.CommitTransaction("D_1117_6880");
					}
					else
					{
						theResult += this.RollBackTransaction("D_1117_6880");
					}
				}
				catch (Exception e)
				{
					theResult += this.RollBackTransaction("D_1117_6880");
					// Error 2033 distinguishes an exception thrown during Delete.
					theResult += new Result(2033L, ResultSeverity.SevereError, e);
				}
			}
			
			return theResult;
		}
		#endregion // Delete
		#endregion Methods
	}
}
#pragma warning restore 1591
