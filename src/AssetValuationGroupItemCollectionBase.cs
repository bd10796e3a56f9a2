namespace Welririx.AssetManagement.AssetValuation
{
   using System;
   using System.Xml.Serialization;
   using System.Runtime.Serialization;
   using System.Reflection;

   using Welririx.Core;
   using Welririx.Core.Data;
   using Welririx.Core.Business;
   using Welririx.Core.Attributes;

   #region AssetValuationGroupItemCollectionBase
   
   [System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
   public class AssetValuationGroupItemCollectionBase : ComponentCollection, IAssetValuationGroupItemCollectionBase
   {
      #region Construction
      
       
       public AssetValuationGroupItemCollectionBase() : base()
      {
         m_sTableName = "ASSVALGRPASSVALUE";
         this.KeyColumns.Add(new DBRef(m_sTableName, "GROUPITEMKEY"));
         this.ParentLinkages.Add(new DBParentLinkage("GROUPKEY", "GROUPKEY", "ASSVALGRP"));
		 SetDefaultValues();
      }
      
       
       
       public AssetValuationGroupItemCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
         : base (info, context)
      {
         m_sTableName = "ASSVALGRPASSVALUE";
         this.KeyColumns.Add(new DBRef(m_sTableName, "GROUPITEMKEY"));
         this.ParentLinkages.Add(new DBParentLinkage("GROUPKEY", "GROUPKEY", "ASSVALGRP"));
		 SetDefaultValues();
      }
      
      
       
       #endregion
       
      #region Self Properties

      private AssetValuationGroupItemBase.AssetValuationGroupItemBaseData _AssetValuationGroupItemBaseData = new AssetValuationGroupItemBase.AssetValuationGroupItemBaseData();
      
      protected override string ChildMoniker
      {
         get
         {
            return "Welririx.AssetManagement.AssetValuation.AssetValuationGroupItem";
         }
      }
      
      public virtual int AssetValuationGroup
      {
         get
         {
            if (CanAutoLoad("GROUPKEY"))
            {
               LoadByKey();
            }
            return _AssetValuationGroupItemBaseData.GROUPKEY;
         }
         set
         {
            if (CanAutoLoad("GROUPKEY"))
            {
               LoadByKey();
            }
            bool raiseEvent = false;
            if (_AssetValuationGroupItemBaseData.GROUPKEY != value)
            {
               _AssetValuationGroupItemBaseData.SetDirty("GROUPKEY");
               raiseEvent = true;
            }
            if (Component.IsEmptyValue(value))
            {
               _AssetValuationGroupItemBaseData.SetNull("GROUPKEY");
               _AssetValuationGroupItemBaseData.GROUPKEY = NullDefault.IntDefault;
            }
            else
            {
               _AssetValuationGroupItemBaseData.SetNotNull("GROUPKEY");
               _AssetValuationGroupItemBaseData.GROUPKEY = value;
            }
            if (raiseEvent) 
            {
               this.InternalOnPropertyChanged("GROUPKEY", _AssetValuationGroupItemBaseData.GROUPKEY);
            }
         }
      }
      public virtual int AssetValuationGroupItemKey
      {
         get
         {
            return _AssetValuationGroupItemBaseData.GROUPITEMKEY;
         }
         set
         {
            bool raiseEvent = false;
            bool keyChangeEvent = false;
            if (_AssetValuationGroupItemBaseData.GROUPITEMKEY != value)
            {
               _AssetValuationGroupItemBaseData.SetDirty("GROUPITEMKEY");
               keyChangeEvent = true;
               this.IsValid = false;
               this.IsLoaded = false;
               raiseEvent = true;
            }
            if (Component.IsEmptyValue(value))
            {
               _AssetValuationGroupItemBaseData.SetNull("GROUPITEMKEY");
               _AssetValuationGroupItemBaseData.GROUPITEMKEY = NullDefault.IntDefault;
            }
            else
            {
               _AssetValuationGroupItemBaseData.SetNotNull("GROUPITEMKEY");
               _AssetValuationGroupItemBaseData.GROUPITEMKEY = value;
            }
            if (raiseEvent) 
            {
               NotifyParent();
            }
            if (keyChangeEvent) 
            {
               this.InternalOnPropertyChanged("GROUPITEMKEY", _AssetValuationGroupItemBaseData.GROUPITEMKEY);
            }
         }
      }
      public override string SystemLicense
      {
         get
         {
            return "Asset Valuation";
         }
      }
      #endregion
      
      #region Custom Properties
      /// <summary>
      /// This property will return the underlying data store for the component.
      /// </summary>
      [ClientVisibility(ClientVisibility.VisibilityLevel.Undocumented)]
      public override Welririx.Core.Business.IComponentData UnderlyingDataStore
      {
         get
         {
            return _AssetValuationGroupItemBaseData;
         }
      }
      #endregion
      
      #region Data Value Access Methods
      
      public override object GetDataValue(string name)
      {
         object value = null;
         switch (name.ToUpper())
         {
            case "GROUPITEMKEY":
            {
               value = _AssetValuationGroupItemBaseData.GROUPITEMKEY;
               break;
            }
            case "GROUPKEY":
            {
               if (CanAutoLoad(name))
               {
                  LoadByKey();
               }
               value = _AssetValuationGroupItemBaseData.GROUPKEY;
               break;
            }
            default :
            {
               value = base.GetDataValue(name);
               break;
            }
         }
         return value;
      }
      public static Result GetSchemaTable(out SchemaTable oTable)
      {
         return AssetValuationGroupItemBase.GetSchemaTable(out oTable);
      }
      
      protected override Result GetTheSchemaTable(out SchemaTable oTable)
      {
         oTable = null;
         return AssetValuationGroupItemBase.GetSchemaTable(out oTable);
      }
      
      public override Result SetDataValue(string name, object value)
      {
         Result errorResult = Result.Success;
         BeginErrorHandling();
         switch (name.ToUpper())
         {
            case "GROUPITEMKEY":
            {
               if (value is System.Int32)
               {
                  if ((int)value != _AssetValuationGroupItemBaseData.GROUPITEMKEY)
                  {
                     _AssetValuationGroupItemBaseData.SetDirty("GROUPITEMKEY");
                     this.IsValid = false;
                     this.IsLoaded = false;
                     _AssetValuationGroupItemBaseData.GROUPITEMKEY = (int)value;
                     NotifyParent();
                     this.InternalOnPropertyChanged("GROUPITEMKEY", _AssetValuationGroupItemBaseData.GROUPITEMKEY);
                  }
                  if (Component.IsEmptyValue(value))
                  {
                     _AssetValuationGroupItemBaseData.SetNull("GROUPITEMKEY");
                  }
                  else
                  {
                     _AssetValuationGroupItemBaseData.SetNotNull("GROUPITEMKEY");
                  }
               }
               else 
               {
                  errorResult = new Result((long)Result.SystemMessageType.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
               }
               break;
            }
            case "GROUPKEY":
            {
               if (CanAutoLoad(name))
               {
                  LoadByKey();
               }
               if (value is System.Int32)
               {
                  if ((int)value != _AssetValuationGroupItemBaseData.GROUPKEY)
                  {
                     _AssetValuationGroupItemBaseData.SetDirty("GROUPKEY");
                     _AssetValuationGroupItemBaseData.GROUPKEY = (int)value;
                     this.InternalOnPropertyChanged("GROUPKEY", _AssetValuationGroupItemBaseData.GROUPKEY);
                  }
                  if (Component.IsEmptyValue(value))
                  {
                     _AssetValuationGroupItemBaseData.SetNull("GROUPKEY");
                  }
                  else
                  {
                     _AssetValuationGroupItemBaseData.SetNotNull("GROUPKEY");
                  }
               }
               else 
               {
                  errorResult = new Result((long)Result.SystemMessageType.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
               }
               break;
            }
            default :
            {
               errorResult = base.SetDataValue(name, value);
               break;
            }
         }
         if (LogUtil.IsInfoLoggingEnabled)
         {
              LogUtil.LogInfo(this.GetType().FullName, MethodInfo.GetCurrentMethod().Name, "<" + this.MonikerName + "> " + "Key=" + this.ShortIdentifier + ", " + "Property=" + name + ", " + "Value=" + value, errorResult);
         }
         EndErrorHandling();
         return errorResult;
      }
      
      public override void SetDefaultValues()
      {
         _AssetValuationGroupItemBaseData.ADDBY = NullDefault.StringDefault;
         _AssetValuationGroupItemBaseData.ADDDTTM = NullDefault.DateTimeDefault;
         _AssetValuationGroupItemBaseData.ASSVALKEY = NullDefault.IntDefault;
         _AssetValuationGroupItemBaseData.GROUPITEMKEY = NullDefault.IntDefault;
         _AssetValuationGroupItemBaseData.GROUPKEY = NullDefault.IntDefault;
         _AssetValuationGroupItemBaseData.INDEXNO = NullDefault.IntDefault;
         _AssetValuationGroupItemBaseData.MODBY = NullDefault.StringDefault;
         _AssetValuationGroupItemBaseData.MODDTTM = NullDefault.DateTimeDefault;
         base.SetDefaultValues();
      }
      #endregion
      
   }
   #endregion
}
