/*
 * Describes the table "ASSVALH" as a SchemaTable of 54 columns and keeps that description in a
 * static field, so every instance of the class shares one copy. GetSchemaTable builds the table
 * the first time it is asked, using a check, a lock and a second check, and returns the cached
 * object on every later call. GetTheSchemaTable, the instance override, starts from that shared
 * table and then passes it by ref to AppendParentClassColumnsToSchema.
 * GetTableNameOfChildCollection takes a foreign-key CommonID but returns null whatever it is
 * given. The cached table and its lock object are the only static state these methods touch.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;


namespace Welririx.AssetManagement.AssetValuation
{
    public abstract partial class ValuationHistoryBase : Welririx.Core.Business.Component, IValuationHistoryBase, Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager 
    {
        /// <summary>
        /// Returns the one shared schema description through oTable and builds it on first use. The
        /// unlocked null test lets later calls skip the lock. The second test inside the lock stops
        /// a thread that was waiting on the lock from building a second table after another thread
        /// has already stored one. The table is filled in through the out parameter, which no other
        /// thread can see. The static field is written only after every column has been added.
        /// Because SchemaTable is a reference type, callers get a reference to the cached object,
        /// not a fresh table.
        /// </summary>
        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            // No later line changes this value, so the method reports success on both paths: when
            // it builds the table and when it reuses the cached one. The only exceptions are those
            // thrown by the calls made during construction.
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            
            //check for static to be initialised.
            if(ValuationHistoryBase.m_SchemaTable == null)
            {
                // The lock object serialises the first construction. Two threads can both pass the
                // unlocked test while the field is still null and then queue here. The inner test
                // lets only the first of them build the table; the second finds the field already
                // set, skips the block and falls through to the shared return below.
                lock(ValuationHistoryBase.m_SchemaTableSync)
                {
                    //double lock check
                    if(ValuationHistoryBase.m_SchemaTable == null)
                    {
                        //create an empty table
                        oTable = new SchemaTable();
                        
                        #region INITIALIZE_SCHEMATABLE
                        // The table-level identifiers are set before any column exists. Name holds
                        // the short form "ASSVALH", while CommonID and Moniker carry longer
                        // readable names for the same table. Every column below points back to
                        // this object, so these values are already in place by the time any column
                        // is created.
                        oTable.Name = "ASSVALH";					
                        // Owner and ProductFamily carry the same two segments, AssetManagement and
                        // AssetValuation. Owner joins them with an underscore and ProductFamily
                        // with a dot, so code that compares one against the other needs the
                        // matching separator.
                        oTable.Owner = "AssetManagement_AssetValuation";
                        oTable.CommonID = "ValuationHistory"; 
                        oTable.ProductFamily = "AssetManagement.AssetValuation";
                        // HasNullRec is set once, on the table as a whole; the columns carry no
                        // flag of their own for it.
                        oTable.HasNullRec = true ;
                        oTable.Moniker = "Welririx.AssetManagement.AssetValuation.ValuationHistory"; 
                        // Marks the table as a Component table, the same kind that the class
                        // itself derives from through Welririx.Core.Business.Component.
                        oTable.TableType = Welririx.Core.Data.TableType.Component ; 
		
                        //create the columns first
                        //accdeprec
                        SchemaColumn oColACCDEPREC = new SchemaColumn();
                        // Every column block follows the same pattern. It creates a SchemaColumn
                        // and sets Name, CommonID, DataType, ParentObject, Length, the two
                        // search-order values, DefaultValue and HasCheckConstraint, plus
                        // foreign-key data for some columns, then adds the column to Columns under
                        // its Name. The blocks are sorted by CommonID, not by Name. That is why
                        // DEPRECYTD, whose CommonID is AnnualDepreciation, sits among the A
                        // entries, and COMPKEY, whose CommonID is Asset, comes before
                        // ASSVALHISTKEY.
                        oColACCDEPREC.Name = "ACCDEPREC";
                        oColACCDEPREC.CommonID = "AccumulatedDepreciation";
                        // DataType is a one-letter code. The letters used in this table are C, T,
                        // V, I, L, F and S. Every V column gets a non-zero Length, and every
                        // column of any other letter keeps Length 0. A new column therefore needs
                        // its Length chosen together with its DataType.
                        oColACCDEPREC.DataType = "C";
                        // ParentObject points each column back at the table being built, which is
                        // the same object that is later stored in the static field. In every block
                        // it is set before the column is added to Columns.
                        oColACCDEPREC.ParentObject = oTable;
                        oColACCDEPREC.Length = 0;
                        // UseSearchOrder and ShowSearchOrder are 0 on all 54 columns of this
                        // table, so no column here is given a position in either ordering.
                        oColACCDEPREC.UseSearchOrder = 0;
                        oColACCDEPREC.ShowSearchOrder = 0;
                        oColACCDEPREC.DefaultValue = "";
                        oColACCDEPREC.HasCheckConstraint = false;
                        // Columns is keyed by the column's Name, not its CommonID. Code that looks
                        // up a column in this table must use strings such as "ACCDEPREC", not
                        // "AccumulatedDepreciation".
                        oTable.Columns.Add(oColACCDEPREC.Name, oColACCDEPREC);

                        //acqdate
                        SchemaColumn oColACQDATE = new SchemaColumn();
                        oColACQDATE.Name = "ACQDATE";
                        oColACQDATE.CommonID = "AcquisitionDate";
                        oColACQDATE.DataType = "T";
                        oColACQDATE.ParentObject = oTable;
                        oColACQDATE.Length = 0;
                        oColACQDATE.UseSearchOrder = 0;
                        oColACQDATE.ShowSearchOrder = 0;
                        oColACQDATE.DefaultValue = "";
                        oColACQDATE.HasCheckConstraint = false;
                        oTable.Columns.Add(oColACQDATE.Name, oColACQDATE);

                        //acqtype
                        SchemaColumn oColACQTYPE = new SchemaColumn();
                        // ACQTYPE is the first of 11 columns that carry foreign-key data. The
                        // other ten are COMPKEY, BOOKID, BGTKEY, BGTKEY2, BGTKEY3, BGTNO,
                        // CATEGORY, CLASS, DISPBGTKEY and DISPBGTNO.
                        oColACQTYPE.Name = "ACQTYPE";
                        oColACQTYPE.CommonID = "AcquisitionType";
                        oColACQTYPE.DataType = "V";
                        oColACQTYPE.ParentObject = oTable;
                        oColACQTYPE.Length = 10;
                        oColACQTYPE.UseSearchOrder = 0;
                        oColACQTYPE.ShowSearchOrder = 0;
                        // A single space is the default for all six V columns that link by CODE:
                        // ACQTYPE, BOOKID, BGTNO, CATEGORY, CLASS and DISPBGTNO. The V columns
                        // without a link use a different default string.
                        oColACQTYPE.DefaultValue = " ";
                        oColACQTYPE.HasCheckConstraint = false;
                        // The three foreign-key properties describe one link. FKey and
                        // FKeyAsCommonID name the same target in two forms, here
                        // "AssetManagement.ACQUISTIONTYPE" beside
                        // "AssetManagement.AcquisitionType". FKeyColName names the target column
                        // that this value matches, here CODE.
                        oColACQTYPE.FKey = "AssetManagement.ACQUISTIONTYPE";
                        oColACQTYPE.FKeyAsCommonID = "AssetManagement.AcquisitionType";
                        oColACQTYPE.FKeyColName = "CODE";
                        oTable.Columns.Add(oColACQTYPE.Name, oColACQTYPE);

                        //addby
                        SchemaColumn oColADDBY = new SchemaColumn();
                        // ADDBY and MODBY are both V columns of length 30, and ADDDTTM and MODDTTM
                        // are the matching T columns. Of these four, only ADDDTTM has a default.
                        oColADDBY.Name = "ADDBY";
                        oColADDBY.CommonID = "AddedBy";
                        oColADDBY.DataType = "V";
                        oColADDBY.ParentObject = oTable;
                        oColADDBY.Length = 30;
                        oColADDBY.UseSearchOrder = 0;
                        oColADDBY.ShowSearchOrder = 0;
                        oColADDBY.DefaultValue = "";
                        oColADDBY.HasCheckConstraint = false;
                        oTable.Columns.Add(oColADDBY.Name, oColADDBY);

                        //adddttm
                        SchemaColumn oColADDDTTM = new SchemaColumn();
                        oColADDDTTM.Name = "ADDDTTM";
                        oColADDDTTM.CommonID = "AddedDateTime";
                        oColADDDTTM.DataType = "T";
                        oColADDDTTM.ParentObject = oTable;
                        oColADDDTTM.Length = 0;
                        oColADDDTTM.UseSearchOrder = 0;
                        oColADDDTTM.ShowSearchOrder = 0;
                        // The default is stored as the text "GETDATE()", a SQL Server expression
                        // that yields the current date and time. It is held here only as a string,
                        // and nothing in this class evaluates it.
                        oColADDDTTM.DefaultValue = "GETDATE()";
                        oColADDDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add(oColADDDTTM.Name, oColADDDTTM);

                        //deprecytd
                        SchemaColumn oColDEPRECYTD = new SchemaColumn();
                        // The Name is DEPRECYTD while the CommonID is AnnualDepreciation. Columns
                        // stores the column under DEPRECYTD, and the CommonID decides where the
                        // block falls in the CommonID ordering.
                        oColDEPRECYTD.Name = "DEPRECYTD";
                        oColDEPRECYTD.CommonID = "AnnualDepreciation";
                        oColDEPRECYTD.DataType = "C";
                        oColDEPRECYTD.ParentObject = oTable;
                        oColDEPRECYTD.Length = 0;
                        oColDEPRECYTD.UseSearchOrder = 0;
                        oColDEPRECYTD.ShowSearchOrder = 0;
                        oColDEPRECYTD.DefaultValue = "";
                        oColDEPRECYTD.HasCheckConstraint = false;
                        oTable.Columns.Add(oColDEPRECYTD.Name, oColDEPRECYTD);

                        //asset
                        SchemaColumn oColCOMPKEY = new SchemaColumn();
                        // COMPKEY is also the FKeyColName of its own link, so the column has the
                        // same name in this table and in the target it references.
                        oColCOMPKEY.Name = "COMPKEY";
                        oColCOMPKEY.CommonID = "Asset";
                        oColCOMPKEY.DataType = "I";
                        oColCOMPKEY.ParentObject = oTable;
                        oColCOMPKEY.Length = 0;
                        oColCOMPKEY.UseSearchOrder = 0;
                        oColCOMPKEY.ShowSearchOrder = 0;
                        oColCOMPKEY.DefaultValue = "1";
                        oColCOMPKEY.HasCheckConstraint = false;
                        oColCOMPKEY.FKey = "AssetManagement.COMP";
                        oColCOMPKEY.FKeyAsCommonID = "AssetManagement.Asset";
                        oColCOMPKEY.FKeyColName = "COMPKEY";
                        oTable.Columns.Add(oColCOMPKEY.Name, oColCOMPKEY);

                        //assettype
                        SchemaColumn oColCOMPTYPE = new SchemaColumn();
                        oColCOMPTYPE.Name = "COMPTYPE";
                        oColCOMPTYPE.CommonID = "AssetType";
                        oColCOMPTYPE.DataType = "I";
                        oColCOMPTYPE.ParentObject = oTable;
                        oColCOMPTYPE.Length = 0;
                        oColCOMPTYPE.UseSearchOrder = 0;
                        oColCOMPTYPE.ShowSearchOrder = 0;
                        oColCOMPTYPE.DefaultValue = "";
                        oColCOMPTYPE.HasCheckConstraint = false;
                        oTable.Columns.Add(oColCOMPTYPE.Name, oColCOMPTYPE);

                        //assvalhistkey
                        SchemaColumn oColASSVALHISTKEY = new SchemaColumn();
                        // ASSVALHISTKEY is the only primary-key column of the 54.
                        oColASSVALHISTKEY.Name = "ASSVALHISTKEY";
                        oColASSVALHISTKEY.CommonID = "AssetValuationHistoryKey";
                        oColASSVALHISTKEY.DataType = "I";
                        oColASSVALHISTKEY.ParentObject = oTable;
                        oColASSVALHISTKEY.Length = 0;
                        oColASSVALHISTKEY.UseSearchOrder = 0;
                        oColASSVALHISTKEY.ShowSearchOrder = 0;
                        oColASSVALHISTKEY.DefaultValue = "";
                        oColASSVALHISTKEY.HasCheckConstraint = false;
                        // Key and RefTable are set on no other column in this table. The RefTable
                        // string is stored as given and is not derived from the table name.
                        oColASSVALHISTKEY.Key = "PRIMARY";
                        oColASSVALHISTKEY.RefTable = "ZEQ_ASSVALH";			
                        // The primary key is recorded a second time, as a separate string literal
                        // in the table's PrimaryKeyColl. Renaming the column means changing both
                        // the Name assignment above and this literal, or the two records will
                        // disagree.
                        oTable.PrimaryKeyColl.Add("ASSVALHISTKEY");
                        oTable.Columns.Add(oColASSVALHISTKEY.Name, oColASSVALHISTKEY);					

                        //assvalrunkey
                        SchemaColumn oColASSVALRUNKEY = new SchemaColumn();
                        oColASSVALRUNKEY.Name = "ASSVALRUNKEY";
                        oColASSVALRUNKEY.CommonID = "AssetValuationRunKey";
                        oColASSVALRUNKEY.DataType = "I";
                        oColASSVALRUNKEY.ParentObject = oTable;
                        oColASSVALRUNKEY.Length = 0;
                        oColASSVALRUNKEY.UseSearchOrder = 0;
                        oColASSVALRUNKEY.ShowSearchOrder = 0;
                        oColASSVALRUNKEY.DefaultValue = "";
                        oColASSVALRUNKEY.HasCheckConstraint = false;
                        oTable.Columns.Add(oColASSVALRUNKEY.Name, oColASSVALRUNKEY);

                        //bookid
                        SchemaColumn oColBOOKID = new SchemaColumn();
                        oColBOOKID.Name = "BOOKID";
                        oColBOOKID.CommonID = "BookID";
                        oColBOOKID.DataType = "V";
                        oColBOOKID.ParentObject = oTable;
                        // BOOKID allows 15 characters. Its link target lies under
                        // AssetManagement.AssetValuation, the same ProductFamily as this table,
                        // whereas the ACQTYPE and BGTNO targets sit directly under
                        // AssetManagement.
                        oColBOOKID.Length = 15;
                        oColBOOKID.UseSearchOrder = 0;
                        oColBOOKID.ShowSearchOrder = 0;
                        oColBOOKID.DefaultValue = " ";
                        oColBOOKID.HasCheckConstraint = false;
                        oColBOOKID.FKey = "AssetManagement.AssetValuation.ASSVALBOOK";
                        oColBOOKID.FKeyAsCommonID = "AssetManagement.AssetValuation.AssetValuationBook";
                        oColBOOKID.FKeyColName = "CODE";
                        oTable.Columns.Add(oColBOOKID.Name, oColBOOKID);

                        //bgtkey
                        SchemaColumn oColBGTKEY = new SchemaColumn();
                        // BGTKEY, BGTKEY2, BGTKEY3 and DISPBGTKEY all link to the same target and
                        // the same column, BUDGETNUMBERKEY, and differ only in Name and CommonID.
                        // A change to that link has to be repeated in all four blocks.
                        oColBGTKEY.Name = "BGTKEY";
                        oColBGTKEY.CommonID = "BudgetKey";
                        oColBGTKEY.DataType = "I";
                        oColBGTKEY.ParentObject = oTable;
                        oColBGTKEY.Length = 0;
                        oColBGTKEY.UseSearchOrder = 0;
                        oColBGTKEY.ShowSearchOrder = 0;
                        oColBGTKEY.DefaultValue = "1";
                        oColBGTKEY.HasCheckConstraint = false;
                        oColBGTKEY.FKey = "Resources.BUDGETNUMBER";
                        oColBGTKEY.FKeyAsCommonID = "Resources.BudgetNumber";
                        oColBGTKEY.FKeyColName = "BUDGETNUMBERKEY";
                        oTable.Columns.Add(oColBGTKEY.Name, oColBGTKEY);

                        //bgtkey2
                        SchemaColumn oColBGTKEY2 = new SchemaColumn();
                        oColBGTKEY2.Name = "BGTKEY2";
                        oColBGTKEY2.CommonID = "BudgetKey2";
                        oColBGTKEY2.DataType = "I";
                        oColBGTKEY2.ParentObject = oTable;
                        oColBGTKEY2.Length = 0;
                        oColBGTKEY2.UseSearchOrder = 0;
                        oColBGTKEY2.ShowSearchOrder = 0;
                        oColBGTKEY2.DefaultValue = "1";
                        oColBGTKEY2.HasCheckConstraint = false;
                        oColBGTKEY2.FKey = "Resources.BUDGETNUMBER";
                        oColBGTKEY2.FKeyAsCommonID = "Resources.BudgetNumber";
                        oColBGTKEY2.FKeyColName = "BUDGETNUMBERKEY";
                        oTable.Columns.Add(oColBGTKEY2.Name, oColBGTKEY2);

                        //bgtkey3
                        SchemaColumn oColBGTKEY3 = new SchemaColumn();
                        oColBGTKEY3.Name = "BGTKEY3";
                        oColBGTKEY3.CommonID = "BudgetKey3";
                        oColBGTKEY3.DataType = "I";
                        oColBGTKEY3.ParentObject = oTable;
                        oColBGTKEY3.Length = 0;
                        oColBGTKEY3.UseSearchOrder = 0;
                        oColBGTKEY3.ShowSearchOrder = 0;
                        oColBGTKEY3.DefaultValue = "1";
                        oColBGTKEY3.HasCheckConstraint = false;
                        oColBGTKEY3.FKey = "Resources.BUDGETNUMBER";
                        oColBGTKEY3.FKeyAsCommonID = "Resources.BudgetNumber";
                        oColBGTKEY3.FKeyColName = "BUDGETNUMBERKEY";
                        oTable.Columns.Add(oColBGTKEY3.Name, oColBGTKEY3);

                        //bgtno
                        SchemaColumn oColBGTNO = new SchemaColumn();
                        oColBGTNO.Name = "BGTNO";
                        oColBGTNO.CommonID = "BudgetNumber";
                        oColBGTNO.DataType = "V";
                        oColBGTNO.ParentObject = oTable;
                        oColBGTNO.Length = 24;
                        oColBGTNO.UseSearchOrder = 0;
                        oColBGTNO.ShowSearchOrder = 0;
                        oColBGTNO.DefaultValue = " ";
                        oColBGTNO.HasCheckConstraint = false;
                        oColBGTNO.FKey = "AssetManagement.ASSETBUDGET";
                        oColBGTNO.FKeyAsCommonID = "AssetManagement.AssetBudgetNumber";
                        oColBGTNO.FKeyColName = "CODE";
                        oTable.Columns.Add(oColBGTNO.Name, oColBGTNO);

                        //captldate
                        SchemaColumn oColCAPTLDATE = new SchemaColumn();
                        oColCAPTLDATE.Name = "CAPTLDATE";
                        oColCAPTLDATE.CommonID = "CapitalExpenditureDate";
                        oColCAPTLDATE.DataType = "T";
                        oColCAPTLDATE.ParentObject = oTable;
                        oColCAPTLDATE.Length = 0;
                        oColCAPTLDATE.UseSearchOrder = 0;
                        oColCAPTLDATE.ShowSearchOrder = 0;
                        oColCAPTLDATE.DefaultValue = "";
                        oColCAPTLDATE.HasCheckConstraint = false;
                        oTable.Columns.Add(oColCAPTLDATE.Name, oColCAPTLDATE);

                        //captlexp
                        SchemaColumn oColCAPTLEXP = new SchemaColumn();
                        oColCAPTLEXP.Name = "CAPTLEXP";
                        oColCAPTLEXP.CommonID = "CapitalExpense";
                        oColCAPTLEXP.DataType = "C";
                        oColCAPTLEXP.ParentObject = oTable;
                        oColCAPTLEXP.Length = 0;
                        oColCAPTLEXP.UseSearchOrder = 0;
                        oColCAPTLEXP.ShowSearchOrder = 0;
                        oColCAPTLEXP.DefaultValue = "";
                        oColCAPTLEXP.HasCheckConstraint = false;
                        oTable.Columns.Add(oColCAPTLEXP.Name, oColCAPTLEXP);

                        //category
                        SchemaColumn oColCATEGORY = new SchemaColumn();
                        oColCATEGORY.Name = "CATEGORY";
                        oColCATEGORY.CommonID = "Category";
                        oColCATEGORY.DataType = "V";
                        oColCATEGORY.ParentObject = oTable;
                        oColCATEGORY.Length = 10;
                        oColCATEGORY.UseSearchOrder = 0;
                        oColCATEGORY.ShowSearchOrder = 0;
                        oColCATEGORY.DefaultValue = " ";
                        oColCATEGORY.HasCheckConstraint = false;
                        // For CATEGORY and CLASS the FKey and FKeyAsCommonID strings are
                        // identical. In every other link here the two strings differ.
                        oColCATEGORY.FKey = "AssetManagement.AssetValuation.Category";
                        oColCATEGORY.FKeyAsCommonID = "AssetManagement.AssetValuation.Category";
                        oColCATEGORY.FKeyColName = "CODE";
                        oTable.Columns.Add(oColCATEGORY.Name, oColCATEGORY);

                        //class
                        SchemaColumn oColCLASS = new SchemaColumn();
                        oColCLASS.Name = "CLASS";
                        oColCLASS.CommonID = "Class";
                        oColCLASS.DataType = "V";
                        oColCLASS.ParentObject = oTable;
                        oColCLASS.Length = 10;
                        oColCLASS.UseSearchOrder = 0;
                        oColCLASS.ShowSearchOrder = 0;
                        oColCLASS.DefaultValue = " ";
                        oColCLASS.HasCheckConstraint = false;
                        oColCLASS.FKey = "AssetManagement.AssetValuation.Class";
                        oColCLASS.FKeyAsCommonID = "AssetManagement.AssetValuation.Class";
                        oColCLASS.FKeyColName = "CODE";
                        oTable.Columns.Add(oColCLASS.Name, oColCLASS);

                        //comments
                        SchemaColumn oColCOMMENTS = new SchemaColumn();
                        oColCOMMENTS.Name = "COMMENTS";
                        oColCOMMENTS.CommonID = "Comments";
                        // COMMENTS is the only L column in the table, and like every non-V column
                        // it keeps Length 0.
                        oColCOMMENTS.DataType = "L";
                        oColCOMMENTS.ParentObject = oTable;
                        oColCOMMENTS.Length = 0;
                        oColCOMMENTS.UseSearchOrder = 0;
                        oColCOMMENTS.ShowSearchOrder = 0;
                        oColCOMMENTS.DefaultValue = "";
                        oColCOMMENTS.HasCheckConstraint = false;
                        oTable.Columns.Add(oColCOMMENTS.Name, oColCOMMENTS);

                        //comments_search
                        SchemaColumn oColCOMMENTS_SEARCH = new SchemaColumn();
                        // COMMENTS_SEARCH is the only column with no CommonID text. At 2000, its
                        // Length is the largest in the table. It is placed directly after COMMENTS
                        // rather than by the CommonID ordering that the other blocks follow.
                        oColCOMMENTS_SEARCH.Name = "COMMENTS_SEARCH";
                        oColCOMMENTS_SEARCH.CommonID = "";
                        oColCOMMENTS_SEARCH.DataType = "V";
                        oColCOMMENTS_SEARCH.ParentObject = oTable;
                        oColCOMMENTS_SEARCH.Length = 2000;
                        oColCOMMENTS_SEARCH.UseSearchOrder = 0;
                        oColCOMMENTS_SEARCH.ShowSearchOrder = 0;
                        oColCOMMENTS_SEARCH.DefaultValue = "";
                        oColCOMMENTS_SEARCH.HasCheckConstraint = false;
                        oTable.Columns.Add(oColCOMMENTS_SEARCH.Name, oColCOMMENTS_SEARCH);

                        //deprecrate
                        SchemaColumn oColDEPRECRATE = new SchemaColumn();
                        oColDEPRECRATE.Name = "DEPRECRATE";
                        oColDEPRECRATE.CommonID = "DepreciationRate";
                        // DEPRECRATE is one of eight F columns: DEPRECRATE, DEPRESIDLF, EXPLIFE,
                        // RESIDLIFE and the four LINEAR columns. Of these, only the LINEAR columns
                        // have a default.
                        oColDEPRECRATE.DataType = "F";
                        oColDEPRECRATE.ParentObject = oTable;
                        oColDEPRECRATE.Length = 0;
                        oColDEPRECRATE.UseSearchOrder = 0;
                        oColDEPRECRATE.ShowSearchOrder = 0;
                        oColDEPRECRATE.DefaultValue = "";
                        oColDEPRECRATE.HasCheckConstraint = false;
                        oTable.Columns.Add(oColDEPRECRATE.Name, oColDEPRECRATE);

                        //deprecresidlf
                        SchemaColumn oColDEPRESIDLF = new SchemaColumn();
                        // The heading above reads deprecresidlf, but Columns stores this column
                        // under "DEPRESIDLF", the Name set here.
                        oColDEPRESIDLF.Name = "DEPRESIDLF";
                        oColDEPRESIDLF.CommonID = "DepreciationResidualLife";
                        oColDEPRESIDLF.DataType = "F";
                        oColDEPRESIDLF.ParentObject = oTable;
                        oColDEPRESIDLF.Length = 0;
                        oColDEPRESIDLF.UseSearchOrder = 0;
                        oColDEPRESIDLF.ShowSearchOrder = 0;
                        oColDEPRESIDLF.DefaultValue = "";
                        oColDEPRESIDLF.HasCheckConstraint = false;
                        oTable.Columns.Add(oColDEPRESIDLF.Name, oColDEPRESIDLF);

                        //deprectype
                        SchemaColumn oColDEPRECTYPE = new SchemaColumn();
                        oColDEPRECTYPE.Name = "DEPRECTYPE";
                        oColDEPRECTYPE.CommonID = "DepreciationType";
                        // DEPRECTYPE and RECLNO are the only S columns in the table.
                        oColDEPRECTYPE.DataType = "S";
                        oColDEPRECTYPE.ParentObject = oTable;
                        oColDEPRECTYPE.Length = 0;
                        oColDEPRECTYPE.UseSearchOrder = 0;
                        oColDEPRECTYPE.ShowSearchOrder = 0;
                        oColDEPRECTYPE.DefaultValue = "";
                        // DEPRECTYPE is the only one of the 54 columns with HasCheckConstraint set
                        // to true. This block sets only the flag and gives no list of allowed
                        // values.
                        oColDEPRECTYPE.HasCheckConstraint = true;
                        oTable.Columns.Add(oColDEPRECTYPE.Name, oColDEPRECTYPE);

                        //dispbgtkey
                        SchemaColumn oColDISPBGTKEY = new SchemaColumn();
                        oColDISPBGTKEY.Name = "DISPBGTKEY";
                        oColDISPBGTKEY.CommonID = "DisposalBudgetKey";
                        oColDISPBGTKEY.DataType = "I";
                        oColDISPBGTKEY.ParentObject = oTable;
                        oColDISPBGTKEY.Length = 0;
                        oColDISPBGTKEY.UseSearchOrder = 0;
                        oColDISPBGTKEY.ShowSearchOrder = 0;
                        oColDISPBGTKEY.DefaultValue = "1";
                        oColDISPBGTKEY.HasCheckConstraint = false;
                        oColDISPBGTKEY.FKey = "Resources.BUDGETNUMBER";
                        oColDISPBGTKEY.FKeyAsCommonID = "Resources.BudgetNumber";
                        oColDISPBGTKEY.FKeyColName = "BUDGETNUMBERKEY";
                        oTable.Columns.Add(oColDISPBGTKEY.Name, oColDISPBGTKEY);

                        //dispbgtno
                        SchemaColumn oColDISPBGTNO = new SchemaColumn();
                        oColDISPBGTNO.Name = "DISPBGTNO";
                        oColDISPBGTNO.CommonID = "DisposalBudgetNumber";
                        oColDISPBGTNO.DataType = "V";
                        oColDISPBGTNO.ParentObject = oTable;
                        oColDISPBGTNO.Length = 24;
                        oColDISPBGTNO.UseSearchOrder = 0;
                        oColDISPBGTNO.ShowSearchOrder = 0;
                        oColDISPBGTNO.DefaultValue = " ";
                        oColDISPBGTNO.HasCheckConstraint = false;
                        oColDISPBGTNO.FKey = "AssetManagement.ASSETBUDGET";
                        oColDISPBGTNO.FKeyAsCommonID = "AssetManagement.AssetBudgetNumber";
                        oColDISPBGTNO.FKeyColName = "CODE";
                        oTable.Columns.Add(oColDISPBGTNO.Name, oColDISPBGTNO);

                        //dispdate
                        SchemaColumn oColDISPDATE = new SchemaColumn();
                        oColDISPDATE.Name = "DISPDATE";
                        oColDISPDATE.CommonID = "DisposalDate";
                        oColDISPDATE.DataType = "T";
                        oColDISPDATE.ParentObject = oTable;
                        oColDISPDATE.Length = 0;
                        oColDISPDATE.UseSearchOrder = 0;
                        oColDISPDATE.ShowSearchOrder = 0;
                        oColDISPDATE.DefaultValue = "";
                        oColDISPDATE.HasCheckConstraint = false;
                        oTable.Columns.Add(oColDISPDATE.Name, oColDISPDATE);

                        //dispdesc
                        SchemaColumn oColDISPDESC = new SchemaColumn();
                        // DISPDESC and TOBESOLDDESC are V columns of length 300, the longest after
                        // COMMENTS_SEARCH.
                        oColDISPDESC.Name = "DISPDESC";
                        oColDISPDESC.CommonID = "DisposalDescription";
                        oColDISPDESC.DataType = "V";
                        oColDISPDESC.ParentObject = oTable;
                        oColDISPDESC.Length = 300;
                        oColDISPDESC.UseSearchOrder = 0;
                        oColDISPDESC.ShowSearchOrder = 0;
                        oColDISPDESC.DefaultValue = "";
                        oColDISPDESC.HasCheckConstraint = false;
                        oTable.Columns.Add(oColDISPDESC.Name, oColDISPDESC);

                        //disjournaldate
                        SchemaColumn oColDISJOURNALDATE = new SchemaColumn();
                        // The Name is DISJOURNALDATE, and that exact spelling is the key under
                        // which Columns stores the column.
                        oColDISJOURNALDATE.Name = "DISJOURNALDATE";
                        oColDISJOURNALDATE.CommonID = "DisposalJournalDate";
                        oColDISJOURNALDATE.DataType = "T";
                        oColDISJOURNALDATE.ParentObject = oTable;
                        oColDISJOURNALDATE.Length = 0;
                        oColDISJOURNALDATE.UseSearchOrder = 0;
                        oColDISJOURNALDATE.ShowSearchOrder = 0;
                        oColDISJOURNALDATE.DefaultValue = "";
                        oColDISJOURNALDATE.HasCheckConstraint = false;
                        oTable.Columns.Add(oColDISJOURNALDATE.Name, oColDISJOURNALDATE);

                        //dispval
                        SchemaColumn oColDISPVAL = new SchemaColumn();
                        oColDISPVAL.Name = "DISPVAL";
                        oColDISPVAL.CommonID = "DisposalValue";
                        oColDISPVAL.DataType = "C";
                        oColDISPVAL.ParentObject = oTable;
                        oColDISPVAL.Length = 0;
                        oColDISPVAL.UseSearchOrder = 0;
                        oColDISPVAL.ShowSearchOrder = 0;
                        oColDISPVAL.DefaultValue = "";
                        oColDISPVAL.HasCheckConstraint = false;
                        oTable.Columns.Add(oColDISPVAL.Name, oColDISPVAL);

                        //explife
                        SchemaColumn oColEXPLIFE = new SchemaColumn();
                        oColEXPLIFE.Name = "EXPLIFE";
                        oColEXPLIFE.CommonID = "ExpectedLife";
                        oColEXPLIFE.DataType = "F";
                        oColEXPLIFE.ParentObject = oTable;
                        oColEXPLIFE.Length = 0;
                        oColEXPLIFE.UseSearchOrder = 0;
                        oColEXPLIFE.ShowSearchOrder = 0;
                        oColEXPLIFE.DefaultValue = "";
                        oColEXPLIFE.HasCheckConstraint = false;
                        oTable.Columns.Add(oColEXPLIFE.Name, oColEXPLIFE);

                        //rolledbackflag
                        SchemaColumn oColROLLEDBACKFLAG = new SchemaColumn();
                        // ROLLEDBACKFLAG is a V column one character long with the default "N",
                        // the only letter default in the table. Its CommonID,
                        // HasRunBeenRolledBack, sorts it between ExpectedLife and InitialCost,
                        // which is why it sits here.
                        oColROLLEDBACKFLAG.Name = "ROLLEDBACKFLAG";
                        oColROLLEDBACKFLAG.CommonID = "HasRunBeenRolledBack";
                        oColROLLEDBACKFLAG.DataType = "V";
                        oColROLLEDBACKFLAG.ParentObject = oTable;
                        oColROLLEDBACKFLAG.Length = 1;
                        oColROLLEDBACKFLAG.UseSearchOrder = 0;
                        oColROLLEDBACKFLAG.ShowSearchOrder = 0;
                        oColROLLEDBACKFLAG.DefaultValue = "N";
                        oColROLLEDBACKFLAG.HasCheckConstraint = false;
                        oTable.Columns.Add(oColROLLEDBACKFLAG.Name, oColROLLEDBACKFLAG);

                        //initcost
                        SchemaColumn oColINITCOST = new SchemaColumn();
                        oColINITCOST.Name = "INITCOST";
                        oColINITCOST.CommonID = "InitialCost";
                        oColINITCOST.DataType = "C";
                        oColINITCOST.ParentObject = oTable;
                        oColINITCOST.Length = 0;
                        oColINITCOST.UseSearchOrder = 0;
                        oColINITCOST.ShowSearchOrder = 0;
                        oColINITCOST.DefaultValue = "";
                        oColINITCOST.HasCheckConstraint = false;
                        oTable.Columns.Add(oColINITCOST.Name, oColINITCOST);

                        //insureval
                        SchemaColumn oColINSUREVAL = new SchemaColumn();
                        oColINSUREVAL.Name = "INSUREVAL";
                        oColINSUREVAL.CommonID = "InsuranceValue";
                        oColINSUREVAL.DataType = "C";
                        oColINSUREVAL.ParentObject = oTable;
                        oColINSUREVAL.Length = 0;
                        oColINSUREVAL.UseSearchOrder = 0;
                        oColINSUREVAL.ShowSearchOrder = 0;
                        oColINSUREVAL.DefaultValue = "";
                        oColINSUREVAL.HasCheckConstraint = false;
                        oTable.Columns.Add(oColINSUREVAL.Name, oColINSUREVAL);

                        //modby
                        SchemaColumn oColMODBY = new SchemaColumn();
                        oColMODBY.Name = "MODBY";
                        oColMODBY.CommonID = "LastModifiedBy";
                        oColMODBY.DataType = "V";
                        oColMODBY.ParentObject = oTable;
                        oColMODBY.Length = 30;
                        oColMODBY.UseSearchOrder = 0;
                        oColMODBY.ShowSearchOrder = 0;
                        oColMODBY.DefaultValue = "";
                        oColMODBY.HasCheckConstraint = false;
                        oTable.Columns.Add(oColMODBY.Name, oColMODBY);

                        //moddttm
                        SchemaColumn oColMODDTTM = new SchemaColumn();
                        oColMODDTTM.Name = "MODDTTM";
                        oColMODDTTM.CommonID = "LastModifiedDateTime";
                        oColMODDTTM.DataType = "T";
                        oColMODDTTM.ParentObject = oTable;
                        oColMODDTTM.Length = 0;
                        oColMODDTTM.UseSearchOrder = 0;
                        oColMODDTTM.ShowSearchOrder = 0;
                        oColMODDTTM.DefaultValue = "";
                        oColMODDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add(oColMODDTTM.Name, oColMODDTTM);

                        //linearfromft
                        SchemaColumn oColLINEARFROMFT = new SchemaColumn();
                        // The four LINEAR columns are F columns whose CommonIDs pair from and to
                        // values in feet and in meters. All four default to "0", and the schema
                        // links none of them to another column or table.
                        oColLINEARFROMFT.Name = "LINEARFROMFT";
                        oColLINEARFROMFT.CommonID = "LinearFromFeet";
                        oColLINEARFROMFT.DataType = "F";
                        oColLINEARFROMFT.ParentObject = oTable;
                        oColLINEARFROMFT.Length = 0;
                        oColLINEARFROMFT.UseSearchOrder = 0;
                        oColLINEARFROMFT.ShowSearchOrder = 0;
                        oColLINEARFROMFT.DefaultValue = "0";
                        oColLINEARFROMFT.HasCheckConstraint = false;
                        oTable.Columns.Add(oColLINEARFROMFT.Name, oColLINEARFROMFT);

                        //linearfromm
                        SchemaColumn oColLINEARFROMM = new SchemaColumn();
                        oColLINEARFROMM.Name = "LINEARFROMM";
                        oColLINEARFROMM.CommonID = "LinearFromMeters";
                        oColLINEARFROMM.DataType = "F";
                        oColLINEARFROMM.ParentObject = oTable;
                        oColLINEARFROMM.Length = 0;
                        oColLINEARFROMM.UseSearchOrder = 0;
                        oColLINEARFROMM.ShowSearchOrder = 0;
                        oColLINEARFROMM.DefaultValue = "0";
                        oColLINEARFROMM.HasCheckConstraint = false;
                        oTable.Columns.Add(oColLINEARFROMM.Name, oColLINEARFROMM);

                        //lineartoft
                        SchemaColumn oColLINEARTOFT = new SchemaColumn();
                        oColLINEARTOFT.Name = "LINEARTOFT";
                        oColLINEARTOFT.CommonID = "LinearToFeet";
                        oColLINEARTOFT.DataType = "F";
                        oColLINEARTOFT.ParentObject = oTable;
                        oColLINEARTOFT.Length = 0;
                        oColLINEARTOFT.UseSearchOrder = 0;
                        oColLINEARTOFT.ShowSearchOrder = 0;
                        oColLINEARTOFT.DefaultValue = "0";
                        oColLINEARTOFT.HasCheckConstraint = false;
                        oTable.Columns.Add(oColLINEARTOFT.Name, oColLINEARTOFT);

                        //lineartom
                        SchemaColumn oColLINEARTOM = new SchemaColumn();
                        oColLINEARTOM.Name = "LINEARTOM";
                        oColLINEARTOM.CommonID = "LinearToMeters";
                        oColLINEARTOM.DataType = "F";
                        oColLINEARTOM.ParentObject = oTable;
                        oColLINEARTOM.Length = 0;
                        oColLINEARTOM.UseSearchOrder = 0;
                        oColLINEARTOM.ShowSearchOrder = 0;
                        oColLINEARTOM.DefaultValue = "0";
                        oColLINEARTOM.HasCheckConstraint = false;
                        oTable.Columns.Add(oColLINEARTOM.Name, oColLINEARTOM);

                        //maintexp
                        SchemaColumn oColMAINTEXP = new SchemaColumn();
                        oColMAINTEXP.Name = "MAINTEXP";
                        oColMAINTEXP.CommonID = "MaintenanceExpense";
                        oColMAINTEXP.DataType = "C";
                        oColMAINTEXP.ParentObject = oTable;
                        oColMAINTEXP.Length = 0;
                        oColMAINTEXP.UseSearchOrder = 0;
                        oColMAINTEXP.ShowSearchOrder = 0;
                        oColMAINTEXP.DefaultValue = "";
                        oColMAINTEXP.HasCheckConstraint = false;
                        oTable.Columns.Add(oColMAINTEXP.Name, oColMAINTEXP);

                        //profitloss
                        SchemaColumn oColPROFITLOSS = new SchemaColumn();
                        oColPROFITLOSS.Name = "PROFITLOSS";
                        oColPROFITLOSS.CommonID = "ProfitLoss";
                        oColPROFITLOSS.DataType = "C";
                        oColPROFITLOSS.ParentObject = oTable;
                        oColPROFITLOSS.Length = 0;
                        oColPROFITLOSS.UseSearchOrder = 0;
                        oColPROFITLOSS.ShowSearchOrder = 0;
                        oColPROFITLOSS.DefaultValue = "";
                        oColPROFITLOSS.HasCheckConstraint = false;
                        oTable.Columns.Add(oColPROFITLOSS.Name, oColPROFITLOSS);

                        //reclno
                        SchemaColumn oColRECLNO = new SchemaColumn();
                        oColRECLNO.Name = "RECLNO";
                        oColRECLNO.CommonID = "RecalculationNumber";
                        oColRECLNO.DataType = "S";
                        oColRECLNO.ParentObject = oTable;
                        oColRECLNO.Length = 0;
                        oColRECLNO.UseSearchOrder = 0;
                        oColRECLNO.ShowSearchOrder = 0;
                        oColRECLNO.DefaultValue = "";
                        oColRECLNO.HasCheckConstraint = false;
                        oTable.Columns.Add(oColRECLNO.Name, oColRECLNO);

                        //residlife
                        SchemaColumn oColRESIDLIFE = new SchemaColumn();
                        oColRESIDLIFE.Name = "RESIDLIFE";
                        oColRESIDLIFE.CommonID = "ResidualLife";
                        oColRESIDLIFE.DataType = "F";
                        oColRESIDLIFE.ParentObject = oTable;
                        oColRESIDLIFE.Length = 0;
                        oColRESIDLIFE.UseSearchOrder = 0;
                        oColRESIDLIFE.ShowSearchOrder = 0;
                        oColRESIDLIFE.DefaultValue = "";
                        oColRESIDLIFE.HasCheckConstraint = false;
                        oTable.Columns.Add(oColRESIDLIFE.Name, oColRESIDLIFE);

                        //residval
                        SchemaColumn oColRESIDVAL = new SchemaColumn();
                        oColRESIDVAL.Name = "RESIDVAL";
                        oColRESIDVAL.CommonID = "ResidualValue";
                        oColRESIDVAL.DataType = "C";
                        oColRESIDVAL.ParentObject = oTable;
                        oColRESIDVAL.Length = 0;
                        oColRESIDVAL.UseSearchOrder = 0;
                        oColRESIDVAL.ShowSearchOrder = 0;
                        oColRESIDVAL.DefaultValue = "";
                        oColRESIDVAL.HasCheckConstraint = false;
                        oTable.Columns.Add(oColRESIDVAL.Name, oColRESIDVAL);

                        //revalamt
                        SchemaColumn oColREVALAMT = new SchemaColumn();
                        oColREVALAMT.Name = "REVALAMT";
                        oColREVALAMT.CommonID = "RevaluedAmount";
                        oColREVALAMT.DataType = "C";
                        oColREVALAMT.ParentObject = oTable;
                        oColREVALAMT.Length = 0;
                        oColREVALAMT.UseSearchOrder = 0;
                        oColREVALAMT.ShowSearchOrder = 0;
                        oColREVALAMT.DefaultValue = "";
                        oColREVALAMT.HasCheckConstraint = false;
                        oTable.Columns.Add(oColREVALAMT.Name, oColREVALAMT);

                        //rwattrkey
                        SchemaColumn oColRWATTRKEY = new SchemaColumn();
                        oColRWATTRKEY.Name = "RWATTRKEY";
                        oColRWATTRKEY.CommonID = "RoadwayAttribute";
                        oColRWATTRKEY.DataType = "I";
                        oColRWATTRKEY.ParentObject = oTable;
                        oColRWATTRKEY.Length = 0;
                        oColRWATTRKEY.UseSearchOrder = 0;
                        oColRWATTRKEY.ShowSearchOrder = 0;
                        oColRWATTRKEY.DefaultValue = "";
                        oColRWATTRKEY.HasCheckConstraint = false;
                        oTable.Columns.Add(oColRWATTRKEY.Name, oColRWATTRKEY);

                        //rwattrtype
                        SchemaColumn oColRWATTRTYPE = new SchemaColumn();
                        oColRWATTRTYPE.Name = "RWATTRTYPE";
                        oColRWATTRTYPE.CommonID = "RoadwayAttributeType";
                        oColRWATTRTYPE.DataType = "V";
                        oColRWATTRTYPE.ParentObject = oTable;
                        oColRWATTRTYPE.Length = 8;
                        oColRWATTRTYPE.UseSearchOrder = 0;
                        oColRWATTRTYPE.ShowSearchOrder = 0;
                        oColRWATTRTYPE.DefaultValue = "";
                        oColRWATTRTYPE.HasCheckConstraint = false;
                        oTable.Columns.Add(oColRWATTRTYPE.Name, oColRWATTRTYPE);

                        //taxval
                        SchemaColumn oColTAXVAL = new SchemaColumn();
                        oColTAXVAL.Name = "TAXVAL";
                        oColTAXVAL.CommonID = "TaxValue";
                        oColTAXVAL.DataType = "C";
                        oColTAXVAL.ParentObject = oTable;
                        oColTAXVAL.Length = 0;
                        oColTAXVAL.UseSearchOrder = 0;
                        oColTAXVAL.ShowSearchOrder = 0;
                        oColTAXVAL.DefaultValue = "";
                        oColTAXVAL.HasCheckConstraint = false;
                        oTable.Columns.Add(oColTAXVAL.Name, oColTAXVAL);

                        //tobesolddate
                        SchemaColumn oColTOBESOLDDATE = new SchemaColumn();
                        oColTOBESOLDDATE.Name = "TOBESOLDDATE";
                        oColTOBESOLDDATE.CommonID = "ToBeSoldDate";
                        oColTOBESOLDDATE.DataType = "T";
                        oColTOBESOLDDATE.ParentObject = oTable;
                        oColTOBESOLDDATE.Length = 0;
                        oColTOBESOLDDATE.UseSearchOrder = 0;
                        oColTOBESOLDDATE.ShowSearchOrder = 0;
                        oColTOBESOLDDATE.DefaultValue = "";
                        oColTOBESOLDDATE.HasCheckConstraint = false;
                        oTable.Columns.Add(oColTOBESOLDDATE.Name, oColTOBESOLDDATE);

                        //tobesolddesc
                        SchemaColumn oColTOBESOLDDESC = new SchemaColumn();
                        oColTOBESOLDDESC.Name = "TOBESOLDDESC";
                        oColTOBESOLDDESC.CommonID = "ToBeSoldDescription";
                        oColTOBESOLDDESC.DataType = "V";
                        oColTOBESOLDDESC.ParentObject = oTable;
                        oColTOBESOLDDESC.Length = 300;
                        oColTOBESOLDDESC.UseSearchOrder = 0;
                        oColTOBESOLDDESC.ShowSearchOrder = 0;
                        oColTOBESOLDDESC.DefaultValue = "";
                        oColTOBESOLDDESC.HasCheckConstraint = false;
                        oTable.Columns.Add(oColTOBESOLDDESC.Name, oColTOBESOLDDESC);

                        //valdate
                        SchemaColumn oColVALDATE = new SchemaColumn();
                        oColVALDATE.Name = "VALDATE";
                        oColVALDATE.CommonID = "ValuationDate";
                        oColVALDATE.DataType = "T";
                        oColVALDATE.ParentObject = oTable;
                        oColVALDATE.Length = 0;
                        oColVALDATE.UseSearchOrder = 0;
                        oColVALDATE.ShowSearchOrder = 0;
                        oColVALDATE.DefaultValue = "";
                        oColVALDATE.HasCheckConstraint = false;
                        oTable.Columns.Add(oColVALDATE.Name, oColVALDATE);

                        //valuationkey
                        SchemaColumn oColASSVALKEY = new SchemaColumn();
                        // The heading reads valuationkey, but the column is stored under
                        // "ASSVALKEY". Its CommonID, ValuationKey, places it after ValuationDate
                        // in the ordering.
                        oColASSVALKEY.Name = "ASSVALKEY";
                        oColASSVALKEY.CommonID = "ValuationKey";
                        oColASSVALKEY.DataType = "I";
                        oColASSVALKEY.ParentObject = oTable;
                        oColASSVALKEY.Length = 0;
                        oColASSVALKEY.UseSearchOrder = 0;
                        oColASSVALKEY.ShowSearchOrder = 0;
                        oColASSVALKEY.DefaultValue = "";
                        oColASSVALKEY.HasCheckConstraint = false;
                        oTable.Columns.Add(oColASSVALKEY.Name, oColASSVALKEY);

                        //writednval
                        SchemaColumn oColWRITEDNVAL = new SchemaColumn();
                        oColWRITEDNVAL.Name = "WRITEDNVAL";
                        oColWRITEDNVAL.CommonID = "WrittenDownValue";
                        oColWRITEDNVAL.DataType = "C";
                        oColWRITEDNVAL.ParentObject = oTable;
                        oColWRITEDNVAL.Length = 0;
                        oColWRITEDNVAL.UseSearchOrder = 0;
                        oColWRITEDNVAL.ShowSearchOrder = 0;
                        oColWRITEDNVAL.DefaultValue = "";
                        oColWRITEDNVAL.HasCheckConstraint = false;
                        oTable.Columns.Add(oColWRITEDNVAL.Name, oColWRITEDNVAL);

                        #endregion

                        // The static field stays null until this assignment. Until then, callers
                        // keep taking the locked path, and the construction above runs only while
                        // no table has been stored.
                        ValuationHistoryBase.m_SchemaTable = oTable;					
                    }
                }
            }

            // Both paths end here. A thread that has just built the table gets back the object it
            // cached, and every other caller gets that same shared instance. Any change made
            // through oTable is therefore seen by every later caller of this method.
            oTable = ValuationHistoryBase.m_SchemaTable;
            // result still holds the Success value set at entry, whichever path was taken.
            return result;
        }

        /// <summary>
        /// The body never assigns sTableName after declaring it as null. The method therefore
        /// returns null for every sFKCommonID, including null or unknown values, and callers must
        /// handle a null result.
        /// </summary>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            string sTableName=null;
	
            return sTableName;
        }

        /// <summary>
        /// Instance override that supplies the schema for this object. It fetches the shared table
        /// through GetSchemaTable and, only when that reports success, passes the table by ref to
        /// AppendParentClassColumnsToSchema. It returns the Result of the last step that ran.
        /// </summary>
        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            oTable = null;
            // oTable receives the cached shared SchemaTable itself, the same reference that every
            // other caller of GetSchemaTable gets.
            oResult = GetSchemaTable(out oTable);
            // GetSchemaTable returns Success on every path in its body, so the append step is
            // skipped only if that result were ever a failure.
            if(oResult.IsSuccess)
            {
                // Because oTable is passed by ref, the append step may add to the table or replace
                // the reference. Whatever it leaves in oTable is what this method's caller
                // receives, along with the Result it returns.
                oResult = AppendParentClassColumnsToSchema(ref oTable);
            }
            // If GetSchemaTable fails, the append step is skipped, and this returns that failure
            // together with whatever oTable then holds.
            return oResult;
        }
    }
}
