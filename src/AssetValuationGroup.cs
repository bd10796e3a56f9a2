/*
 * Wraps adding, updating and deleting a valuation group in a named transaction, and links an
 * existing asset valuation to the group. Add, Update and Delete each begin a transaction, run the
 * matching internal step, then commit on success or roll back on failure or exception, merging the
 * rollback result into the returned result. AddValuationToGroup first confirms that the valuation
 * exists. It then checks that this valuation is not already linked to the group, and only then
 * creates a child item placed after the records already stored.
 */
using System;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using System.Xml.Serialization;


using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;



namespace Welririx.AssetManagement.AssetValuation
{
	#region AssetValuationGroup

	/// <summary>
	/// #Name Summary for AssetValuationGroup Component.
	/// </summary>
	[Serializable()]
	public class AssetValuationGroup : AssetValuationGroupBase, IAssetValuationGroup
	{
		private IAssetValuationRun m_oLastRun;
		private bool m_RunInfoAlreadyLoaded;

		public AssetValuationGroup() : base() {}

		#region Serialisation Constructor
		public AssetValuationGroup(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion		//Serialisation Constructor

		#region Add overrides
		public override Result Add()
		{
			Result oResult = Result.Success;
			// The same transaction name must be used to begin, commit and roll back. If the
			// transaction cannot begin, AddInternal never runs and the begin failure is returned.
			oResult = BeginTransaction("A_1117_6611");
			if ( oResult.IsSuccess )
			{
				try
				{
					oResult = this.AddInternal();
					// On success the commit result replaces the add result. On failure the
					// rollback result is added to the failure, so the caller sees both.
					if ( oResult.IsSuccess ) oResult = this.CommitTransaction("A_1117_6611");
					else oResult += this.RollBackTransaction("A_1117_6611");
				}
				catch ( Exception ex )
				{
					// An exception is turned into a result: the transaction is rolled back and a
					// severe add-failed entry carrying the exception is appended, so nothing
					// propagates.
					oResult += this.RollBackTransaction("A_1117_6611");
					oResult += new Result(Messages.COMPONENT_ADDFAILED, ResultSeverity.Severe, ex);
				}
			}
			return oResult;
				
		}
		#endregion		//Add override

		#region Update Overrides

		/// <summary>
		/// Follows the same begin, run, commit-or-roll-back pattern as Add, with its own
		/// transaction name and an update-failed message.
		/// </summary>
		public override Result Update()
		{
			Result oResult = Result.Success;
			oResult = BeginTransaction("U_1117_6611");
			if ( oResult.IsSuccess )
			{
				try
				{
					oResult = this.UpdateInternal();
					if ( oResult.IsSuccess ) oResult = this.CommitTransaction("U_1117_6611");
					else oResult += this.RollBackTransaction("U_1117_6611");
				}
				catch ( Exception ex )
				{
					oResult += this.RollBackTransaction("U_1117_6611");
					oResult += new Result(Messages.COMPONENT_UPDATEFAILED, ResultSeverity.Severe, ex);
				}
			}
			return oResult;
		}
		#endregion

		#region Delete Overloads

		/// <summary>
		/// Follows the same transaction pattern as Add, with its own transaction name and a
		/// delete-failed message.
		/// </summary>
		public override Result Delete()
		{
			Result oResult = Result.Success;
			oResult = BeginTransaction("D_1117_6611");
			if ( oResult.IsSuccess )
			{
				try
				{
					oResult = this.DeleteInternal();
					if ( oResult.IsSuccess ) oResult = this.CommitTransaction("D_1117_6611");
					else oResult += this.RollBackTransaction("D_1117_6611");
				}
				catch ( Exception ex )
				{
					oResult += this.RollBackTransaction("D_1117_6611");
					oResult += new Result(Messages.COMPONENT_DELETEFAILED, ResultSeverity.Severe, ex);
				}
			}
			return oResult;
		}

		#endregion		// Delete Overloads

		#region Helper Functions

		public Result AddValuationToGroup(int valuationKey)
		{

			Result oResult = Result.Success;

			// Check to see if the asset valuation passed in actually exists.
			IAssetValuation itfAssetValuation = ServerApplication.NewComponent<IAssetValuation>();
			itfAssetValuation.ValuationKey = valuationKey;
			// If no valuation has this key, the result is no-data-found, nothing is added, and
			// that result is returned.
			oResult += itfAssetValuation.LoadByKey();

			// If the asset valuation exists, then add it to the asset valuation group.
			if ( oResult.IsSuccess && !oResult.IsNoDataFound)
			{

				// Make sure that the group -> valuation relationship does not already exist.
				IAssetValuationGroupItemCollection itfAssetValuationGroupItemCollection = ServerApplication.NewComponent("Welririx.AssetManagement.AssetValuation.AssetValuationGroupItemCollection", this.UserInfo) as IAssetValuationGroupItemCollection;
				DBOperativeCollection oDBOperativeCollection = new DBOperativeCollection();
				// Together with the next filter, this matches only a group item for this valuation
				// in this group.
				oDBOperativeCollection.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "AssetValuationGroupItem.AssetValuation.ValuationKey", ComparisonOperator.Equals, valuationKey));
				oDBOperativeCollection.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "AssetValuationGroupItem.AssetValuationGroup.AssetValuationGroupKey", ComparisonOperator.Equals, this.AssetValuationGroupKey));

				// Attempt to load the existing relationship.
				oResult = itfAssetValuationGroupItemCollection.Load(oDBOperativeCollection);
				// Load replaces the earlier result. Only a no-data result means the pair is not
				// linked yet, so calling this twice with the same key adds only one item.
				if ( oResult.IsSuccess && oResult.IsNoDataFound )
				{
					IAssetValuationGroupItem itfAssetValuationGroupItem = this.AssetValuationGroupAssetValuations.NewChild() as IAssetValuationGroupItem;
					itfAssetValuationGroupItem.AssetValuation.ValuationKey = valuationKey;
					int iNumberOfRecords;
					oResult += this.AssetValuationGroupAssetValuations.GetDatabaseCount(out iNumberOfRecords);
					// The order is one past the stored record count. For example, three stored
					// items give the new item order 4.
					itfAssetValuationGroupItem.ComponentOrder = ++iNumberOfRecords;
					oResult += itfAssetValuationGroupItem.Add();
				}				
			}

			return oResult;
		}

		#endregion		// Helper Functions
	}
	#endregion		// AssetValuationGroup

}
//------------------------------------------------------------------------------
//									End of file
//------------------------------------------------------------------------------
