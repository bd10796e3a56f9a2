#region Using directives

using Welririx.Core.Business;
using System;
using System.Xml.Serialization;

#endregion

namespace Welririx.AssetManagement.AssetValuation
{
    /// <summary>
    /// This is the Base class to manage the AssetValuation business object.
    /// </summary>
    public abstract partial class AssetValuationBase :
        Component,
        IAssetValuationBase
    {
        #region SetDefaultValues
        /// <summary>
        /// Sets the default value of each field.
        /// </summary>
        public override void SetDefaultValues()
        {
            _assetValuationBaseData.ACCDEPREC = Welririx.Core.Business.NullDefault.DecimalDefault;
            _assetValuationBaseData.ACQDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _assetValuationBaseData.ACQTYPE = Welririx.Core.Business.NullDefault.StringDefault;
            _assetValuationBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            _assetValuationBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _assetValuationBaseData.ASSVALKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _assetValuationBaseData.BGTKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _assetValuationBaseData.BGTKEY2 = Welririx.Core.Business.NullDefault.IntDefault;
            _assetValuationBaseData.BGTKEY3 = Welririx.Core.Business.NullDefault.IntDefault;
            _assetValuationBaseData.BGTNO = Welririx.Core.Business.NullDefault.StringDefault;
            _assetValuationBaseData.BOOKID = Welririx.Core.Business.NullDefault.StringDefault;
            _assetValuationBaseData.CAPTLDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _assetValuationBaseData.CAPTLEXP = Welririx.Core.Business.NullDefault.DecimalDefault;
            _assetValuationBaseData.CATEGORY = Welririx.Core.Business.NullDefault.StringDefault;
            _assetValuationBaseData.CLASS = Welririx.Core.Business.NullDefault.StringDefault;
            _assetValuationBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
            _assetValuationBaseData.COMPKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _assetValuationBaseData.COMPTYPE = Welririx.Core.Business.NullDefault.IntDefault;
            _assetValuationBaseData.DEPRECRATE = Welririx.Core.Business.NullDefault.DoubleDefault;
            _assetValuationBaseData.DEPRECTYPE = Welririx.Core.Business.NullDefault.ShortDefault;
            _assetValuationBaseData.DEPRECYTD = Welririx.Core.Business.NullDefault.DecimalDefault;
            _assetValuationBaseData.DEPRESIDLF = Welririx.Core.Business.NullDefault.DoubleDefault;
            _assetValuationBaseData.DISJOURNALDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _assetValuationBaseData.DISPBGTKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _assetValuationBaseData.DISPBGTNO = Welririx.Core.Business.NullDefault.StringDefault;
            _assetValuationBaseData.DISPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _assetValuationBaseData.DISPDESC = Welririx.Core.Business.NullDefault.StringDefault;
            _assetValuationBaseData.DISPVAL = Welririx.Core.Business.NullDefault.DecimalDefault;
            _assetValuationBaseData.EXPLIFE = Welririx.Core.Business.NullDefault.DoubleDefault;
            _assetValuationBaseData.INITCOST = Welririx.Core.Business.NullDefault.DecimalDefault;
            _assetValuationBaseData.INSUREVAL = Welririx.Core.Business.NullDefault.DecimalDefault;
            _assetValuationBaseData.ISDISPOSED = "N";
            _assetValuationBaseData.LINEARFROMFT = 0d;
            _assetValuationBaseData.LINEARFROMM = 0d;
            _assetValuationBaseData.LINEARTOFT = 0d;
            _assetValuationBaseData.LINEARTOM = 0d;
            _assetValuationBaseData.MAINTEXP = Welririx.Core.Business.NullDefault.DecimalDefault;
            _assetValuationBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            _assetValuationBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _assetValuationBaseData.PROFITLOSS = Welririx.Core.Business.NullDefault.DecimalDefault;
            _assetValuationBaseData.RESIDLIFE = Welririx.Core.Business.NullDefault.DoubleDefault;
            _assetValuationBaseData.RESIDVAL = Welririx.Core.Business.NullDefault.DecimalDefault;
            _assetValuationBaseData.REVALAMT = Welririx.Core.Business.NullDefault.DecimalDefault;
            _assetValuationBaseData.RWATTRKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _assetValuationBaseData.RWATTRTYPE = Welririx.Core.Business.NullDefault.StringDefault;
            _assetValuationBaseData.TAXVAL = Welririx.Core.Business.NullDefault.DecimalDefault;
            _assetValuationBaseData.TOBESOLDDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _assetValuationBaseData.TOBESOLDDESC = Welririx.Core.Business.NullDefault.StringDefault;
            _assetValuationBaseData.VALDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _assetValuationBaseData.WRITEDNVAL = Welririx.Core.Business.NullDefault.DecimalDefault;

            base.SetDefaultValues();
        }
        #endregion

        private static object m_SchemaTableSync = new object();

        [System.CodeDom.Compiler.GeneratedCode("Example Software - Example Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class AssetValuationBaseData : Welririx.Core.Business.ComponentData<AssetValuationBaseData>
        {
            public decimal ACCDEPREC;
            public DateTime ACQDATE;
            public string ACQTYPE;
            public string ADDBY;
            public DateTime ADDDTTM;
            public int ASSVALKEY;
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
            public string ISDISPOSED;
            public double LINEARFROMFT;
            public double LINEARFROMM;
            public double LINEARTOFT;
            public double LINEARTOM;
            public decimal MAINTEXP;
            public string MODBY;
            public DateTime MODDTTM;
            public decimal PROFITLOSS;
            public double RESIDLIFE;
            public decimal RESIDVAL;
            public decimal REVALAMT;
            public int RWATTRKEY;
            public string RWATTRTYPE;
            public decimal TAXVAL;
            public DateTime TOBESOLDDATE;
            public string TOBESOLDDESC;
            public DateTime VALDATE;
            public decimal WRITEDNVAL;

            public AssetValuationBaseData() : base(51)
            {
            }

            #region GetColumnIndex
            /// <summary>
            /// Get the index number of a known field name.
            /// If the name is unknown, return -1.
            /// </summary> 
            /// <param name="name"></param>
            /// <returns></returns>
            public override int GetColumnIndex(string name)
            {
                int i = -1;

                switch (name.ToUpper())
                {        
               
                    case "ACCDEPREC":
                        i = 0;
                        break;                   
                    case "ACQDATE":
                        i = 1;
                        break;                   
                    case "ACQTYPE":
                        i = 2;
                        break;                   
                    case "ADDBY":
                        i = 3;
                        break;                   
                    case "ADDDTTM":
                        i = 4;
                        break;                   
                    case "ASSVALKEY":
                        i = 5;
                        break;                   
                    case "BGTKEY":
                        i = 6;
                        break;                   
                    case "BGTKEY2":
                        i = 7;
                        break;                   
                    case "BGTKEY3":
                        i = 8;
                        break;                   
                    case "BGTNO":
                        i = 9;
                        break;                   
                    case "BOOKID":
                        i = 10;
                        break;                   
                    case "CAPTLDATE":
                        i = 11;
                        break;                   
                    case "CAPTLEXP":
                        i = 12;
                        break;                   
                    case "CATEGORY":
                        i = 13;
                        break;                   
                    case "CLASS":
                        i = 14;
                        break;                   
                    case "COMMENTS":
                        i = 15;
                        break;                   
                    case "COMMENTS_SEARCH":
                        i = 16;
                        break;                   
                    case "COMPKEY":
                        i = 17;
                        break;                   
                    case "COMPTYPE":
                        i = 18;
                        break;                   
                    case "DEPRECRATE":
                        i = 19;
                        break;                   
                    case "DEPRECTYPE":
                        i = 20;
                        break;                   
                    case "DEPRECYTD":
                        i = 21;
                        break;                   
                    case "DEPRESIDLF":
                        i = 22;
                        break;                   
                    case "DISJOURNALDATE":
                        i = 23;
                        break;                   
                    case "DISPBGTKEY":
                        i = 24;
                        break;                   
                    case "DISPBGTNO":
                        i = 25;
                        break;                   
                    case "DISPDATE":
                        i = 26;
                        break;                   
                    case "DISPDESC":
                        i = 27;
                        break;                   
                    case "DISPVAL":
                        i = 28;
                        break;                   
                    case "EXPLIFE":
                        i = 29;
                        break;                   
                    case "INITCOST":
                        i = 30;
                        break;                   
                    case "INSUREVAL":
                        i = 31;
                        break;                   
                    case "ISDISPOSED":
                        i = 32;
                        break;                   
                    case "LINEARFROMFT":
                        i = 33;
                        break;                   
                    case "LINEARFROMM":
                        i = 34;
                        break;                   
                    case "LINEARTOFT":
                        i = 35;
                        break;                   
                    case "LINEARTOM":
                        i = 36;
                        break;                   
                    case "MAINTEXP":
                        i = 37;
                        break;                   
                    case "MODBY":
                        i = 38;
                        break;                   
                    case "MODDTTM":
                        i = 39;
                        break;                   
                    case "PROFITLOSS":
                        i = 40;
                        break;                   
                    case "RESIDLIFE":
                        i = 41;
                        break;                   
                    case "RESIDVAL":
                        i = 42;
                        break;                   
                    case "REVALAMT":
                        i = 43;
                        break;                   
                    case "RWATTRKEY":
                        i = 44;
                        break;                   
                    case "RWATTRTYPE":
                        i = 45;
                        break;                   
                    case "TAXVAL":
                        i = 46;
                        break;                   
                    case "TOBESOLDDATE":
                        i = 47;
                        break;                   
                    case "TOBESOLDDESC":
                        i = 48;
                        break;                   
                    case "VALDATE":
                        i = 49;
                        break;                   
                    case "WRITEDNVAL":
                        i = 50;
                        break;
                }

                return i;
            }
            #endregion

            #region Copy
            /// <summary>
            /// A method to copy the value of each field from one object to another.
            /// </summary>
            /// <param name="from">The source object to copy values from.</param>
            /// <param name="to">The target component data object to copy values to.</param>
            protected override void Copy(AssetValuationBaseData from, AssetValuationBaseData to)
            {
                to.ACCDEPREC = from.ACCDEPREC;
                to.ACQDATE = from.ACQDATE;
                to.ACQTYPE = from.ACQTYPE;
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.ASSVALKEY = from.ASSVALKEY;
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
                to.ISDISPOSED = from.ISDISPOSED;
                to.LINEARFROMFT = from.LINEARFROMFT;
                to.LINEARFROMM = from.LINEARFROMM;
                to.LINEARTOFT = from.LINEARTOFT;
                to.LINEARTOM = from.LINEARTOM;
                to.MAINTEXP = from.MAINTEXP;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.PROFITLOSS = from.PROFITLOSS;
                to.RESIDLIFE = from.RESIDLIFE;
                to.RESIDVAL = from.RESIDVAL;
                to.REVALAMT = from.REVALAMT;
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
    }
}
