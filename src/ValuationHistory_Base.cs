using System;
using System.Data.Common;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.AssetManagement.AssetValuation;

namespace Welririx.AssetManagement.AssetValuation
{
	public abstract partial class ValuationHistoryBase: Component, IValuationHistoryBase
	{
		#region Defaults

		/// <summary>
		/// Sets all properties to their default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_valuationHistoryBaseData.ACCDEPREC = NullDefault.DecimalDefault;
			_valuationHistoryBaseData.ACQDATE = NullDefault.DateTimeDefault;
			_valuationHistoryBaseData.ACQTYPE = NullDefault.StringDefault;
			_valuationHistoryBaseData.ADDBY = NullDefault.StringDefault;
			_valuationHistoryBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_valuationHistoryBaseData.ASSVALHISTKEY = NullDefault.IntDefault;
			_valuationHistoryBaseData.ASSVALKEY = NullDefault.IntDefault;
			_valuationHistoryBaseData.ASSVALRUNKEY = NullDefault.IntDefault;
			_valuationHistoryBaseData.BGTKEY = NullDefault.IntDefault;
			_valuationHistoryBaseData.BGTKEY2 = NullDefault.IntDefault;
			_valuationHistoryBaseData.BGTKEY3 = NullDefault.IntDefault;
			_valuationHistoryBaseData.BGTNO = NullDefault.StringDefault;
			_valuationHistoryBaseData.BOOKID = NullDefault.StringDefault;
			_valuationHistoryBaseData.CAPTLDATE = NullDefault.DateTimeDefault;
			_valuationHistoryBaseData.CAPTLEXP = NullDefault.DecimalDefault;
			_valuationHistoryBaseData.CATEGORY = NullDefault.StringDefault;
			_valuationHistoryBaseData.CLASS = NullDefault.StringDefault;
			_valuationHistoryBaseData.COMMENTS = NullDefault.StringDefault;
			_valuationHistoryBaseData.COMPKEY = NullDefault.IntDefault;
			_valuationHistoryBaseData.COMPTYPE = NullDefault.IntDefault;
			_valuationHistoryBaseData.DEPRECRATE = NullDefault.DoubleDefault;
			_valuationHistoryBaseData.DEPRECTYPE = NullDefault.ShortDefault;
			_valuationHistoryBaseData.DEPRECYTD = NullDefault.DecimalDefault;
			_valuationHistoryBaseData.DEPRESIDLF = NullDefault.DoubleDefault;
			_valuationHistoryBaseData.DISJOURNALDATE = NullDefault.DateTimeDefault;
			_valuationHistoryBaseData.DISPBGTKEY = NullDefault.IntDefault;
			_valuationHistoryBaseData.DISPBGTNO = NullDefault.StringDefault;
			_valuationHistoryBaseData.DISPDATE = NullDefault.DateTimeDefault;
			_valuationHistoryBaseData.DISPDESC = NullDefault.StringDefault;
			_valuationHistoryBaseData.DISPVAL = NullDefault.DecimalDefault;
			_valuationHistoryBaseData.EXPLIFE = NullDefault.DoubleDefault;
			_valuationHistoryBaseData.INITCOST = NullDefault.DecimalDefault;
			_valuationHistoryBaseData.INSUREVAL = NullDefault.DecimalDefault;
			_valuationHistoryBaseData.LINEARFROMFT = 0;
			_valuationHistoryBaseData.LINEARFROMM = 0;
			_valuationHistoryBaseData.LINEARTOFT = 0;
			_valuationHistoryBaseData.LINEARTOM = 0;
			_valuationHistoryBaseData.MAINTEXP = NullDefault.DecimalDefault;
			_valuationHistoryBaseData.MODBY = NullDefault.StringDefault;
			_valuationHistoryBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_valuationHistoryBaseData.PROFITLOSS = NullDefault.DecimalDefault;
			_valuationHistoryBaseData.RECLNO = NullDefault.ShortDefault;
			_valuationHistoryBaseData.RESIDLIFE = NullDefault.DoubleDefault;
			_valuationHistoryBaseData.RESIDVAL = NullDefault.DecimalDefault;
			_valuationHistoryBaseData.REVALAMT = NullDefault.DecimalDefault;
			_valuationHistoryBaseData.ROLLEDBACKFLAG = "N";
			_valuationHistoryBaseData.RWATTRKEY = NullDefault.IntDefault;
			_valuationHistoryBaseData.RWATTRTYPE = NullDefault.StringDefault;
			_valuationHistoryBaseData.TAXVAL = NullDefault.DecimalDefault;
			_valuationHistoryBaseData.TOBESOLDDATE = NullDefault.DateTimeDefault;
			_valuationHistoryBaseData.TOBESOLDDESC = NullDefault.StringDefault;
			_valuationHistoryBaseData.VALDATE = NullDefault.DateTimeDefault;
			_valuationHistoryBaseData.WRITEDNVAL = NullDefault.DecimalDefault;
			base.SetDefaultValues();
		}
		#endregion

		#region Table/Column Constants

		private static object m_SchemaTableSync = new object();
		#endregion

		#region ComponentData
		/// <summary>
		/// Represents the underlying data for this component.
		///
		/// Generated base classes have public fields to allow higher performance access to
		/// the data. You should not rely on these fields in the generated code that uses
		/// this base class. The fields in the generated code may be typed differently than
		/// the fields in this base class (i.e. - IDictionary vs Hashtable) and will rely
		/// on the strong typing of the generated code. However, if you are deriving directly
		/// from this base class in a custom framework, you may access these fields directly
		/// if you are aware that they may be NULL (for code paths that weren't able to load
		/// data, or that could create new objects in an uninitialized state).
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Contoso Code Generator Rev 8.4.0.0","8.4.0.0")]
		public class ValuationHistoryBaseData: ComponentData<ValuationHistoryBaseData>
		{
			#region Fields

			public decimal ACCDEPREC;
			public DateTime ACQDATE;
			public string ACQTYPE;
			public string ADDBY;
			public DateTime ADDDTTM;
			public int ASSVALHISTKEY;
			public int ASSVALKEY;
			public int ASSVALRUNKEY;
			public int BGTKEY;
			public int BGTKEY2;
			public int BGTKEY3;
			public string BGTNO;
			public string BOOKID;
			public DateTime CAPTLDATE;
			public decimal CAPTLEXP;
			public string CATEGORY;
			public string CLASS;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public int COMPKEY;
			public int COMPTYPE;
			public double DEPRECRATE;
			public short DEPRECTYPE;
			public decimal DEPRECYTD;
			public double DEPRESIDLF;
			public DateTime DISJOURNALDATE;
			public int DISPBGTKEY;
			public string DISPBGTNO;
			public DateTime DISPDATE;
			public string DISPDESC;
			public decimal DISPVAL;
			public double EXPLIFE;
			public decimal INITCOST;
			public decimal INSUREVAL;
			public double LINEARFROMFT;
			public double LINEARFROMM;
			public double LINEARTOFT;
			public double LINEARTOM;
			public decimal MAINTEXP;
			public string MODBY;
			public DateTime MODDTTM;
			public decimal PROFITLOSS;
			public short RECLNO;
			public double RESIDLIFE;
			public decimal RESIDVAL;
			public decimal REVALAMT;
			public string ROLLEDBACKFLAG;
			public int RWATTRKEY;
			public string RWATTRTYPE;
			public decimal TAXVAL;
			public DateTime TOBESOLDDATE;
			public string TOBESOLDDESC;
			public DateTime VALDATE;
			public decimal WRITEDNVAL;

			#endregion

			#region Constructors

			/// <summary>
			/// Initializes a new instance of the ValuationHistoryBaseData class.
			/// </summary>
			public ValuationHistoryBaseData() : base(54) { /* Do Nothing */ }

			#endregion

			#region Column Indexer

			/// <summary>
			/// Gets the column index for a given column name.
			/// </summary>
			/// <param name="name">The column name.</param>
			/// <returns>The index corresponding to the given column name.</returns>
			public override int GetColumnIndex(string name)
			{
				int index = -1;

				switch(name.ToUpper())
				{
					case "ACCDEPREC": index = 0; break;
					case "ACQDATE": index = 1; break;
					case "ACQTYPE": index = 2; break;
					case "ADDBY": index = 3; break;
					case "ADDDTTM": index = 4; break;
					case "ASSVALHISTKEY": index = 5; break;
					case "ASSVALKEY": index = 6; break;
					case "ASSVALRUNKEY": index = 7; break;
					case "BGTKEY": index = 8; break;
					case "BGTKEY2": index = 9; break;
					case "BGTKEY3": index = 10; break;
					case "BGTNO": index = 11; break;
					case "BOOKID": index = 12; break;
					case "CAPTLDATE": index = 13; break;
					case "CAPTLEXP": index = 14; break;
					case "CATEGORY": index = 15; break;
					case "CLASS": index = 16; break;
					case "COMMENTS": index = 17; break;
					case "COMMENTS_SEARCH": index = 18; break;
					case "COMPKEY": index = 19; break;
					case "COMPTYPE": index = 20; break;
					case "DEPRECRATE": index = 21; break;
					case "DEPRECTYPE": index = 22; break;
					case "DEPRECYTD": index = 23; break;
					case "DEPRESIDLF": index = 24; break;
					case "DISJOURNALDATE": index = 25; break;
					case "DISPBGTKEY": index = 26; break;
					case "DISPBGTNO": index = 27; break;
					case "DISPDATE": index = 28; break;
					case "DISPDESC": index = 29; break;
					case "DISPVAL": index = 30; break;
					case "EXPLIFE": index = 31; break;
					case "INITCOST": index = 32; break;
					case "INSUREVAL": index = 33; break;
					case "LINEARFROMFT": index = 34; break;
					case "LINEARFROMM": index = 35; break;
					case "LINEARTOFT": index = 36; break;
					case "LINEARTOM": index = 37; break;
					case "MAINTEXP": index = 38; break;
					case "MODBY": index = 39; break;
					case "MODDTTM": index = 40; break;
					case "PROFITLOSS": index = 41; break;
					case "RECLNO": index = 42; break;
					case "RESIDLIFE": index = 43; break;
					case "RESIDVAL": index = 44; break;
					case "REVALAMT": index = 45; break;
					case "ROLLEDBACKFLAG": index = 46; break;
					case "RWATTRKEY": index = 47; break;
					case "RWATTRTYPE": index = 48; break;
					case "TAXVAL": index = 49; break;
					case "TOBESOLDDATE": index = 50; break;
					case "TOBESOLDDESC": index = 51; break;
					case "VALDATE": index = 52; break;
					case "WRITEDNVAL": index = 53; break;
				}

				return index;
			}

			#endregion

			#region Copy

			/// <summary>
			/// Copies the second instance provided into the object that the method is executed upon
			/// </summary>
			/// <param name="from">The source object to copy from</param>
			/// <param name="to">The target object to copy to</param>
			protected override void Copy(ValuationHistoryBaseData from, ValuationHistoryBaseData to)
			{
				to.ACCDEPREC = from.ACCDEPREC;
				to.ACQDATE = from.ACQDATE;
				to.ACQTYPE = from.ACQTYPE;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ASSVALHISTKEY = from.ASSVALHISTKEY;
				to.ASSVALKEY = from.ASSVALKEY;
				to.ASSVALRUNKEY = from.ASSVALRUNKEY;
				to.BGTKEY = from.BGTKEY;
				to.BGTKEY2 = from.BGTKEY2;
				to.BGTKEY3 = from.BGTKEY3;
				to.BGTNO = from.BGTNO;
				to.BOOKID = from.BOOKID;
				to.CAPTLDATE = from.CAPTLDATE;
				to.CAPTLEXP = from.CAPTLEXP;
				to.CATEGORY = from.CATEGORY;
				to.CLASS = from.CLASS;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.COMPKEY = from.COMPKEY;
				to.COMPTYPE = from.COMPTYPE;
				to.DEPRECRATE = from.DEPRECRATE;
				to.DEPRECTYPE = from.DEPRECTYPE;
				to.DEPRECYTD = from.DEPRECYTD;
				to.DEPRESIDLF = from.DEPRESIDLF;
				to.DISJOURNALDATE = from.DISJOURNALDATE;
				to.DISPBGTKEY = from.DISPBGTKEY;
				to.DISPBGTNO = from.DISPBGTNO;
				to.DISPDATE = from.DISPDATE;
				to.DISPDESC = from.DISPDESC;
				to.DISPVAL = from.DISPVAL;
				to.EXPLIFE = from.EXPLIFE;
				to.INITCOST = from.INITCOST;
				to.INSUREVAL = from.INSUREVAL;
				to.LINEARFROMFT = from.LINEARFROMFT;
				to.LINEARFROMM = from.LINEARFROMM;
				to.LINEARTOFT = from.LINEARTOFT;
				to.LINEARTOM = from.LINEARTOM;
				to.MAINTEXP = from.MAINTEXP;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PROFITLOSS = from.PROFITLOSS;
				to.RECLNO = from.RECLNO;
				to.RESIDLIFE = from.RESIDLIFE;
				to.RESIDVAL = from.RESIDVAL;
				to.REVALAMT = from.REVALAMT;
				to.ROLLEDBACKFLAG = from.ROLLEDBACKFLAG;
				to.RWATTRKEY = from.RWATTRKEY;
				to.RWATTRTYPE = from.RWATTRTYPE;
				to.TAXVAL = from.TAXVAL;
				to.TOBESOLDDATE = from.TOBESOLDDATE;
				to.TOBESOLDDESC = from.TOBESOLDDESC;
				to.VALDATE = from.VALDATE;
				to.WRITEDNVAL = from.WRITEDNVAL;

			}
			#endregion
		}
		#endregion
	}

	#region ValuationHistory
	/// <summary>
	/// Represents a single instance of a(n) ValuationHistory component.
	/// </summary>
	[System.Serializable()]
	public class ValuationHistory: ValuationHistoryBase, IValuationHistory
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ValuationHistory"/> class.
		/// </summary>
		public ValuationHistory() : base() {
			
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ValuationHistory"/> class.
		/// </summary>
		/// <param name="info">Holds all the data needed to serialize or deserialize an instance of this class.</param>
		/// <param name="context">Describes the source and destination of a given serialized stream.</param>
		public ValuationHistory(SerializationInfo info, StreamingContext context): base(info, context) { /* Do Nothing */ }

		#endregion

		#region Transactions

		/// <summary>
		/// Adds this component to the data store.
		/// </summary>
		/// <returns>A <see cref="Result"/> object indicating the success or failure of the operation.</returns>
		public override Result Add()
		{
			Result result = Result.Success;

			result = BeginTransaction("A_1117_2828");

			if (result.IsSuccess)
			{
				try
				{
					ComponentBatchFlags oldBatchFlags = this.BatchFlags;

					this.BatchFlags |= ComponentBatchFlags.ManualComponent;
					result = this.AddInternal();
					this.BatchFlags = oldBatchFlags;

					if (result.IsSuccess)
					{
						result = this.CommitTransaction("A_1117_2828");
					}
					else
					{
						result += this.RollBackTransaction("A_1117_2828");
					}
				}
				catch (Exception e)
				{
					result += this.RollBackTransaction("A_1117_2828");
					result += new Result(2031L, ResultSeverity.Error, e);
				}
			}

			return result;
		}

		/// <summary>
		/// Updates this component in the data store.
		/// </summary>
		/// <returns>A <see cref="Result"/> object indicating the success or failure of the operation.</returns>
		public override Result Update()
		{
			Result result = Result.Success;

			result = BeginTransaction("U_1117_2828");

			if (result.IsSuccess)
			{
				try
				{
					result = this.UpdateInternal();

					if (result.IsSuccess)
					{
						result = this.CommitTransaction("U_1117_2828");
					}
					else
					{
						result += this.RollBackTransaction("U_1117_2828");
					}
				}
				catch (Exception e)
				{
					result += this.RollBackTransaction("U_1117_2828");
					result += new Result(2032L, ResultSeverity.Error, e);
				}
			}

			return result;
		}

		/// <summary>
		/// Deletes this component from the data store.
		/// </summary>
		/// <returns>A <see cref="Result"/> object indicating the success or failure of the operation.</returns>
		public override Result Delete()
		{
			Result result = Result.Success;

			result = BeginTransaction("D_1117_2828");

			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();

					if (result.IsSuccess)
					{
						result = CommitTransaction("D_1117_2828");
					}
					else
					{
						result += RollBackTransaction("D_1117_2828");
					}
				}
				catch (Exception e)
				{
					result += RollBackTransaction("D_1117_2828");
					result += new Result(2033L, ResultSeverity.Error, e);
				}
			}

			return result;
		}

		#endregion
	}
	#endregion
}
