using System;
using System.Data;
using System.Data.SqlClient;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.Collections;
namespace Welririx.AssetManagement.AssetValuation
{
    /// <summary>
    /// Asset Valuation IUserWrapper with helper functions for asset valuation
    /// </summary>
    public class AssetValuationFunctions
    {
        /// <summary>
        /// Registered UserInfo
        /// </summary>
        private IAccessUser m_UserInfo;
        /// <summary>
        /// Asset Valuation specific supporting attributes and methods
        /// </summary>
        private AVFunctions m_AssetValuation;
        /// <summary>
        /// Asset Valuation Depreciation specific supporting attributes and methods
        /// </summary>
        private AVDepreciationFunctions m_Depreciation;
        /// <summary>
        /// Asset Valuation Group Specific supporting attributes and methods
        /// </summary>
        private AVGroupFunctions m_Group;
        /// <summary>
        /// Asset Valuation Group History Specific supporting attributes and methods
        /// </summary>
        private AVHistoryFunctions m_History;
        /// <summary>
        /// Asset Valuation Group Movement Specific supporting attributes and methods
        /// </summary>
        private AVMovementFunctions m_Movement;
        /// <summary>
        /// Asset Valuation Run Specific supporting attributes and methods
        /// </summary>
        private AVRunFunctions m_Run;
        /// <summary>
        /// Asset Valuation Validation Specific supporting attributes and methods
        /// </summary>
        private AVValidationFunctions m_Validation;
        /// <summary>
        /// Period Specific supporting attributes and methods
        /// </summary>
        private PeriodFunctions m_Period;
        /// <summary>
        /// Work Order specific supporting attributes and methods
        /// </summary>
        private WOCostFunctions m_WOCost;
        /// <summary>
        /// Revaluation specific supporting attributes and methods
        /// </summary>
        AVRevaluationFunctions m_Revaluation;

        /// <summary>
        ///     Readonly attribute to access the valuation depreciation functions
        /// </summary>
        /// <returns>AVDepreciationFunctions</returns>
        /// <remarks>
        ///     This is readonly to allow encapsulation of the specific
        ///     calling references with the overall calling reference.
        ///     For example; calling via AssetValuation.Depreciation.[Method] 
        ///     Instead of AVDepreciationFunctions.[Method]
        /// </remarks>
        public AVDepreciationFunctions Depreciation {
            get { return m_Depreciation; }
        }
        /// <summary>
        ///     Readonly attribute to access the valuation group functions
        /// </summary>
        /// <returns>AVGroupFunctions</returns>
        /// <remarks>
        ///     This is readonly to allow encapsulation of the specific
        ///     calling references with the overall calling reference.
        ///     For example; calling via AssetValuation.Group.[Method] 
        ///     Instead of AVGroupFunctions.[Method]
        /// </remarks>
        public AVGroupFunctions Group {
            get { return m_Group; }
        }
		/// <summary>
		///     Readonly attribute to access the valuation group history functions
		/// </summary>
		/// <returns>AVHistoryFunctions</returns>
		/// <remarks>
		///     This is readonly to allow encapsulation of the specific
		///     calling references with the overall calling reference.
		///     For example; calling via AssetValuation.History.[Method] 
		///     Instead of AVHistoryFunctions.[Method]
		/// </remarks>
		public AVHistoryFunctions History {
			get { return m_History; }
		}
        /// <summary>
        ///     Readonly attribute to access the valuation movement functions
        /// </summary>
        /// <returns>AVMovementFunctions</returns>
        /// <remarks>
        ///     This is readonly to allow encapsulation of the specific
        ///     calling references with the overall calling reference.
        ///     For example; calling via AssetValuation.Movement.[Method] 
        ///     Instead of AVMovementFunctions.[Method]
        /// </remarks>
        public AVMovementFunctions Movement {
            get { return m_Movement; }
        }
        /// <summary>
        ///     Readonly attribute to access the valuation run functions
        /// </summary>
        /// <returns>AVRunFunctions</returns>
        /// <remarks>
        ///     This is readonly to allow encapsulation of the specific
        ///     calling references with the overall calling reference.
        ///     For example; calling via AssetValuation.Run.[Method] 
        ///     Instead of AVRunFunctions.[Method]
        /// </remarks>
        public AVRunFunctions Run {
            get { return m_Run; }
        }
        /// <summary>
        ///     Readonly attribute to access the valuation validation functions
        /// </summary>
        /// <returns>AVValidationFunctions</returns>
        /// <remarks>
        ///     This is readonly to allow encapsulation of the specific
        ///     calling references with the overall calling reference.
        ///     For example; calling via AssetValuation.Validation 
        ///     Instead of AVValidationFunctions.[Method]
        /// </remarks>
        public AVValidationFunctions Validation {
            get { return m_Validation; }
        }
        /// <summary>
        ///     Readonly attribute to access the valuation period functions
        /// </summary>
        /// <returns>PeriodFunctions</returns>
        /// <remarks>
        ///     This is readonly to allow encapsulation of the specific
        ///     calling references with the overall calling reference.
        ///     For example; calling via AssetValuation.Period 
        ///     Instead of PeriodFunctions.[Method]
        /// </remarks>
        public PeriodFunctions Period {
            get { return m_Period; }
        }
        /// <summary>
        ///     Readonly attribute to access the module's message texts
        /// </summary>
        public AssetValuationStrings Strings {
            get { return AssetValuationStrings.Default; }
        }
        /// <summary>
        ///     Readonly attribute to access the work order cost functions
        /// </summary>
        /// <returns>WOCostFunctions</returns>
        /// <remarks>
        ///     This is readonly to allow encapsulation of the specific
        ///     calling references with the overall calling reference.
        ///     For example; calling via AssetValuation.WOCost 
        ///     Instead of WOCostFunctions.[Method]
        /// </remarks>
        public WOCostFunctions WOCost {
            get { return m_WOCost; }
        }
        /// <summary>
        ///     Readonly attribute to access the valuation revaluation functions
        /// </summary>
        /// <returns>AVRevaluationFunctions</returns>
        /// <remarks>
        ///     This is readonly to allow encapsulation of the specific
        ///     calling references with the overall calling reference.
        ///     For example; calling via AssetValuation.Revaluation.[Method] 
        ///     Instead of AVRevaluationFunctions.[Method]
        /// </remarks>
        public AVRevaluationFunctions Revaluation {
            get { return m_Revaluation; }
        }
        /// <summary>
        ///     Readonly attribute to access the valuation asset functions
        /// </summary>
        /// <returns>AVFunctions</returns>
        /// <remarks>
        ///     This is readonly to allow encapsulation of the specific
        ///     calling references with the overall calling reference.
        ///     For example; calling via AssetValuation.AssetValuation.[Method] 
        ///     Instead of AVFunctions.[Method]
        /// </remarks>
        public AVFunctions AssetValuation {
            get { return m_AssetValuation; }
        }
        /// <summary>
        ///     Creates a new Asset Valuation IUserWrapper instance
        /// </summary>
        public AssetValuationFunctions(IAccessUser UserInfo) {
            // Storing UserInfo Reference
            m_UserInfo = UserInfo;
            // Creating Wrapper Interfaces
            m_Depreciation = new AVDepreciationFunctions(UserInfo, this);
            // Group, History, Run and Revaluation get only the user. The other helpers also get
            // this wrapper so they can call sibling helpers through it. Every helper shares the
            // same IAccessUser.
            m_Group = new AVGroupFunctions(UserInfo);
            m_History = new AVHistoryFunctions(UserInfo);
            m_Movement = new AVMovementFunctions(UserInfo, this);
            m_Period = new PeriodFunctions(UserInfo, this);
            m_Run = new AVRunFunctions(UserInfo);
            m_Validation = new AVValidationFunctions(UserInfo, this);
            m_WOCost = new WOCostFunctions(UserInfo, this);
            m_Revaluation = new AVRevaluationFunctions(UserInfo);
            m_AssetValuation = new AVFunctions(UserInfo, this);
        }

        /// <summary>
        /// Using the given list of valuations get the number of distinct books they belong to
        /// </summary>
        /// <returns>Result</returns>
        public Result GetValuationBooks(System.Collections.ArrayList valuationKeys, CDBProvider provider, out int books)
        {
            Result res = Result.Success;
            books = 0;
            System.Data.DataSet ds;
            DBParameterCollection param = new DBParameterCollection();
            // This counts distinct BookID values, so several valuations in one book count once.
            // For example, keys 5, 6 and 7 spread across two books give 2.
            string sql = "SELECT Count( distinct AV.BookID )";
            sql += " FROM AssetManagement_AssetValuation.ASSVALUE AV";
            sql += " WHERE AV.ASSVALKEY IN (";
            int i = 0;
            // Each key becomes its own bound parameter. For example, two keys build "IN ( @Param0,
            // @Param1," and the TrimEnd below strips the last comma.
            foreach (Object val in valuationKeys)
            {
                param.Add(new DBParameter("@Param" + i, val, ParameterDirection.Input));
                sql += " @Param" + i + ",";
                i++;
            }
            sql = sql.TrimEnd(',');
            sql += " )";

            // The results are combined with +=, so a failure from ExecSQL is carried in the
            // returned result.
            res += DataServices.ExecSQL(provider, sql, 1, param, out ds);
            // If the query fails or returns no row, books stays 0. Callers should check the result
            // rather than rely on 0 meaning "no books".
            if (res.IsSuccess && !res.IsNoDataFound && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                books = Converter.CastToInt(ds.Tables[0].Rows[0].ItemArray[0]);
            }

            return res;
        }
        /// <summary>
        /// Using the given list of valuations get the number of service requests that are not closed
        /// </summary>
        /// <returns>Result</returns>
        public Result GetOpenServiceRequests(System.Collections.ArrayList valuationKeys, CDBProvider provider, out int numRecords)
        {
            Result res = Result.Success;
            string preSQL = "SELECT Count( distinct SR.servno )";
            preSQL += " FROM CRM.CUSTPROB SR";
			preSQL += " WHERE SR.COMPKEY IN (";
			// An open service request is one with no INSPDTTM. preSQL and postSQL wrap the COMPKEY
			// subquery built in GetRecordCountForValuations.
			string postSQL = " ) AND SR.INSPDTTM IS NULL"; 

			res += this.GetRecordCountForValuations(valuationKeys, provider, out numRecords, preSQL, postSQL);
            
            return res;
        }
        /// <summary>
        /// Using the given list of valuations get the number of inspections that are not closed
        /// </summary>
        public Result GetOpenInspections(System.Collections.ArrayList valuationKeys, CDBProvider provider, out int numRecords)
        {
            Result res = Result.Success;
            // This counts distinct commonkey values, so each open inspection counts once even if
            // several valuations share its component.
            string preSQL = "SELECT Count( distinct AI.commonkey )";
            preSQL += " FROM AssetManagement.ASSETINSPECTION AI";
            preSQL += " WHERE AI.COMPKEY IN (";
			// An inspection is treated as open while COMPDTTM is null.
			string postSQL = " ) AND AI.COMPDTTM IS NULL ";

			res += this.GetRecordCountForValuations(valuationKeys, provider, out numRecords, preSQL, postSQL);

            return res;
        }
        /// <summary>
        /// Using the given list of valuations get the number of work orders that are not closed
        /// </summary>
        /// <returns>Result</returns>
        public Result GetOpenWorkOrders(System.Collections.ArrayList valuationKeys, CDBProvider provider, out int numRecords)
        {
            Result res = Result.Success;
            string preSQL = "SELECT Count( distinct WO.HISTKEY )";
            preSQL += " FROM WorkManagement.HISTORY WO";
			preSQL += " WHERE WO.COMPKEY IN ( ";
			// COMPDTTM is left unqualified and resolves against the HISTORY table, the only table
			// in this outer query. A work order is open while COMPDTTM is null.
			string postSQL = " ) AND COMPDTTM IS NULL"; 

			res += this.GetRecordCountForValuations(valuationKeys, provider, out numRecords, preSQL, postSQL);

            return res;
        }
        /// <summary>
        /// Using the given pre and post SQL statements with the list of valuations
        /// get the record count
        /// </summary>
		private Result GetRecordCountForValuations(System.Collections.ArrayList valuationKeys, CDBProvider provider, out int numRecords, string preSQL, string postSQL)
        {
            Result res = Result.Success;
            numRecords = 0;
            System.Data.DataSet ds;
            DBParameterCollection param = new DBParameterCollection();
            // This returns the distinct COMPKEY values of the given valuations, so the outer query
            // matches records by component, not by valuation.
            string sql = "SELECT distinct AV.COMPKEY";
            sql += " FROM AssetManagement_AssetValuation.ASSVALUE AV";
            sql += " WHERE AV.ASSVALKEY IN (";
            int i = 0;
            foreach (Object val in valuationKeys)
            {
                param.Add(new DBParameter("@Param" + i, val, ParameterDirection.Input));
                sql += " @Param" + i + ",";
                i++;
            }
            sql = sql.TrimEnd(',');
            sql += " )";
            // For example, with one key and the work order text, this becomes "... WHERE
            // WO.COMPKEY IN ( SELECT distinct AV.COMPKEY ... WHERE AV.ASSVALKEY IN ( @Param0 ) )
            // AND COMPDTTM IS NULL".
            string fullSQL = preSQL + sql + postSQL;

            res += DataServices.ExecSQL(provider, fullSQL, 1, param, out ds);
            if (res.IsSuccess && !res.IsNoDataFound && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // Only the first column of the first row is read, which is the single count.
                // numRecords stays 0 when no row comes back.
                numRecords = Converter.CastToInt(ds.Tables[0].Rows[0].ItemArray[0]);
            }

            return res;
        }
    }
}
