using System;
using System.CodeDom.Compiler;
using System.Security.Permissions;
using System.Xml.Serialization;
using System.Runtime.Serialization;


using System.Data.SqlClient;
using System.Data.SqlTypes;
 
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

using Welririx.AssetManagement.AssetValuation;
 
namespace Welririx.AssetManagement.AssetValuation
{
	[GeneratedCode("Fabrikam Generator Rev 8.4.0.0","8.4.0.0")]
	public abstract class AssetValuationMovementBase : Welririx.Core.Business.Component, IAssetValuationMovementBase
	{
		#region Constructors
		
		public AssetValuationMovementBase()
		{			
			m_sTableName = "ASSVALMOVEMENT";
			KeyColumns.Add( new DBRef(m_sTableName, "ASSVALMOVEMENTKEY"));

			ParentLinkages.Add(new DBParentLinkage("ASSVALKEY", "ASSVALKEY", "ASSVALUE"));

			SetDefaultValues();
		}
		
		public AssetValuationMovementBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "ASSVALMOVEMENT";
			KeyColumns.Add( new DBRef(m_sTableName, "ASSVALMOVEMENTKEY"));

			ParentLinkages.Add(new DBParentLinkage("ASSVALKEY", "ASSVALKEY", "ASSVALUE"));

			SetDefaultValues();
		}
		
		#endregion
		
		#region Properties
		
		[ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return m_AssetValuationMovementBaseData;
			}
		}
				
		public virtual decimal AccumulatedDepreciationPeriodEnd
		{
			get
			{
				// Can autoload this property's value?

				if (CanAutoLoad("ACCUMDEPRECPE"))
				{	
					LoadByKey();
				}

				// Return property's value

				return (decimal)m_AssetValuationMovementBaseData.ACCUMDEPRECPE;
			}

			set
			{
				// Can autoload this property's value?

				if (CanAutoLoad("ACCUMDEPRECPE"))
				{	
					LoadByKey();
				}

				bool bHasChanged = false;

				// Has property been changed?

				if (m_AssetValuationMovementBaseData.ACCUMDEPRECPE != value)
				{
					m_AssetValuationMovementBaseData.SetDirty("ACCUMDEPRECPE");
	                                
					bHasChanged = true;				
				}

				// Set property's value

                if (IsEmptyValue(value))
                {
                    m_AssetValuationMovementBaseData.SetNull("ACCUMDEPRECPE");

                    m_AssetValuationMovementBaseData.ACCUMDEPRECPE = NullDefault.DecimalDefault;
                }
                else
                {
                    m_AssetValuationMovementBaseData.SetNotNull("ACCUMDEPRECPE");

                    m_AssetValuationMovementBaseData.ACCUMDEPRECPE = Math.Round(value, 4);
                }

				// Notify clients that property has been changed?
				
				if (bHasChanged)
				{
					InternalOnPropertyChanged("ACCUMDEPRECPE", m_AssetValuationMovementBaseData.ACCUMDEPRECPE);
				}
			}
		}
                
		public virtual decimal AccumulatedDepreciationPeriodstart
		{
			get
			{
				// Can autoload this property's value?

				if (CanAutoLoad("ACCUMDEPRECPS"))
				{	
					LoadByKey();
				}

				// Return property's value

				return (decimal)m_AssetValuationMovementBaseData.ACCUMDEPRECPS;
			}

			set
			{
				// Can autoload this property's value?

				if (CanAutoLoad("ACCUMDEPRECPS"))
				{	
					LoadByKey();
				}

				bool bHasChanged = false;

				// Has property been changed?

				if (m_AssetValuationMovementBaseData.ACCUMDEPRECPS != value)
				{
					m_AssetValuationMovementBaseData.SetDirty("ACCUMDEPRECPS");
	                                
					bHasChanged = true;				
				}

				// Set property's value

                if (IsEmptyValue(value))
                {
                    m_AssetValuationMovementBaseData.SetNull("ACCUMDEPRECPS");

                    m_AssetValuationMovementBaseData.ACCUMDEPRECPS = NullDefault.DecimalDefault;
                }
                else
                {
                    m_AssetValuationMovementBaseData.SetNotNull("ACCUMDEPRECPS");

                    m_AssetValuationMovementBaseData.ACCUMDEPRECPS = Math.Round(value, 4);
                }

				// Notify clients that property has been changed?
				
				if (bHasChanged)
				{
					InternalOnPropertyChanged("ACCUMDEPRECPS", m_AssetValuationMovementBaseData.ACCUMDEPRECPS);
				}
			}
		}
                
		public virtual int AssetValuationMovementKey
		{
			get
			{
				// Return property's value

				return (int)m_AssetValuationMovementBaseData.ASSVALMOVEMENTKEY;
			}

			set
			{
                bool bHasChanged = false;
                bool bHasChanged2 = false;

				// Has property been changed?

				if (m_AssetValuationMovementBaseData.ASSVALMOVEMENTKEY != value)
				{
                    m_AssetValuationMovementBaseData.SetDirty("ASSVALMOVEMENTKEY");
					bHasChanged2 = true;

					IsValid = false;
					IsLoaded = false;

					bHasChanged = true;
				}

				// Set property's value

                if (IsEmptyValue(value))
                {
                    m_AssetValuationMovementBaseData.SetNull("ASSVALMOVEMENTKEY");

                    m_AssetValuationMovementBaseData.ASSVALMOVEMENTKEY = NullDefault.IntDefault;
                }
                else
                {
                    m_AssetValuationMovementBaseData.SetNotNull("ASSVALMOVEMENTKEY");

                    m_AssetValuationMovementBaseData.ASSVALMOVEMENTKEY = value;
                }

				// Notify parent that property has been changed?
				
				if (bHasChanged)
				{
					NotifyParent();
				}

				// Notify clients that property has been changed?
				
				if (bHasChanged2)
				{
					InternalOnPropertyChanged("ASSVALMOVEMENTKEY", m_AssetValuationMovementBaseData.ASSVALMOVEMENTKEY);
				}
			}
		}
                
		public virtual decimal CapitalisedCostCurrentPeriod
		{
			get
			{
				// Can autoload this property's value?

				if (CanAutoLoad("CAPTCOSTCP"))
				{	
					LoadByKey();
				}

				// Return property's value

				return (decimal)m_AssetValuationMovementBaseData.CAPTCOSTCP;
			}

			set
			{
				// Can autoload this property's value?

				if (CanAutoLoad("CAPTCOSTCP"))
				{	
					LoadByKey();
				}

				bool bHasChanged = false;

				// Has property been changed?

				if (m_AssetValuationMovementBaseData.CAPTCOSTCP != value)
				{
					m_AssetValuationMovementBaseData.SetDirty("CAPTCOSTCP");
	                                
					bHasChanged = true;				
				}

				// Set property's value

                if (IsEmptyValue(value))
                {
                    m_AssetValuationMovementBaseData.SetNull("CAPTCOSTCP");

                    m_AssetValuationMovementBaseData.CAPTCOSTCP = NullDefault.DecimalDefault;
                }
                else
                {
                    m_AssetValuationMovementBaseData.SetNotNull("CAPTCOSTCP");

                    m_AssetValuationMovementBaseData.CAPTCOSTCP = Math.Round(value, 4);
                }

				// Notify clients that property has been changed?
				
				if (bHasChanged)
				{
					InternalOnPropertyChanged("CAPTCOSTCP", m_AssetValuationMovementBaseData.CAPTCOSTCP);
				}
			}
		}
                
		public virtual decimal CurrentCostPeriodEnd
		{
			get
			{
				// Can autoload this property's value?

				if (CanAutoLoad("CURRENTCOSTPE"))
				{	
					LoadByKey();
				}

				// Return property's value

				return (decimal)m_AssetValuationMovementBaseData.CURRENTCOSTPE;
			}

			set
			{
				// Can autoload this property's value?

				if (CanAutoLoad("CURRENTCOSTPE"))
				{	
					LoadByKey();
				}

				bool bHasChanged = false;

				// Has property been changed?

				if (m_AssetValuationMovementBaseData.CURRENTCOSTPE != value)
				{
					m_AssetValuationMovementBaseData.SetDirty("CURRENTCOSTPE");
	                                
					bHasChanged = true;				
				}

				// Set property's value

                if (IsEmptyValue(value))
                {
                    m_AssetValuationMovementBaseData.SetNull("CURRENTCOSTPE");

                    m_AssetValuationMovementBaseData.CURRENTCOSTPE = NullDefault.DecimalDefault;
                }
                else
                {
                    m_AssetValuationMovementBaseData.SetNotNull("CURRENTCOSTPE");

                    m_AssetValuationMovementBaseData.CURRENTCOSTPE = Math.Round(value, 4);
                }

				// Notify clients that property has been changed?
				
				if (bHasChanged)
				{
					InternalOnPropertyChanged("CURRENTCOSTPE", m_AssetValuationMovementBaseData.CURRENTCOSTPE);
				}
			}
		}
                
		public virtual decimal CurrentCostPeriodStart
		{
			get
			{
				// Can autoload this property's value?

				if (CanAutoLoad("CURRENTCOSTPS"))
				{	
					LoadByKey();
				}

				// Return property's value

				return (decimal)m_AssetValuationMovementBaseData.CURRENTCOSTPS;
			}

			set
			{
				// Can autoload this property's value?

				if (CanAutoLoad("CURRENTCOSTPS"))
				{	
					LoadByKey();
				}

				bool bHasChanged = false;

				// Has property been changed?

				if (m_AssetValuationMovementBaseData.CURRENTCOSTPS != value)
				{
					m_AssetValuationMovementBaseData.SetDirty("CURRENTCOSTPS");
	                                
					bHasChanged = true;				
				}

				// Set property's value

                if (IsEmptyValue(value))
                {
                    m_AssetValuationMovementBaseData.SetNull("CURRENTCOSTPS");

                    m_AssetValuationMovementBaseData.CURRENTCOSTPS = NullDefault.DecimalDefault;
                }
                else
                {
                    m_AssetValuationMovementBaseData.SetNotNull("CURRENTCOSTPS");

                    m_AssetValuationMovementBaseData.CURRENTCOSTPS = Math.Round(value, 4);
                }

				// Notify clients that property has been changed?
				
				if (bHasChanged)
				{
					InternalOnPropertyChanged("CURRENTCOSTPS", m_AssetValuationMovementBaseData.CURRENTCOSTPS);
				}
			}
		}
                
		public virtual decimal DepreciationCurrentPeriod
		{
			get
			{
				// Can autoload this property's value?

				if (CanAutoLoad("DEPRECCP"))
				{	
					LoadByKey();
				}

				// Return property's value

				return (decimal)m_AssetValuationMovementBaseData.DEPRECCP;
			}

			set
			{
				// Can autoload this property's value?

				if (CanAutoLoad("DEPRECCP"))
				{	
					LoadByKey();
				}

				bool bHasChanged = false;

				// Has property been changed?

				if (m_AssetValuationMovementBaseData.DEPRECCP != value)
				{
					m_AssetValuationMovementBaseData.SetDirty("DEPRECCP");
	                                
					bHasChanged = true;				
				}

				// Set property's value

                if (IsEmptyValue(value))
                {
                    m_AssetValuationMovementBaseData.SetNull("DEPRECCP");

                    m_AssetValuationMovementBaseData.DEPRECCP = NullDefault.DecimalDefault;
                }
                else
                {
                    m_AssetValuationMovementBaseData.SetNotNull("DEPRECCP");

                    m_AssetValuationMovementBaseData.DEPRECCP = Math.Round(value, 4);
                }

				// Notify clients that property has been changed?
				
				if (bHasChanged)
				{
					InternalOnPropertyChanged("DEPRECCP", m_AssetValuationMovementBaseData.DEPRECCP);
				}
			}
		}
                
		public virtual decimal DisposalsCurrentPeriod
		{
			get
			{
				// Can autoload this property's value?

				if (CanAutoLoad("DISPOSALSCD"))
				{	
					LoadByKey();
				}

				// Return property's value

				return (decimal)m_AssetValuationMovementBaseData.DISPOSALSCD;
			}

			set
			{
				// Can autoload this property's value?

				if (CanAutoLoad("DISPOSALSCD"))
				{	
					LoadByKey();
				}

				bool bHasChanged = false;

				// Has property been changed?

				if (m_AssetValuationMovementBaseData.DISPOSALSCD != value)
				{
					m_AssetValuationMovementBaseData.SetDirty("DISPOSALSCD");
	                                
					bHasChanged = true;				
				}

				// Set property's value

                if (IsEmptyValue(value))
                {
                    m_AssetValuationMovementBaseData.SetNull("DISPOSALSCD");

                    m_AssetValuationMovementBaseData.DISPOSALSCD = NullDefault.DecimalDefault;
                }
                else
                {
                    m_AssetValuationMovementBaseData.SetNotNull("DISPOSALSCD");

                    m_AssetValuationMovementBaseData.DISPOSALSCD = Math.Round(value, 4);
                }

				// Notify clients that property has been changed?
				
				if (bHasChanged)
				{
					InternalOnPropertyChanged("DISPOSALSCD", m_AssetValuationMovementBaseData.DISPOSALSCD);
				}
			}
		}
                
		public virtual decimal DisposalsDepreciationWrittenBackCurrentPeriod
		{
			get
			{
				// Can autoload this property's value?

				if (CanAutoLoad("DISPDEPRECWRTNBCKCP"))
				{	
					LoadByKey();
				}

				// Return property's value

				return (decimal)m_AssetValuationMovementBaseData.DISPDEPRECWRTNBCKCP;
			}

			set
			{
				// Can autoload this property's value?

				if (CanAutoLoad("DISPDEPRECWRTNBCKCP"))
				{	
					LoadByKey();
				}

				bool bHasChanged = false;

				// Has property been changed?

				if (m_AssetValuationMovementBaseData.DISPDEPRECWRTNBCKCP != value)
				{
					m_AssetValuationMovementBaseData.SetDirty("DISPDEPRECWRTNBCKCP");
	                                
					bHasChanged = true;				
				}

				// Set property's value

                if (IsEmptyValue(value))
                {
                    m_AssetValuationMovementBaseData.SetNull("DISPDEPRECWRTNBCKCP");

                    m_AssetValuationMovementBaseData.DISPDEPRECWRTNBCKCP = NullDefault.DecimalDefault;
                }
                else
                {
                    m_AssetValuationMovementBaseData.SetNotNull("DISPDEPRECWRTNBCKCP");

                    m_AssetValuationMovementBaseData.DISPDEPRECWRTNBCKCP = Math.Round(value, 4);
                }

				// Notify clients that property has been changed?
				
				if (bHasChanged)
				{
					InternalOnPropertyChanged("DISPDEPRECWRTNBCKCP", m_AssetValuationMovementBaseData.DISPDEPRECWRTNBCKCP);
				}
			}
		}
                
		public virtual DateTime  EffectiveDate
		{
			get
			{
				// Can autoload this property's value?

				if (CanAutoLoad("EFFECTIVEDTTM"))
				{	
					LoadByKey();
				}

				// Return property's value

				return (DateTime)m_AssetValuationMovementBaseData.EFFECTIVEDTTM;
			}

			set
			{
				// Can autoload this property's value?

				if (CanAutoLoad("EFFECTIVEDTTM"))
				{	
					LoadByKey();
				}

				bool bHasChanged = false;

				// Has property been changed?

				if (m_AssetValuationMovementBaseData.EFFECTIVEDTTM != value)
				{
					m_AssetValuationMovementBaseData.SetDirty("EFFECTIVEDTTM");
	                                
					bHasChanged = true;				
				}

				// Set property's value

                if (IsEmptyValue(value))
                {
                    m_AssetValuationMovementBaseData.SetNull("EFFECTIVEDTTM");

                    m_AssetValuationMovementBaseData.EFFECTIVEDTTM = NullDefault.DateTimeDefault;
                }
                else
                {
                    m_AssetValuationMovementBaseData.SetNotNull("EFFECTIVEDTTM");

                    m_AssetValuationMovementBaseData.EFFECTIVEDTTM = value;
                }

				// Notify clients that property has been changed?
				
				if (bHasChanged)
				{
					InternalOnPropertyChanged("EFFECTIVEDTTM", m_AssetValuationMovementBaseData.EFFECTIVEDTTM);
				}
			}
		}
                
		public virtual decimal ImprovedValuePriorToRevalPeriodEnd
		{
			get
			{
				// Can autoload this property's value?

				if (CanAutoLoad("IMPVALPRIORTOREVALPE"))
				{	
					LoadByKey();
				}

				// Return property's value

				return (decimal)m_AssetValuationMovementBaseData.IMPVALPRIORTOREVALPE;
			}

			set
			{
				// Can autoload this property's value?

				if (CanAutoLoad("IMPVALPRIORTOREVALPE"))
				{	
					LoadByKey();
				}

				bool bHasChanged = false;

				// Has property been changed?

				if (m_AssetValuationMovementBaseData.IMPVALPRIORTOREVALPE != value)
				{
					m_AssetValuationMovementBaseData.SetDirty("IMPVALPRIORTOREVALPE");
	                                
					bHasChanged = true;				
				}

				// Set property's value

                if (IsEmptyValue(value))
                {
                    m_AssetValuationMovementBaseData.SetNull("IMPVALPRIORTOREVALPE");

                    m_AssetValuationMovementBaseData.IMPVALPRIORTOREVALPE = NullDefault.DecimalDefault;
                }
                else
                {
                    m_AssetValuationMovementBaseData.SetNotNull("IMPVALPRIORTOREVALPE");

                    m_AssetValuationMovementBaseData.IMPVALPRIORTOREVALPE = Math.Round(value, 4);
                }

				// Notify clients that property has been changed?
				
				if (bHasChanged)
				{
					InternalOnPropertyChanged("IMPVALPRIORTOREVALPE", m_AssetValuationMovementBaseData.IMPVALPRIORTOREVALPE);
				}
			}
		}
                
		public virtual decimal InitialCostCurrentPeriod
		{
			get
			{
				// Can autoload this property's value?

				if (CanAutoLoad("INITCOSTCP"))
				{	
					LoadByKey();
				}

				// Return property's value

				return (decimal)m_AssetValuationMovementBaseData.INITCOSTCP;
			}

			set
			{
				// Can autoload this property's value?

				if (CanAutoLoad("INITCOSTCP"))
				{	
					LoadByKey();
				}

				bool bHasChanged = false;

				// Has property been changed?

				if (m_AssetValuationMovementBaseData.INITCOSTCP != value)
				{
					m_AssetValuationMovementBaseData.SetDirty("INITCOSTCP");
	                                
					bHasChanged = true;				
				}

				// Set property's value

                if (IsEmptyValue(value))
                {
                    m_AssetValuationMovementBaseData.SetNull("INITCOSTCP");

                    m_AssetValuationMovementBaseData.INITCOSTCP = NullDefault.DecimalDefault;
                }
                else
                {
                    m_AssetValuationMovementBaseData.SetNotNull("INITCOSTCP");

                    m_AssetValuationMovementBaseData.INITCOSTCP = Math.Round(value, 4);
                }

				// Notify clients that property has been changed?
				
				if (bHasChanged)
				{
					InternalOnPropertyChanged("INITCOSTCP", m_AssetValuationMovementBaseData.INITCOSTCP);
				}
			}
		}
                
		public virtual decimal ProceedsOnDisposalCurrentPeriod
		{
			get
			{
				// Can autoload this property's value?

				if (CanAutoLoad("PROCONDISPCP"))
				{	
					LoadByKey();
				}

				// Return property's value

				return (decimal)m_AssetValuationMovementBaseData.PROCONDISPCP;
			}

			set
			{
				// Can autoload this property's value?

				if (CanAutoLoad("PROCONDISPCP"))
				{	
					LoadByKey();
				}

				bool bHasChanged = false;

				// Has property been changed?

				if (m_AssetValuationMovementBaseData.PROCONDISPCP != value)
				{
					m_AssetValuationMovementBaseData.SetDirty("PROCONDISPCP");
	                                
					bHasChanged = true;				
				}

				// Set property's value

                if (IsEmptyValue(value))
                {
                    m_AssetValuationMovementBaseData.SetNull("PROCONDISPCP");

                    m_AssetValuationMovementBaseData.PROCONDISPCP = NullDefault.DecimalDefault;
                }
                else
                {
                    m_AssetValuationMovementBaseData.SetNotNull("PROCONDISPCP");

                    m_AssetValuationMovementBaseData.PROCONDISPCP = Math.Round(value, 4);
                }

				// Notify clients that property has been changed?
				
				if (bHasChanged)
				{
					InternalOnPropertyChanged("PROCONDISPCP", m_AssetValuationMovementBaseData.PROCONDISPCP);
				}
			}
		}
                
		public virtual decimal ProfitLossOnSaleCurrentPeriod
		{
			get
			{
				// Can autoload this property's value?

				if (CanAutoLoad("PLONSALECP"))
				{	
					LoadByKey();
				}

				// Return property's value

				return (decimal)m_AssetValuationMovementBaseData.PLONSALECP;
			}

			set
			{
				// Can autoload this property's value?

				if (CanAutoLoad("PLONSALECP"))
				{	
					LoadByKey();
				}

				bool bHasChanged = false;

				// Has property been changed?

				if (m_AssetValuationMovementBaseData.PLONSALECP != value)
				{
					m_AssetValuationMovementBaseData.SetDirty("PLONSALECP");
	                                
					bHasChanged = true;				
				}

				// Set property's value

                if (IsEmptyValue(value))
                {
                    m_AssetValuationMovementBaseData.SetNull("PLONSALECP");

                    m_AssetValuationMovementBaseData.PLONSALECP = NullDefault.DecimalDefault;
                }
                else
                {
                    m_AssetValuationMovementBaseData.SetNotNull("PLONSALECP");

                    m_AssetValuationMovementBaseData.PLONSALECP = Math.Round(value, 4);
                }

				// Notify clients that property has been changed?
				
				if (bHasChanged)
				{
					InternalOnPropertyChanged("PLONSALECP", m_AssetValuationMovementBaseData.PLONSALECP);
				}
			}
		}
                
		public virtual decimal RevalAccumDeprecWrittenBackGrossCurrentPeriod
		{
			get
			{
				// Can autoload this property's value?

				if (CanAutoLoad("REVALACCUMDEPRECWRTNBCKGROSSCP"))
				{	
					LoadByKey();
				}

				// Return property's value

				return (decimal)m_AssetValuationMovementBaseData.REVALACCUMDEPRECWRTNBCKGROSSCP;
			}

			set
			{
				// Can autoload this property's value?

				if (CanAutoLoad("REVALACCUMDEPRECWRTNBCKGROSSCP"))
				{	
					LoadByKey();
				}

				bool bHasChanged = false;

				// Has property been changed?

				if (m_AssetValuationMovementBaseData.REVALACCUMDEPRECWRTNBCKGROSSCP != value)
				{
					m_AssetValuationMovementBaseData.SetDirty("REVALACCUMDEPRECWRTNBCKGROSSCP");
	                                
					bHasChanged = true;				
				}

				// Set property's value

                if (IsEmptyValue(value))
                {
                    m_AssetValuationMovementBaseData.SetNull("REVALACCUMDEPRECWRTNBCKGROSSCP");

                    m_AssetValuationMovementBaseData.REVALACCUMDEPRECWRTNBCKGROSSCP = NullDefault.DecimalDefault;
                }
                else
                {
                    m_AssetValuationMovementBaseData.SetNotNull("REVALACCUMDEPRECWRTNBCKGROSSCP");

                    m_AssetValuationMovementBaseData.REVALACCUMDEPRECWRTNBCKGROSSCP = Math.Round(value, 4);
                }

				// Notify clients that property has been changed?
				
				if (bHasChanged)
				{
					InternalOnPropertyChanged("REVALACCUMDEPRECWRTNBCKGROSSCP", m_AssetValuationMovementBaseData.REVALACCUMDEPRECWRTNBCKGROSSCP);
				}
			}
		}
                
		public virtual decimal RevalAccumDeprecWrittenBackNetCurrentPeriod
		{
			get
			{
				// Can autoload this property's value?

				if (CanAutoLoad("REVALACCUMDEPRECWRTNBCKNETCP"))
				{	
					LoadByKey();
				}

				// Return property's value

				return (decimal)m_AssetValuationMovementBaseData.REVALACCUMDEPRECWRTNBCKNETCP;
			}

			set
			{
				// Can autoload this property's value?

				if (CanAutoLoad("REVALACCUMDEPRECWRTNBCKNETCP"))
				{	
					LoadByKey();
				}

				bool bHasChanged = false;

				// Has property been changed?

				if (m_AssetValuationMovementBaseData.REVALACCUMDEPRECWRTNBCKNETCP != value)
				{
					m_AssetValuationMovementBaseData.SetDirty("REVALACCUMDEPRECWRTNBCKNETCP");
	                                
					bHasChanged = true;				
				}

				// Set property's value

                if (IsEmptyValue(value))
                {
                    m_AssetValuationMovementBaseData.SetNull("REVALACCUMDEPRECWRTNBCKNETCP");

                    m_AssetValuationMovementBaseData.REVALACCUMDEPRECWRTNBCKNETCP = NullDefault.DecimalDefault;
                }
                else
                {
                    m_AssetValuationMovementBaseData.SetNotNull("REVALACCUMDEPRECWRTNBCKNETCP");

                    m_AssetValuationMovementBaseData.REVALACCUMDEPRECWRTNBCKNETCP = Math.Round(value, 4);
                }

				// Notify clients that property has been changed?
				
				if (bHasChanged)
				{
					InternalOnPropertyChanged("REVALACCUMDEPRECWRTNBCKNETCP", m_AssetValuationMovementBaseData.REVALACCUMDEPRECWRTNBCKNETCP);
				}
			}
		}
                
		public virtual decimal RevalIncrementDecrementCurrentPeriod
		{
			get
			{
				// Can autoload this property's value?

				if (CanAutoLoad("REVALINCDEC"))
				{	
					LoadByKey();
				}

				// Return property's value

				return (decimal)m_AssetValuationMovementBaseData.REVALINCDEC;
			}

			set
			{
				// Can autoload this property's value?

				if (CanAutoLoad("REVALINCDEC"))
				{	
					LoadByKey();
				}

				bool bHasChanged = false;

				// Has property been changed?

				if (m_AssetValuationMovementBaseData.REVALINCDEC != value)
				{
					m_AssetValuationMovementBaseData.SetDirty("REVALINCDEC");
	                                
					bHasChanged = true;				
				}

				// Set property's value

                if (IsEmptyValue(value))
                {
                    m_AssetValuationMovementBaseData.SetNull("REVALINCDEC");

                    m_AssetValuationMovementBaseData.REVALINCDEC = NullDefault.DecimalDefault;
                }
                else
                {
                    m_AssetValuationMovementBaseData.SetNotNull("REVALINCDEC");

                    m_AssetValuationMovementBaseData.REVALINCDEC = Math.Round(value, 4);
                }

				// Notify clients that property has been changed?
				
				if (bHasChanged)
				{
					InternalOnPropertyChanged("REVALINCDEC", m_AssetValuationMovementBaseData.REVALINCDEC);
				}
			}
		}
                
		public virtual decimal RevaluationAccumulatedDepreciationBroughtToAccount
		{
			get
			{
				// Can autoload this property's value?

				if (CanAutoLoad("REVALACCUMDEPRECBGHTTOACCTCP"))
				{	
					LoadByKey();
				}

				// Return property's value

				return (decimal)m_AssetValuationMovementBaseData.REVALACCUMDEPRECBGHTTOACCTCP;
			}

			set
			{
				// Can autoload this property's value?

				if (CanAutoLoad("REVALACCUMDEPRECBGHTTOACCTCP"))
				{	
					LoadByKey();
				}

				bool bHasChanged = false;

				// Has property been changed?

				if (m_AssetValuationMovementBaseData.REVALACCUMDEPRECBGHTTOACCTCP != value)
				{
					m_AssetValuationMovementBaseData.SetDirty("REVALACCUMDEPRECBGHTTOACCTCP");
	                                
					bHasChanged = true;				
				}

				// Set property's value

                if (IsEmptyValue(value))
                {
                    m_AssetValuationMovementBaseData.SetNull("REVALACCUMDEPRECBGHTTOACCTCP");

                    m_AssetValuationMovementBaseData.REVALACCUMDEPRECBGHTTOACCTCP = NullDefault.DecimalDefault;
                }
                else
                {
                    m_AssetValuationMovementBaseData.SetNotNull("REVALACCUMDEPRECBGHTTOACCTCP");

                    m_AssetValuationMovementBaseData.REVALACCUMDEPRECBGHTTOACCTCP = Math.Round(value, 4);
                }

				// Notify clients that property has been changed?
				
				if (bHasChanged)
				{
					InternalOnPropertyChanged("REVALACCUMDEPRECBGHTTOACCTCP", m_AssetValuationMovementBaseData.REVALACCUMDEPRECBGHTTOACCTCP);
				}
			}
		}
                
		public virtual IAssetValuation Valuation
		{
			get
			{
				// Can autoload this property's value?

				if (CanAutoLoad("ASSVALKEY"))
				{	
					LoadByKey();
				}

				// Create child component

				Result oResult = null;
				IComponent oValuation = null;
				
				if (m_AssetValuationMovementBaseData.ASSVALKEY == NullDefault.IntDefault)
				{
					m_AssetValuationMovementBaseData.ASSVALKEY = 1;
					m_AssetValuationMovementBaseData.SetNotNull("ASSVALKEY");
				}

				oResult = GetChild("Welririx.AssetManagement.AssetValuation.AssetValuation", "Valuation", ref oValuation, true);
			
				if (oResult[0].Code == 30)
				{
					((IAssetValuationBase)((IAssetValuation)oValuation)).ValuationKey = m_AssetValuationMovementBaseData.ASSVALKEY;

					AssetValuation Obj = (AssetValuation) oValuation;
					if(Obj.Movements != null)
						Obj.Movements.Add(this);
				}
				else if (oValuation != null)
				{
					m_AssetValuationMovementBaseData.ASSVALKEY = ((IAssetValuationBase)((IAssetValuation) oValuation)).ValuationKey;
					
					InternalOnPropertyChanged("ASSVALKEY",m_AssetValuationMovementBaseData.ASSVALKEY);
				}

				return (IAssetValuation)oValuation;
			}

			set
			{
				// Can autoload this property's value?

				if (CanAutoLoad("ASSVALKEY"))
				{	
					LoadByKey();
				}

				bool bHasChanged = false;

				// Has property been changed?

				if ((value == null && m_AssetValuationMovementBaseData.ASSVALKEY != NullDefault.IntDefault) ||
					(value != null &&
					 m_AssetValuationMovementBaseData.ASSVALKEY != ((IAssetValuationBase)value).ValuationKey))
				{
					m_AssetValuationMovementBaseData.SetDirty("ASSVALKEY");
	                                
					bHasChanged = true;				
				}

				// Set property's value

				if (value == null || ((IAssetValuationBase)value).ValuationKey == 0)
				{
					RemoveChild("Welririx.AssetManagement.AssetValuation.AssetValuation", "Valuation");

					m_AssetValuationMovementBaseData.ASSVALKEY = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.AssetValuation.AssetValuation", "Valuation", (IComponent)value);

					m_AssetValuationMovementBaseData.ASSVALKEY = ((IAssetValuationBase)value).ValuationKey;
				}

				m_AssetValuationMovementBaseData.SetNotNull("ASSVALKEY");

				// Notify clients that property has been changed?
				
				if (bHasChanged)
				{
					InternalOnPropertyChanged("ASSVALKEY", m_AssetValuationMovementBaseData.ASSVALKEY);
				}
			}
		}
                
		public virtual decimal WrittenDownValuePeriodEnd
		{
			get
			{
				// Can autoload this property's value?

				if (CanAutoLoad("WDVPE"))
				{	
					LoadByKey();
				}

				// Return property's value

				return (decimal)m_AssetValuationMovementBaseData.WDVPE;
			}

			set
			{
				// Can autoload this property's value?

				if (CanAutoLoad("WDVPE"))
				{	
					LoadByKey();
				}

				bool bHasChanged = false;

				// Has property been changed?

				if (m_AssetValuationMovementBaseData.WDVPE != value)
				{
					m_AssetValuationMovementBaseData.SetDirty("WDVPE");
	                                
					bHasChanged = true;				
				}

				// Set property's value

                if (IsEmptyValue(value))
                {
                    m_AssetValuationMovementBaseData.SetNull("WDVPE");

                    m_AssetValuationMovementBaseData.WDVPE = NullDefault.DecimalDefault;
                }
                else
                {
                    m_AssetValuationMovementBaseData.SetNotNull("WDVPE");

                    m_AssetValuationMovementBaseData.WDVPE = Math.Round(value, 4);
                }

				// Notify clients that property has been changed?
				
				if (bHasChanged)
				{
					InternalOnPropertyChanged("WDVPE", m_AssetValuationMovementBaseData.WDVPE);
				}
			}
		}
                
		public virtual decimal WrittenDownValuePeriodStart
		{
			get
			{
				// Can autoload this property's value?

				if (CanAutoLoad("WDVPS"))
				{	
					LoadByKey();
				}

				// Return property's value

				return (decimal)m_AssetValuationMovementBaseData.WDVPS;
			}

			set
			{
				// Can autoload this property's value?

				if (CanAutoLoad("WDVPS"))
				{	
					LoadByKey();
				}

				bool bHasChanged = false;

				// Has property been changed?

				if (m_AssetValuationMovementBaseData.WDVPS != value)
				{
					m_AssetValuationMovementBaseData.SetDirty("WDVPS");
	                                
					bHasChanged = true;				
				}

				// Set property's value

                if (IsEmptyValue(value))
                {
                    m_AssetValuationMovementBaseData.SetNull("WDVPS");

                    m_AssetValuationMovementBaseData.WDVPS = NullDefault.DecimalDefault;
                }
                else
                {
                    m_AssetValuationMovementBaseData.SetNotNull("WDVPS");

                    m_AssetValuationMovementBaseData.WDVPS = Math.Round(value, 4);
                }

				// Notify clients that property has been changed?
				
				if (bHasChanged)
				{
					InternalOnPropertyChanged("WDVPS", m_AssetValuationMovementBaseData.WDVPS);
				}
			}
		}
                
		public override bool  IsEffective
		{
			get
			{
				if (EffectiveDate != NullDefault.DateTimeDefault)
				{
					return EffectiveDate.Date <= DateTime.Now.Date;
				}

				return true;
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

		#region Methods

		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;

			oResult = base.CheckAllRequired();

			return oResult;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result oResult					= Result.Success;
			Result oCheckResult				= Result.Success;
					
			oResult = base.CheckChildrenInDatabase();
					
			if (Valuation != null) 
			{
				oCheckResult = ((IComponent)Valuation).CheckInDatabase();

				if (!oCheckResult.IsSuccess)
				{
					oResult = 
						oResult.Add(new Result(6868001L, ResultSeverity.Information, 
							LoadLocalString("Component_ErrorInvalidRecord", "Valuation")));
					oResult = oResult.Add(oCheckResult);
				}
				else
				{
					if (IsDirty("ASSVALKEY") && !((IComponent)Valuation).IsEffective && ((IReadOnlyComponent)Valuation).IsLoaded)
					{
						oResult = oResult.Add(new Result(2029L, ResultSeverity.Information, LoadLocalString("Component_ErrorNotEffective", "Valuation")));
					}
					else
					{
						Valuation = Valuation;
					}
				}
			}

			return oResult;
		}

		public override object GetDataValue(string name)
		{
			object value = null;
			
			switch (name.ToUpper())
			{
				case "ACCUMDEPRECPE":
					if (CanAutoLoad(name)) 
					{	
						LoadByKey();
					}

					value = m_AssetValuationMovementBaseData.ACCUMDEPRECPE;
					break;					
		
				case "ACCUMDEPRECPS":
					if (CanAutoLoad(name)) 
					{	
						LoadByKey();
					}

					value = m_AssetValuationMovementBaseData.ACCUMDEPRECPS;
					break;					
		
				case "ADDBY":
					if (CanAutoLoad(name)) 
					{	
						LoadByKey();
					}

					value = m_AssetValuationMovementBaseData.ADDBY;
					break;					
		
				case "ADDDTTM":
					if (CanAutoLoad(name)) 
					{	
						LoadByKey();
					}

					value = m_AssetValuationMovementBaseData.ADDDTTM;
					break;					
		
				case "ASSVALMOVEMENTKEY":
					value = m_AssetValuationMovementBaseData.ASSVALMOVEMENTKEY;
					break;					
		
				case "ASSVALKEY":
					if (CanAutoLoad(name)) 
					{	
						LoadByKey();
					}

					value = m_AssetValuationMovementBaseData.ASSVALKEY;
					break;					
		
				case "CAPTCOSTCP":
					if (CanAutoLoad(name)) 
					{	
						LoadByKey();
					}

					value = m_AssetValuationMovementBaseData.CAPTCOSTCP;
					break;					
		
				case "CURRENTCOSTPE":
					if (CanAutoLoad(name)) 
					{	
						LoadByKey();
					}

					value = m_AssetValuationMovementBaseData.CURRENTCOSTPE;
					break;					
		
				case "CURRENTCOSTPS":
					if (CanAutoLoad(name)) 
					{	
						LoadByKey();
					}

					value = m_AssetValuationMovementBaseData.CURRENTCOSTPS;
					break;					
		
				case "DEPRECCP":
					if (CanAutoLoad(name)) 
					{	
						LoadByKey();
					}

					value = m_AssetValuationMovementBaseData.DEPRECCP;
					break;					
		
				case "DISPDEPRECWRTNBCKCP":
					if (CanAutoLoad(name)) 
					{	
						LoadByKey();
					}

					value = m_AssetValuationMovementBaseData.DISPDEPRECWRTNBCKCP;
					break;					
		
				case "DISPOSALSCD":
					if (CanAutoLoad(name)) 
					{	
						LoadByKey();
					}

					value = m_AssetValuationMovementBaseData.DISPOSALSCD;
					break;					
		
				case "EFFECTIVEDTTM":
					if (CanAutoLoad(name)) 
					{	
						LoadByKey();
					}

					value = m_AssetValuationMovementBaseData.EFFECTIVEDTTM;
					break;					
		
				case "IMPVALPRIORTOREVALPE":
					if (CanAutoLoad(name)) 
					{	
						LoadByKey();
					}

					value = m_AssetValuationMovementBaseData.IMPVALPRIORTOREVALPE;
					break;					
		
				case "INITCOSTCP":
					if (CanAutoLoad(name)) 
					{	
						LoadByKey();
					}

					value = m_AssetValuationMovementBaseData.INITCOSTCP;
					break;					
		
				case "MODBY":
					if (CanAutoLoad(name)) 
					{	
						LoadByKey();
					}

					value = m_AssetValuationMovementBaseData.MODBY;
					break;					
		
				case "MODDTTM":
					if (CanAutoLoad(name)) 
					{	
						LoadByKey();
					}

					value = m_AssetValuationMovementBaseData.MODDTTM;
					break;					
		
				case "PLONSALECP":
					if (CanAutoLoad(name)) 
					{	
						LoadByKey();
					}

					value = m_AssetValuationMovementBaseData.PLONSALECP;
					break;					
		
				case "PROCONDISPCP":
					if (CanAutoLoad(name)) 
					{	
						LoadByKey();
					}

					value = m_AssetValuationMovementBaseData.PROCONDISPCP;
					break;					
		
				case "REVALACCUMDEPRECBGHTTOACCTCP":
					if (CanAutoLoad(name)) 
					{	
						LoadByKey();
					}

					value = m_AssetValuationMovementBaseData.REVALACCUMDEPRECBGHTTOACCTCP;
					break;					
		
				case "REVALACCUMDEPRECWRTNBCKGROSSCP":
					if (CanAutoLoad(name)) 
					{	
						LoadByKey();
					}

					value = m_AssetValuationMovementBaseData.REVALACCUMDEPRECWRTNBCKGROSSCP;
					break;					
		
				case "REVALACCUMDEPRECWRTNBCKNETCP":
					if (CanAutoLoad(name)) 
					{	
						LoadByKey();
					}

					value = m_AssetValuationMovementBaseData.REVALACCUMDEPRECWRTNBCKNETCP;
					break;					
		
				case "REVALINCDEC":
					if (CanAutoLoad(name)) 
					{	
						LoadByKey();
					}

					value = m_AssetValuationMovementBaseData.REVALINCDEC;
					break;					
		
				case "WDVPE":
					if (CanAutoLoad(name)) 
					{	
						LoadByKey();
					}

					value = m_AssetValuationMovementBaseData.WDVPE;
					break;					
		
				case "WDVPS":
					if (CanAutoLoad(name)) 
					{	
						LoadByKey();
					}

					value = m_AssetValuationMovementBaseData.WDVPS;
					break;					
		
				default:
					value = base.GetDataValue(name);
					break;
			}

			return value;
		}
				
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;

			if (!(oFKRelationships.ContainsKey("FK_ASSVALMOVEMENT_ASSVALKEY1")))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_ASSVALMOVEMENT_ASSVALKEY";
				oRelation.FromProdFamAndTable="AssetManagement.AssetValuation.ASSVALMOVEMENT";
				oRelation.FromKey= "ASSVALKEY";
				oRelation.ToProdFamAndTable="AssetManagement.AssetValuation.ASSVALUE";
				oRelation.ToKey= "ASSVALKEY";
				oRelation.CommonID = "Movements";
           
				oFKRelationships.Add("FK_ASSVALMOVEMENT_ASSVALKEY1", oRelation);
			}
  	
			return oResult;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name="ASSVALMOVEMENT";
						oTable.Owner="AssetManagement_AssetValuation";
						oTable.CommonID="AssetValuationMovement";
						oTable.ProductFamily="AssetManagement.AssetValuation";
						oTable.HasNullRec=false;
						oTable.Moniker="Welririx.AssetManagement.AssetValuation.AssetValuationMovement";
						oTable.TableType=TableType.Transactional;		

						SchemaColumn oSchemaColumn;
					
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name="ACCUMDEPRECPE";
						oSchemaColumn.CommonID="AccumulatedDepreciationPeriodEnd";
						oSchemaColumn.DataType="C";
						oSchemaColumn.ParentObject=oTable;
						oSchemaColumn.Length=0;
						oSchemaColumn.UseSearchOrder=0;
						oSchemaColumn.ShowSearchOrder=0;
						oSchemaColumn.DefaultValue="";
						oSchemaColumn.HasCheckConstraint=false;
				
				
						oTable.Columns.Add("ACCUMDEPRECPE", oSchemaColumn);

						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name="ACCUMDEPRECPS";
						oSchemaColumn.CommonID="AccumulatedDepreciationPeriodstart";
						oSchemaColumn.DataType="C";
						oSchemaColumn.ParentObject=oTable;
						oSchemaColumn.Length=0;
						oSchemaColumn.UseSearchOrder=0;
						oSchemaColumn.ShowSearchOrder=0;
						oSchemaColumn.DefaultValue="";
						oSchemaColumn.HasCheckConstraint=false;
				
				
						oTable.Columns.Add("ACCUMDEPRECPS", oSchemaColumn);

						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name="ADDBY";
						oSchemaColumn.CommonID="AddedBy";
						oSchemaColumn.DataType="V";
						oSchemaColumn.ParentObject=oTable;
						oSchemaColumn.Length=30;
						oSchemaColumn.UseSearchOrder=0;
						oSchemaColumn.ShowSearchOrder=0;
						oSchemaColumn.DefaultValue="";
						oSchemaColumn.HasCheckConstraint=false;
				
				
						oTable.Columns.Add("ADDBY", oSchemaColumn);

						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name="ADDDTTM";
						oSchemaColumn.CommonID="AddedDateTime";
						oSchemaColumn.DataType="T";
						oSchemaColumn.ParentObject=oTable;
						oSchemaColumn.Length=0;
						oSchemaColumn.UseSearchOrder=0;
						oSchemaColumn.ShowSearchOrder=0;
						oSchemaColumn.DefaultValue="GETDATE()";
						oSchemaColumn.HasCheckConstraint=false;
				
				
						oTable.Columns.Add("ADDDTTM", oSchemaColumn);

						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name="ASSVALMOVEMENTKEY";
						oSchemaColumn.CommonID="AssetValuationMovementKey";

						oSchemaColumn.DataType="I";

						oSchemaColumn.ParentObject=oTable;
						oSchemaColumn.Length=0;
						oSchemaColumn.UseSearchOrder=0;
						oSchemaColumn.ShowSearchOrder=0;
						oSchemaColumn.DefaultValue="";
						oSchemaColumn.HasCheckConstraint=false;
						oSchemaColumn.Key = "PRIMARY";
						oSchemaColumn.RefTable="ZEQ_ASSVALMOVEMENT";
				
				
						oTable.PrimaryKeyColl.Add("ASSVALMOVEMENTKEY");
						oTable.Columns.Add("ASSVALMOVEMENTKEY", oSchemaColumn);

						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name="CAPTCOSTCP";
						oSchemaColumn.CommonID="CapitalisedCostCurrentPeriod";
						oSchemaColumn.DataType="C";
						oSchemaColumn.ParentObject=oTable;
						oSchemaColumn.Length=0;
						oSchemaColumn.UseSearchOrder=0;
						oSchemaColumn.ShowSearchOrder=0;
						oSchemaColumn.DefaultValue="";
						oSchemaColumn.HasCheckConstraint=false;
				
				
						oTable.Columns.Add("CAPTCOSTCP", oSchemaColumn);

						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name="CURRENTCOSTPE";
						oSchemaColumn.CommonID="CurrentCostPeriodEnd";
						oSchemaColumn.DataType="C";
						oSchemaColumn.ParentObject=oTable;
						oSchemaColumn.Length=0;
						oSchemaColumn.UseSearchOrder=0;
						oSchemaColumn.ShowSearchOrder=0;
						oSchemaColumn.DefaultValue="";
						oSchemaColumn.HasCheckConstraint=false;
				
				
						oTable.Columns.Add("CURRENTCOSTPE", oSchemaColumn);

						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name="CURRENTCOSTPS";
						oSchemaColumn.CommonID="CurrentCostPeriodStart";
						oSchemaColumn.DataType="C";
						oSchemaColumn.ParentObject=oTable;
						oSchemaColumn.Length=0;
						oSchemaColumn.UseSearchOrder=0;
						oSchemaColumn.ShowSearchOrder=0;
						oSchemaColumn.DefaultValue="";
						oSchemaColumn.HasCheckConstraint=false;
				
				
						oTable.Columns.Add("CURRENTCOSTPS", oSchemaColumn);

						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name="DEPRECCP";
						oSchemaColumn.CommonID="DepreciationCurrentPeriod";
						oSchemaColumn.DataType="C";
						oSchemaColumn.ParentObject=oTable;
						oSchemaColumn.Length=0;
						oSchemaColumn.UseSearchOrder=0;
						oSchemaColumn.ShowSearchOrder=0;
						oSchemaColumn.DefaultValue="";
						oSchemaColumn.HasCheckConstraint=false;
				
				
						oTable.Columns.Add("DEPRECCP", oSchemaColumn);

						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name="DISPOSALSCD";
						oSchemaColumn.CommonID="DisposalsCurrentPeriod";
						oSchemaColumn.DataType="C";
						oSchemaColumn.ParentObject=oTable;
						oSchemaColumn.Length=0;
						oSchemaColumn.UseSearchOrder=0;
						oSchemaColumn.ShowSearchOrder=0;
						oSchemaColumn.DefaultValue="";
						oSchemaColumn.HasCheckConstraint=false;
				
				
						oTable.Columns.Add("DISPOSALSCD", oSchemaColumn);

						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name="DISPDEPRECWRTNBCKCP";
						oSchemaColumn.CommonID="DisposalsDepreciationWrittenBackCurrentPeriod";
						oSchemaColumn.DataType="C";
						oSchemaColumn.ParentObject=oTable;
						oSchemaColumn.Length=0;
						oSchemaColumn.UseSearchOrder=0;
						oSchemaColumn.ShowSearchOrder=0;
						oSchemaColumn.DefaultValue="";
						oSchemaColumn.HasCheckConstraint=false;
				
				
						oTable.Columns.Add("DISPDEPRECWRTNBCKCP", oSchemaColumn);

						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name="EFFECTIVEDTTM";
						oSchemaColumn.CommonID="EffectiveDate";
						oSchemaColumn.DataType="T";
						oSchemaColumn.ParentObject=oTable;
						oSchemaColumn.Length=0;
						oSchemaColumn.UseSearchOrder=0;
						oSchemaColumn.ShowSearchOrder=0;
						oSchemaColumn.DefaultValue="";
						oSchemaColumn.HasCheckConstraint=false;
				
				
						oTable.Columns.Add("EFFECTIVEDTTM", oSchemaColumn);

						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name="IMPVALPRIORTOREVALPE";
						oSchemaColumn.CommonID="ImprovedValuePriorToRevalPeriodEnd";
						oSchemaColumn.DataType="C";
						oSchemaColumn.ParentObject=oTable;
						oSchemaColumn.Length=0;
						oSchemaColumn.UseSearchOrder=0;
						oSchemaColumn.ShowSearchOrder=0;
						oSchemaColumn.DefaultValue="";
						oSchemaColumn.HasCheckConstraint=false;
				
				
						oTable.Columns.Add("IMPVALPRIORTOREVALPE", oSchemaColumn);

						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name="INITCOSTCP";
						oSchemaColumn.CommonID="InitialCostCurrentPeriod";
						oSchemaColumn.DataType="C";
						oSchemaColumn.ParentObject=oTable;
						oSchemaColumn.Length=0;
						oSchemaColumn.UseSearchOrder=0;
						oSchemaColumn.ShowSearchOrder=0;
						oSchemaColumn.DefaultValue="";
						oSchemaColumn.HasCheckConstraint=false;
				
				
						oTable.Columns.Add("INITCOSTCP", oSchemaColumn);

						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name="MODBY";
						oSchemaColumn.CommonID="LastModifiedBy";
						oSchemaColumn.DataType="V";
						oSchemaColumn.ParentObject=oTable;
						oSchemaColumn.Length=30;
						oSchemaColumn.UseSearchOrder=0;
						oSchemaColumn.ShowSearchOrder=0;
						oSchemaColumn.DefaultValue="";
						oSchemaColumn.HasCheckConstraint=false;
				
				
						oTable.Columns.Add("MODBY", oSchemaColumn);

						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name="MODDTTM";
						oSchemaColumn.CommonID="LastModifiedDateTime";
						oSchemaColumn.DataType="T";
						oSchemaColumn.ParentObject=oTable;
						oSchemaColumn.Length=0;
						oSchemaColumn.UseSearchOrder=0;
						oSchemaColumn.ShowSearchOrder=0;
						oSchemaColumn.DefaultValue="";
						oSchemaColumn.HasCheckConstraint=false;
				
				
						oTable.Columns.Add("MODDTTM", oSchemaColumn);

						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name="PROCONDISPCP";
						oSchemaColumn.CommonID="ProceedsOnDisposalCurrentPeriod";
						oSchemaColumn.DataType="C";
						oSchemaColumn.ParentObject=oTable;
						oSchemaColumn.Length=0;
						oSchemaColumn.UseSearchOrder=0;
						oSchemaColumn.ShowSearchOrder=0;
						oSchemaColumn.DefaultValue="";
						oSchemaColumn.HasCheckConstraint=false;
				
				
						oTable.Columns.Add("PROCONDISPCP", oSchemaColumn);

						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name="PLONSALECP";
						oSchemaColumn.CommonID="ProfitLossOnSaleCurrentPeriod";
						oSchemaColumn.DataType="C";
						oSchemaColumn.ParentObject=oTable;
						oSchemaColumn.Length=0;
						oSchemaColumn.UseSearchOrder=0;
						oSchemaColumn.ShowSearchOrder=0;
						oSchemaColumn.DefaultValue="";
						oSchemaColumn.HasCheckConstraint=false;
				
				
						oTable.Columns.Add("PLONSALECP", oSchemaColumn);

						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name="REVALACCUMDEPRECWRTNBCKGROSSCP";
						oSchemaColumn.CommonID="RevalAccumDeprecWrittenBackGrossCurrentPeriod";
						oSchemaColumn.DataType="C";
						oSchemaColumn.ParentObject=oTable;
						oSchemaColumn.Length=0;
						oSchemaColumn.UseSearchOrder=0;
						oSchemaColumn.ShowSearchOrder=0;
						oSchemaColumn.DefaultValue="";
						oSchemaColumn.HasCheckConstraint=false;
				
				
						oTable.Columns.Add("REVALACCUMDEPRECWRTNBCKGROSSCP", oSchemaColumn);

						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name="REVALACCUMDEPRECWRTNBCKNETCP";
						oSchemaColumn.CommonID="RevalAccumDeprecWrittenBackNetCurrentPeriod";
						oSchemaColumn.DataType="C";
						oSchemaColumn.ParentObject=oTable;
						oSchemaColumn.Length=0;
						oSchemaColumn.UseSearchOrder=0;
						oSchemaColumn.ShowSearchOrder=0;
						oSchemaColumn.DefaultValue="";
						oSchemaColumn.HasCheckConstraint=false;
				
				
						oTable.Columns.Add("REVALACCUMDEPRECWRTNBCKNETCP", oSchemaColumn);

						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name="REVALINCDEC";
						oSchemaColumn.CommonID="RevalIncrementDecrementCurrentPeriod";
						oSchemaColumn.DataType="C";
						oSchemaColumn.ParentObject=oTable;
						oSchemaColumn.Length=0;
						oSchemaColumn.UseSearchOrder=0;
						oSchemaColumn.ShowSearchOrder=0;
						oSchemaColumn.DefaultValue="";
						oSchemaColumn.HasCheckConstraint=false;
				
				
						oTable.Columns.Add("REVALINCDEC", oSchemaColumn);

						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name="REVALACCUMDEPRECBGHTTOACCTCP";
						oSchemaColumn.CommonID="RevaluationAccumulatedDepreciationBroughtToAccount";
						oSchemaColumn.DataType="C";
						oSchemaColumn.ParentObject=oTable;
						oSchemaColumn.Length=0;
						oSchemaColumn.UseSearchOrder=0;
						oSchemaColumn.ShowSearchOrder=0;
						oSchemaColumn.DefaultValue="";
						oSchemaColumn.HasCheckConstraint=false;
				
				
						oTable.Columns.Add("REVALACCUMDEPRECBGHTTOACCTCP", oSchemaColumn);

						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name="ASSVALKEY";
						oSchemaColumn.CommonID="Valuation";
						oSchemaColumn.DataType="I";
						oSchemaColumn.ParentObject=oTable;
						oSchemaColumn.Length=0;
						oSchemaColumn.UseSearchOrder=0;
						oSchemaColumn.ShowSearchOrder=0;
						oSchemaColumn.DefaultValue="1";
						oSchemaColumn.HasCheckConstraint=false;
				
						oSchemaColumn.FKey="AssetManagement.AssetValuation.ASSVALUE";
						oSchemaColumn.FKeyAsCommonID="AssetManagement.AssetValuation.AssetValuation";
						oSchemaColumn.FKeyColName="ASSVALKEY";

						oTable.Columns.Add("ASSVALKEY", oSchemaColumn);

						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name="WDVPE";
						oSchemaColumn.CommonID="WrittenDownValuePeriodEnd";
						oSchemaColumn.DataType="C";
						oSchemaColumn.ParentObject=oTable;
						oSchemaColumn.Length=0;
						oSchemaColumn.UseSearchOrder=0;
						oSchemaColumn.ShowSearchOrder=0;
						oSchemaColumn.DefaultValue="";
						oSchemaColumn.HasCheckConstraint=false;
				
				
						oTable.Columns.Add("WDVPE", oSchemaColumn);

						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name="WDVPS";
						oSchemaColumn.CommonID="WrittenDownValuePeriodStart";
						oSchemaColumn.DataType="C";
						oSchemaColumn.ParentObject=oTable;
						oSchemaColumn.Length=0;
						oSchemaColumn.UseSearchOrder=0;
						oSchemaColumn.ShowSearchOrder=0;
						oSchemaColumn.DefaultValue="";
						oSchemaColumn.HasCheckConstraint=false;
				
				
						oTable.Columns.Add("WDVPS", oSchemaColumn);
						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;
		
			return oResult;
		}
		
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			oTable = null;
			oResult = GetSchemaTable(out oTable);
				
			if (oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			
			return oResult;
		}

		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
		
			SqlDecimal sqlDecimal;
			ulong ulLength;

			switch (name.ToUpper())
			{
				case "ACCUMDEPRECPE":
					if (CanAutoLoad(name)) 
					{	
						LoadByKey();
					}

					if (value is decimal)
					{
						if ((decimal)value != m_AssetValuationMovementBaseData.ACCUMDEPRECPE)
						{
							m_AssetValuationMovementBaseData.SetDirty("ACCUMDEPRECPE");

							sqlDecimal = new SqlDecimal((decimal) value);
							ulLength = (ulong) sqlDecimal.ToString().Length + 4;
							if (ulLength <= 18)
							{
								m_AssetValuationMovementBaseData.ACCUMDEPRECPE = Math.Round((decimal)value,4);
							}
							else
							{
								m_AssetValuationMovementBaseData.ACCUMDEPRECPE = NullDefault.DecimalDefault;
							}

							InternalOnPropertyChanged("ACCUMDEPRECPE", m_AssetValuationMovementBaseData.ACCUMDEPRECPE);
						}						
						
						if (IsEmptyValue(value))
						{
							m_AssetValuationMovementBaseData.SetNull("ACCUMDEPRECPE");
						}
						else
						{
							m_AssetValuationMovementBaseData.SetNotNull("ACCUMDEPRECPE");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
					}
					break;
		
				case "ACCUMDEPRECPS":
					if (CanAutoLoad(name)) 
					{	
						LoadByKey();
					}

					if (value is decimal)
					{
						if ((decimal)value != m_AssetValuationMovementBaseData.ACCUMDEPRECPS)
						{
							m_AssetValuationMovementBaseData.SetDirty("ACCUMDEPRECPS");

							sqlDecimal = new SqlDecimal((decimal) value);
							ulLength = (ulong) sqlDecimal.ToString().Length + 4;
							if (ulLength <= 18)
							{
								m_AssetValuationMovementBaseData.ACCUMDEPRECPS = Math.Round((decimal)value,4);
							}
							else
							{
								m_AssetValuationMovementBaseData.ACCUMDEPRECPS = NullDefault.DecimalDefault;
							}

							InternalOnPropertyChanged("ACCUMDEPRECPS", m_AssetValuationMovementBaseData.ACCUMDEPRECPS);
						}						
						
						if (IsEmptyValue(value))
						{
							m_AssetValuationMovementBaseData.SetNull("ACCUMDEPRECPS");
						}
						else
						{
							m_AssetValuationMovementBaseData.SetNotNull("ACCUMDEPRECPS");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
					}
					break;
		
				case "ADDBY":
					if (CanAutoLoad(name)) 
					{	
						LoadByKey();
					}

					if (value is string)
					{
						if ((string)value != m_AssetValuationMovementBaseData.ADDBY)
						{
							m_AssetValuationMovementBaseData.SetDirty("ADDBY");

							m_AssetValuationMovementBaseData.ADDBY = (string)value;

							InternalOnPropertyChanged("ADDBY", m_AssetValuationMovementBaseData.ADDBY);
						}						
						
						if (IsEmptyValue(value))
						{
							m_AssetValuationMovementBaseData.SetNull("ADDBY");
						}
						else
						{
							m_AssetValuationMovementBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
		
				case "ADDDTTM":
					if (CanAutoLoad(name)) 
					{	
						LoadByKey();
					}

					if (value is DateTime )
					{
						if ((DateTime )value != m_AssetValuationMovementBaseData.ADDDTTM)
						{
							m_AssetValuationMovementBaseData.SetDirty("ADDDTTM");

							m_AssetValuationMovementBaseData.ADDDTTM = (DateTime )value;

							InternalOnPropertyChanged("ADDDTTM", m_AssetValuationMovementBaseData.ADDDTTM);
						}						
						
						if (IsEmptyValue(value))
						{
							m_AssetValuationMovementBaseData.SetNull("ADDDTTM");
						}
						else
						{
							m_AssetValuationMovementBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
		
				case "ASSVALKEY":
					if (CanAutoLoad(name)) 
					{	
						LoadByKey();
					}

					if (value is int)
					{
						if ((int)value != m_AssetValuationMovementBaseData.ASSVALKEY)
						{
							m_AssetValuationMovementBaseData.SetDirty("ASSVALKEY");

							m_AssetValuationMovementBaseData.ASSVALKEY = (int)value;

							InternalOnPropertyChanged("ASSVALKEY", m_AssetValuationMovementBaseData.ASSVALKEY);
						}						
						
						if (IsEmptyValue(value))
						{
							m_AssetValuationMovementBaseData.SetNull("ASSVALKEY");
						}
						else
						{
							m_AssetValuationMovementBaseData.SetNotNull("ASSVALKEY");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
		
				case "ASSVALMOVEMENTKEY":
					if (value is int)
					{
						if ((int)value != m_AssetValuationMovementBaseData.ASSVALMOVEMENTKEY)
						{
							m_AssetValuationMovementBaseData.SetDirty("ASSVALMOVEMENTKEY");

							IsValid = false;
							IsLoaded = false;

							m_AssetValuationMovementBaseData.ASSVALMOVEMENTKEY = (int)value;

							NotifyParent();

							InternalOnPropertyChanged("ASSVALMOVEMENTKEY", m_AssetValuationMovementBaseData.ASSVALMOVEMENTKEY);
						}						
						
						if (IsEmptyValue(value))
						{
							m_AssetValuationMovementBaseData.SetNull("ASSVALMOVEMENTKEY");
						}
						else
						{
							m_AssetValuationMovementBaseData.SetNotNull("ASSVALMOVEMENTKEY");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
		
				case "CAPTCOSTCP":
					if (CanAutoLoad(name)) 
					{	
						LoadByKey();
					}

					if (value is decimal)
					{
						if ((decimal)value != m_AssetValuationMovementBaseData.CAPTCOSTCP)
						{
							m_AssetValuationMovementBaseData.SetDirty("CAPTCOSTCP");

							sqlDecimal = new SqlDecimal((decimal) value);
							ulLength = (ulong) sqlDecimal.ToString().Length + 4;
							if (ulLength <= 18)
							{
								m_AssetValuationMovementBaseData.CAPTCOSTCP = Math.Round((decimal)value,4);
							}
							else
							{
								m_AssetValuationMovementBaseData.CAPTCOSTCP = NullDefault.DecimalDefault;
							}

							InternalOnPropertyChanged("CAPTCOSTCP", m_AssetValuationMovementBaseData.CAPTCOSTCP);
						}						
						
						if (IsEmptyValue(value))
						{
							m_AssetValuationMovementBaseData.SetNull("CAPTCOSTCP");
						}
						else
						{
							m_AssetValuationMovementBaseData.SetNotNull("CAPTCOSTCP");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
					}
					break;
		
				case "CURRENTCOSTPE":
					if (CanAutoLoad(name)) 
					{	
						LoadByKey();
					}

					if (value is decimal)
					{
						if ((decimal)value != m_AssetValuationMovementBaseData.CURRENTCOSTPE)
						{
							m_AssetValuationMovementBaseData.SetDirty("CURRENTCOSTPE");

							sqlDecimal = new SqlDecimal((decimal) value);
							ulLength = (ulong) sqlDecimal.ToString().Length + 4;
							if (ulLength <= 18)
							{
								m_AssetValuationMovementBaseData.CURRENTCOSTPE = Math.Round((decimal)value,4);
							}
							else
							{
								m_AssetValuationMovementBaseData.CURRENTCOSTPE = NullDefault.DecimalDefault;
							}

							InternalOnPropertyChanged("CURRENTCOSTPE", m_AssetValuationMovementBaseData.CURRENTCOSTPE);
						}						
						
						if (IsEmptyValue(value))
						{
							m_AssetValuationMovementBaseData.SetNull("CURRENTCOSTPE");
						}
						else
						{
							m_AssetValuationMovementBaseData.SetNotNull("CURRENTCOSTPE");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
					}
					break;
		
				case "CURRENTCOSTPS":
					if (CanAutoLoad(name)) 
					{	
						LoadByKey();
					}

					if (value is decimal)
					{
						if ((decimal)value != m_AssetValuationMovementBaseData.CURRENTCOSTPS)
						{
							m_AssetValuationMovementBaseData.SetDirty("CURRENTCOSTPS");

							sqlDecimal = new SqlDecimal((decimal) value);
							ulLength = (ulong) sqlDecimal.ToString().Length + 4;
							if (ulLength <= 18)
							{
								m_AssetValuationMovementBaseData.CURRENTCOSTPS = Math.Round((decimal)value,4);
							}
							else
							{
								m_AssetValuationMovementBaseData.CURRENTCOSTPS = NullDefault.DecimalDefault;
							}

							InternalOnPropertyChanged("CURRENTCOSTPS", m_AssetValuationMovementBaseData.CURRENTCOSTPS);
						}						
						
						if (IsEmptyValue(value))
						{
							m_AssetValuationMovementBaseData.SetNull("CURRENTCOSTPS");
						}
						else
						{
							m_AssetValuationMovementBaseData.SetNotNull("CURRENTCOSTPS");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
					}
					break;
		
				case "DEPRECCP":
					if (CanAutoLoad(name)) 
					{	
						LoadByKey();
					}

					if (value is decimal)
					{
						if ((decimal)value != m_AssetValuationMovementBaseData.DEPRECCP)
						{
							m_AssetValuationMovementBaseData.SetDirty("DEPRECCP");

							sqlDecimal = new SqlDecimal((decimal) value);
							ulLength = (ulong) sqlDecimal.ToString().Length + 4;
							if (ulLength <= 18)
							{
								m_AssetValuationMovementBaseData.DEPRECCP = Math.Round((decimal)value,4);
							}
							else
							{
								m_AssetValuationMovementBaseData.DEPRECCP = NullDefault.DecimalDefault;
							}

							InternalOnPropertyChanged("DEPRECCP", m_AssetValuationMovementBaseData.DEPRECCP);
						}						
						
						if (IsEmptyValue(value))
						{
							m_AssetValuationMovementBaseData.SetNull("DEPRECCP");
						}
						else
						{
							m_AssetValuationMovementBaseData.SetNotNull("DEPRECCP");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
					}
					break;
		
				case "DISPDEPRECWRTNBCKCP":
					if (CanAutoLoad(name)) 
					{	
						LoadByKey();
					}

					if (value is decimal)
					{
						if ((decimal)value != m_AssetValuationMovementBaseData.DISPDEPRECWRTNBCKCP)
						{
							m_AssetValuationMovementBaseData.SetDirty("DISPDEPRECWRTNBCKCP");

							sqlDecimal = new SqlDecimal((decimal) value);
							ulLength = (ulong) sqlDecimal.ToString().Length + 4;
							if (ulLength <= 18)
							{
								m_AssetValuationMovementBaseData.DISPDEPRECWRTNBCKCP = Math.Round((decimal)value,4);
							}
							else
							{
								m_AssetValuationMovementBaseData.DISPDEPRECWRTNBCKCP = NullDefault.DecimalDefault;
							}

							InternalOnPropertyChanged("DISPDEPRECWRTNBCKCP", m_AssetValuationMovementBaseData.DISPDEPRECWRTNBCKCP);
						}						
						
						if (IsEmptyValue(value))
						{
							m_AssetValuationMovementBaseData.SetNull("DISPDEPRECWRTNBCKCP");
						}
						else
						{
							m_AssetValuationMovementBaseData.SetNotNull("DISPDEPRECWRTNBCKCP");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
					}
					break;
		
				case "DISPOSALSCD":
					if (CanAutoLoad(name)) 
					{	
						LoadByKey();
					}

					if (value is decimal)
					{
						if ((decimal)value != m_AssetValuationMovementBaseData.DISPOSALSCD)
						{
							m_AssetValuationMovementBaseData.SetDirty("DISPOSALSCD");

							sqlDecimal = new SqlDecimal((decimal) value);
							ulLength = (ulong) sqlDecimal.ToString().Length + 4;
							if (ulLength <= 18)
							{
								m_AssetValuationMovementBaseData.DISPOSALSCD = Math.Round((decimal)value,4);
							}
							else
							{
								m_AssetValuationMovementBaseData.DISPOSALSCD = NullDefault.DecimalDefault;
							}

							InternalOnPropertyChanged("DISPOSALSCD", m_AssetValuationMovementBaseData.DISPOSALSCD);
						}						
						
						if (IsEmptyValue(value))
						{
							m_AssetValuationMovementBaseData.SetNull("DISPOSALSCD");
						}
						else
						{
							m_AssetValuationMovementBaseData.SetNotNull("DISPOSALSCD");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
					}
					break;
		
				case "EFFECTIVEDTTM":
					if (CanAutoLoad(name)) 
					{	
						LoadByKey();
					}

					if (value is DateTime )
					{
						if ((DateTime )value != m_AssetValuationMovementBaseData.EFFECTIVEDTTM)
						{
							m_AssetValuationMovementBaseData.SetDirty("EFFECTIVEDTTM");

							m_AssetValuationMovementBaseData.EFFECTIVEDTTM = (DateTime )value;

							InternalOnPropertyChanged("EFFECTIVEDTTM", m_AssetValuationMovementBaseData.EFFECTIVEDTTM);
						}						
						
						if (IsEmptyValue(value))
						{
							m_AssetValuationMovementBaseData.SetNull("EFFECTIVEDTTM");
						}
						else
						{
							m_AssetValuationMovementBaseData.SetNotNull("EFFECTIVEDTTM");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
		
				case "IMPVALPRIORTOREVALPE":
					if (CanAutoLoad(name)) 
					{	
						LoadByKey();
					}

					if (value is decimal)
					{
						if ((decimal)value != m_AssetValuationMovementBaseData.IMPVALPRIORTOREVALPE)
						{
							m_AssetValuationMovementBaseData.SetDirty("IMPVALPRIORTOREVALPE");

							sqlDecimal = new SqlDecimal((decimal) value);
							ulLength = (ulong) sqlDecimal.ToString().Length + 4;
							if (ulLength <= 18)
							{
								m_AssetValuationMovementBaseData.IMPVALPRIORTOREVALPE = Math.Round((decimal)value,4);
							}
							else
							{
								m_AssetValuationMovementBaseData.IMPVALPRIORTOREVALPE = NullDefault.DecimalDefault;
							}

							InternalOnPropertyChanged("IMPVALPRIORTOREVALPE", m_AssetValuationMovementBaseData.IMPVALPRIORTOREVALPE);
						}						
						
						if (IsEmptyValue(value))
						{
							m_AssetValuationMovementBaseData.SetNull("IMPVALPRIORTOREVALPE");
						}
						else
						{
							m_AssetValuationMovementBaseData.SetNotNull("IMPVALPRIORTOREVALPE");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
					}
					break;
		
				case "INITCOSTCP":
					if (CanAutoLoad(name)) 
					{	
						LoadByKey();
					}

					if (value is decimal)
					{
						if ((decimal)value != m_AssetValuationMovementBaseData.INITCOSTCP)
						{
							m_AssetValuationMovementBaseData.SetDirty("INITCOSTCP");

							sqlDecimal = new SqlDecimal((decimal) value);
							ulLength = (ulong) sqlDecimal.ToString().Length + 4;
							if (ulLength <= 18)
							{
								m_AssetValuationMovementBaseData.INITCOSTCP = Math.Round((decimal)value,4);
							}
							else
							{
								m_AssetValuationMovementBaseData.INITCOSTCP = NullDefault.DecimalDefault;
							}

							InternalOnPropertyChanged("INITCOSTCP", m_AssetValuationMovementBaseData.INITCOSTCP);
						}						
						
						if (IsEmptyValue(value))
						{
							m_AssetValuationMovementBaseData.SetNull("INITCOSTCP");
						}
						else
						{
							m_AssetValuationMovementBaseData.SetNotNull("INITCOSTCP");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
					}
					break;
		
				case "MODBY":
					if (CanAutoLoad(name)) 
					{	
						LoadByKey();
					}

					if (value is string)
					{
						if ((string)value != m_AssetValuationMovementBaseData.MODBY)
						{
							m_AssetValuationMovementBaseData.SetDirty("MODBY");

							m_AssetValuationMovementBaseData.MODBY = (string)value;

							InternalOnPropertyChanged("MODBY", m_AssetValuationMovementBaseData.MODBY);
						}						
						
						if (IsEmptyValue(value))
						{
							m_AssetValuationMovementBaseData.SetNull("MODBY");
						}
						else
						{
							m_AssetValuationMovementBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
		
				case "MODDTTM":
					if (CanAutoLoad(name)) 
					{	
						LoadByKey();
					}

					if (value is DateTime )
					{
						if ((DateTime )value != m_AssetValuationMovementBaseData.MODDTTM)
						{
							m_AssetValuationMovementBaseData.SetDirty("MODDTTM");

							m_AssetValuationMovementBaseData.MODDTTM = (DateTime )value;

							InternalOnPropertyChanged("MODDTTM", m_AssetValuationMovementBaseData.MODDTTM);
						}						
						
						if (IsEmptyValue(value))
						{
							m_AssetValuationMovementBaseData.SetNull("MODDTTM");
						}
						else
						{
							m_AssetValuationMovementBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
		
				case "PLONSALECP":
					if (CanAutoLoad(name)) 
					{	
						LoadByKey();
					}

					if (value is decimal)
					{
						if ((decimal)value != m_AssetValuationMovementBaseData.PLONSALECP)
						{
							m_AssetValuationMovementBaseData.SetDirty("PLONSALECP");

							sqlDecimal = new SqlDecimal((decimal) value);
							ulLength = (ulong) sqlDecimal.ToString().Length + 4;
							if (ulLength <= 18)
							{
								m_AssetValuationMovementBaseData.PLONSALECP = Math.Round((decimal)value,4);
							}
							else
							{
								m_AssetValuationMovementBaseData.PLONSALECP = NullDefault.DecimalDefault;
							}

							InternalOnPropertyChanged("PLONSALECP", m_AssetValuationMovementBaseData.PLONSALECP);
						}						
						
						if (IsEmptyValue(value))
						{
							m_AssetValuationMovementBaseData.SetNull("PLONSALECP");
						}
						else
						{
							m_AssetValuationMovementBaseData.SetNotNull("PLONSALECP");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
					}
					break;
		
				case "PROCONDISPCP":
					if (CanAutoLoad(name)) 
					{	
						LoadByKey();
					}

					if (value is decimal)
					{
						if ((decimal)value != m_AssetValuationMovementBaseData.PROCONDISPCP)
						{
							m_AssetValuationMovementBaseData.SetDirty("PROCONDISPCP");

							sqlDecimal = new SqlDecimal((decimal) value);
							ulLength = (ulong) sqlDecimal.ToString().Length + 4;
							if (ulLength <= 18)
							{
								m_AssetValuationMovementBaseData.PROCONDISPCP = Math.Round((decimal)value,4);
							}
							else
							{
								m_AssetValuationMovementBaseData.PROCONDISPCP = NullDefault.DecimalDefault;
							}

							InternalOnPropertyChanged("PROCONDISPCP", m_AssetValuationMovementBaseData.PROCONDISPCP);
						}						
						
						if (IsEmptyValue(value))
						{
							m_AssetValuationMovementBaseData.SetNull("PROCONDISPCP");
						}
						else
						{
							m_AssetValuationMovementBaseData.SetNotNull("PROCONDISPCP");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
					}
					break;
		
				case "REVALACCUMDEPRECBGHTTOACCTCP":
					if (CanAutoLoad(name)) 
					{	
						LoadByKey();
					}

					if (value is decimal)
					{
						if ((decimal)value != m_AssetValuationMovementBaseData.REVALACCUMDEPRECBGHTTOACCTCP)
						{
							m_AssetValuationMovementBaseData.SetDirty("REVALACCUMDEPRECBGHTTOACCTCP");

							sqlDecimal = new SqlDecimal((decimal) value);
							ulLength = (ulong) sqlDecimal.ToString().Length + 4;
							if (ulLength <= 18)
							{
								m_AssetValuationMovementBaseData.REVALACCUMDEPRECBGHTTOACCTCP = Math.Round((decimal)value,4);
							}
							else
							{
								m_AssetValuationMovementBaseData.REVALACCUMDEPRECBGHTTOACCTCP = NullDefault.DecimalDefault;
							}

							InternalOnPropertyChanged("REVALACCUMDEPRECBGHTTOACCTCP", m_AssetValuationMovementBaseData.REVALACCUMDEPRECBGHTTOACCTCP);
						}						
						
						if (IsEmptyValue(value))
						{
							m_AssetValuationMovementBaseData.SetNull("REVALACCUMDEPRECBGHTTOACCTCP");
						}
						else
						{
							m_AssetValuationMovementBaseData.SetNotNull("REVALACCUMDEPRECBGHTTOACCTCP");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
					}
					break;
		
				case "REVALACCUMDEPRECWRTNBCKGROSSCP":
					if (CanAutoLoad(name)) 
					{	
						LoadByKey();
					}

					if (value is decimal)
					{
						if ((decimal)value != m_AssetValuationMovementBaseData.REVALACCUMDEPRECWRTNBCKGROSSCP)
						{
							m_AssetValuationMovementBaseData.SetDirty("REVALACCUMDEPRECWRTNBCKGROSSCP");

							sqlDecimal = new SqlDecimal((decimal) value);
							ulLength = (ulong) sqlDecimal.ToString().Length + 4;
							if (ulLength <= 18)
							{
								m_AssetValuationMovementBaseData.REVALACCUMDEPRECWRTNBCKGROSSCP = Math.Round((decimal)value,4);
							}
							else
							{
								m_AssetValuationMovementBaseData.REVALACCUMDEPRECWRTNBCKGROSSCP = NullDefault.DecimalDefault;
							}

							InternalOnPropertyChanged("REVALACCUMDEPRECWRTNBCKGROSSCP", m_AssetValuationMovementBaseData.REVALACCUMDEPRECWRTNBCKGROSSCP);
						}						
						
						if (IsEmptyValue(value))
						{
							m_AssetValuationMovementBaseData.SetNull("REVALACCUMDEPRECWRTNBCKGROSSCP");
						}
						else
						{
							m_AssetValuationMovementBaseData.SetNotNull("REVALACCUMDEPRECWRTNBCKGROSSCP");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
					}
					break;
		
				case "REVALACCUMDEPRECWRTNBCKNETCP":
					if (CanAutoLoad(name)) 
					{	
						LoadByKey();
					}

					if (value is decimal)
					{
						if ((decimal)value != m_AssetValuationMovementBaseData.REVALACCUMDEPRECWRTNBCKNETCP)
						{
							m_AssetValuationMovementBaseData.SetDirty("REVALACCUMDEPRECWRTNBCKNETCP");

							sqlDecimal = new SqlDecimal((decimal) value);
							ulLength = (ulong) sqlDecimal.ToString().Length + 4;
							if (ulLength <= 18)
							{
								m_AssetValuationMovementBaseData.REVALACCUMDEPRECWRTNBCKNETCP = Math.Round((decimal)value,4);
							}
							else
							{
								m_AssetValuationMovementBaseData.REVALACCUMDEPRECWRTNBCKNETCP = NullDefault.DecimalDefault;
							}

							InternalOnPropertyChanged("REVALACCUMDEPRECWRTNBCKNETCP", m_AssetValuationMovementBaseData.REVALACCUMDEPRECWRTNBCKNETCP);
						}						
						
						if (IsEmptyValue(value))
						{
							m_AssetValuationMovementBaseData.SetNull("REVALACCUMDEPRECWRTNBCKNETCP");
						}
						else
						{
							m_AssetValuationMovementBaseData.SetNotNull("REVALACCUMDEPRECWRTNBCKNETCP");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
					}
					break;
		
				case "REVALINCDEC":
					if (CanAutoLoad(name)) 
					{	
						LoadByKey();
					}

					if (value is decimal)
					{
						if ((decimal)value != m_AssetValuationMovementBaseData.REVALINCDEC)
						{
							m_AssetValuationMovementBaseData.SetDirty("REVALINCDEC");

							sqlDecimal = new SqlDecimal((decimal) value);
							ulLength = (ulong) sqlDecimal.ToString().Length + 4;
							if (ulLength <= 18)
							{
								m_AssetValuationMovementBaseData.REVALINCDEC = Math.Round((decimal)value,4);
							}
							else
							{
								m_AssetValuationMovementBaseData.REVALINCDEC = NullDefault.DecimalDefault;
							}

							InternalOnPropertyChanged("REVALINCDEC", m_AssetValuationMovementBaseData.REVALINCDEC);
						}						
						
						if (IsEmptyValue(value))
						{
							m_AssetValuationMovementBaseData.SetNull("REVALINCDEC");
						}
						else
						{
							m_AssetValuationMovementBaseData.SetNotNull("REVALINCDEC");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
					}
					break;
		
				case "WDVPE":
					if (CanAutoLoad(name)) 
					{	
						LoadByKey();
					}

					if (value is decimal)
					{
						if ((decimal)value != m_AssetValuationMovementBaseData.WDVPE)
						{
							m_AssetValuationMovementBaseData.SetDirty("WDVPE");

							sqlDecimal = new SqlDecimal((decimal) value);
							ulLength = (ulong) sqlDecimal.ToString().Length + 4;
							if (ulLength <= 18)
							{
								m_AssetValuationMovementBaseData.WDVPE = Math.Round((decimal)value,4);
							}
							else
							{
								m_AssetValuationMovementBaseData.WDVPE = NullDefault.DecimalDefault;
							}

							InternalOnPropertyChanged("WDVPE", m_AssetValuationMovementBaseData.WDVPE);
						}						
						
						if (IsEmptyValue(value))
						{
							m_AssetValuationMovementBaseData.SetNull("WDVPE");
						}
						else
						{
							m_AssetValuationMovementBaseData.SetNotNull("WDVPE");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
					}
					break;
		
				case "WDVPS":
					if (CanAutoLoad(name)) 
					{	
						LoadByKey();
					}

					if (value is decimal)
					{
						if ((decimal)value != m_AssetValuationMovementBaseData.WDVPS)
						{
							m_AssetValuationMovementBaseData.SetDirty("WDVPS");

							sqlDecimal = new SqlDecimal((decimal) value);
							ulLength = (ulong) sqlDecimal.ToString().Length + 4;
							if (ulLength <= 18)
							{
								m_AssetValuationMovementBaseData.WDVPS = Math.Round((decimal)value,4);
							}
							else
							{
								m_AssetValuationMovementBaseData.WDVPS = NullDefault.DecimalDefault;
							}

							InternalOnPropertyChanged("WDVPS", m_AssetValuationMovementBaseData.WDVPS);
						}						
						
						if (IsEmptyValue(value))
						{
							m_AssetValuationMovementBaseData.SetNull("WDVPS");
						}
						else
						{
							m_AssetValuationMovementBaseData.SetNotNull("WDVPS");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
					}
					break;
		
				default:
					oResult = SetCustomDataValue(name, value);
					break;
			}

			return oResult;
		}

		public override void SetDefaultValues()
		{	
			m_AssetValuationMovementBaseData.ACCUMDEPRECPE = NullDefault.DecimalDefault;
			m_AssetValuationMovementBaseData.ACCUMDEPRECPS = NullDefault.DecimalDefault;
			m_AssetValuationMovementBaseData.ADDBY = NullDefault.StringDefault;
			m_AssetValuationMovementBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			m_AssetValuationMovementBaseData.ASSVALKEY = NullDefault.IntDefault;
			m_AssetValuationMovementBaseData.ASSVALMOVEMENTKEY = NullDefault.IntDefault;
			m_AssetValuationMovementBaseData.CAPTCOSTCP = NullDefault.DecimalDefault;
			m_AssetValuationMovementBaseData.CURRENTCOSTPE = NullDefault.DecimalDefault;
			m_AssetValuationMovementBaseData.CURRENTCOSTPS = NullDefault.DecimalDefault;
			m_AssetValuationMovementBaseData.DEPRECCP = NullDefault.DecimalDefault;
			m_AssetValuationMovementBaseData.DISPDEPRECWRTNBCKCP = NullDefault.DecimalDefault;
			m_AssetValuationMovementBaseData.DISPOSALSCD = NullDefault.DecimalDefault;
			m_AssetValuationMovementBaseData.EFFECTIVEDTTM = NullDefault.DateTimeDefault;
			m_AssetValuationMovementBaseData.IMPVALPRIORTOREVALPE = NullDefault.DecimalDefault;
			m_AssetValuationMovementBaseData.INITCOSTCP = NullDefault.DecimalDefault;
			m_AssetValuationMovementBaseData.MODBY = NullDefault.StringDefault;
			m_AssetValuationMovementBaseData.MODDTTM = NullDefault.DateTimeDefault;
			m_AssetValuationMovementBaseData.PLONSALECP = NullDefault.DecimalDefault;
			m_AssetValuationMovementBaseData.PROCONDISPCP = NullDefault.DecimalDefault;
			m_AssetValuationMovementBaseData.REVALACCUMDEPRECBGHTTOACCTCP = NullDefault.DecimalDefault;
			m_AssetValuationMovementBaseData.REVALACCUMDEPRECWRTNBCKGROSSCP = NullDefault.DecimalDefault;
			m_AssetValuationMovementBaseData.REVALACCUMDEPRECWRTNBCKNETCP = NullDefault.DecimalDefault;
			m_AssetValuationMovementBaseData.REVALINCDEC = NullDefault.DecimalDefault;
			m_AssetValuationMovementBaseData.WDVPE = NullDefault.DecimalDefault;
			m_AssetValuationMovementBaseData.WDVPS = NullDefault.DecimalDefault;
			base.SetDefaultValues();
		}

		#endregion

		#region Fields
		
		private AssetValuationMovementBaseData m_AssetValuationMovementBaseData = new AssetValuationMovementBaseData();
		
		private static object m_SchemaTableSync = new object();
		protected static SchemaTable m_SchemaTable;
		#endregion
		
		#region Nested type: AssetValuationMovementBaseData

        [GeneratedCode("Fabrikam Generator Rev 8.4.0.0", "8.4.0.0")]
		public class AssetValuationMovementBaseData : ComponentData<AssetValuationMovementBaseData>
		{
			// Fields

			public decimal ACCUMDEPRECPE;
			public decimal ACCUMDEPRECPS;
			public string ADDBY;
			public DateTime ADDDTTM;
			public int ASSVALKEY;
			public int ASSVALMOVEMENTKEY;
			public decimal CAPTCOSTCP;
			public decimal CURRENTCOSTPE;
			public decimal CURRENTCOSTPS;
			public decimal DEPRECCP;
			public decimal DISPDEPRECWRTNBCKCP;
			public decimal DISPOSALSCD;
			public DateTime EFFECTIVEDTTM;
			public decimal IMPVALPRIORTOREVALPE;
			public decimal INITCOSTCP;
			public string MODBY;
			public DateTime MODDTTM;
			public decimal PLONSALECP;
			public decimal PROCONDISPCP;
			public decimal REVALACCUMDEPRECBGHTTOACCTCP;
			public decimal REVALACCUMDEPRECWRTNBCKGROSSCP;
			public decimal REVALACCUMDEPRECWRTNBCKNETCP;
			public decimal REVALINCDEC;
			public decimal WDVPE;
			public decimal WDVPS;


			// Constructor
			
			public AssetValuationMovementBaseData() : base(25)
			{ 
			}


			// Methods

			public override int GetColumnIndex(string name)
			{
				int iIndex = -1;
				
				switch (name.ToUpper())
				{
					case "ACCUMDEPRECPE":
						iIndex = 0;
						break;
					
					case "ACCUMDEPRECPS":
						iIndex = 1;
						break;
					
					case "ADDBY":
						iIndex = 2;
						break;
					
					case "ADDDTTM":
						iIndex = 3;
						break;
					
					case "ASSVALKEY":
						iIndex = 4;
						break;
					
					case "ASSVALMOVEMENTKEY":
						iIndex = 5;
						break;
					
					case "CAPTCOSTCP":
						iIndex = 6;
						break;
					
					case "CURRENTCOSTPE":
						iIndex = 7;
						break;
					
					case "CURRENTCOSTPS":
						iIndex = 8;
						break;
					
					case "DEPRECCP":
						iIndex = 9;
						break;
					
					case "DISPDEPRECWRTNBCKCP":
						iIndex = 10;
						break;
					
					case "DISPOSALSCD":
						iIndex = 11;
						break;
					
					case "EFFECTIVEDTTM":
						iIndex = 12;
						break;
					
					case "IMPVALPRIORTOREVALPE":
						iIndex = 13;
						break;
					
					case "INITCOSTCP":
						iIndex = 14;
						break;
					
					case "MODBY":
						iIndex = 15;
						break;
					
					case "MODDTTM":
						iIndex = 16;
						break;
					
					case "PLONSALECP":
						iIndex = 17;
						break;
					
					case "PROCONDISPCP":
						iIndex = 18;
						break;
					
					case "REVALACCUMDEPRECBGHTTOACCTCP":
						iIndex = 19;
						break;
					
					case "REVALACCUMDEPRECWRTNBCKGROSSCP":
						iIndex = 20;
						break;
					
					case "REVALACCUMDEPRECWRTNBCKNETCP":
						iIndex = 21;
						break;
					
					case "REVALINCDEC":
						iIndex = 22;
						break;
					
					case "WDVPE":
						iIndex = 23;
						break;
					
					case "WDVPS":
						iIndex = 24;
						break;
				}

				return iIndex;
			}


			protected override void Copy(AssetValuationMovementBaseData from, AssetValuationMovementBaseData to)
			{
				to.ACCUMDEPRECPE = from.ACCUMDEPRECPE;	
				to.ACCUMDEPRECPS = from.ACCUMDEPRECPS;	
				to.ADDBY = from.ADDBY;	
				to.ADDDTTM = from.ADDDTTM;	
				to.ASSVALKEY = from.ASSVALKEY;	
				to.ASSVALMOVEMENTKEY = from.ASSVALMOVEMENTKEY;	
				to.CAPTCOSTCP = from.CAPTCOSTCP;	
				to.CURRENTCOSTPE = from.CURRENTCOSTPE;	
				to.CURRENTCOSTPS = from.CURRENTCOSTPS;	
				to.DEPRECCP = from.DEPRECCP;	
				to.DISPDEPRECWRTNBCKCP = from.DISPDEPRECWRTNBCKCP;	
				to.DISPOSALSCD = from.DISPOSALSCD;	
				to.EFFECTIVEDTTM = from.EFFECTIVEDTTM;	
				to.IMPVALPRIORTOREVALPE = from.IMPVALPRIORTOREVALPE;	
				to.INITCOSTCP = from.INITCOSTCP;	
				to.MODBY = from.MODBY;	
				to.MODDTTM = from.MODDTTM;	
				to.PLONSALECP = from.PLONSALECP;	
				to.PROCONDISPCP = from.PROCONDISPCP;	
				to.REVALACCUMDEPRECBGHTTOACCTCP = from.REVALACCUMDEPRECBGHTTOACCTCP;	
				to.REVALACCUMDEPRECWRTNBCKGROSSCP = from.REVALACCUMDEPRECWRTNBCKGROSSCP;	
				to.REVALACCUMDEPRECWRTNBCKNETCP = from.REVALACCUMDEPRECWRTNBCKNETCP;	
				to.REVALINCDEC = from.REVALINCDEC;	
				to.WDVPE = from.WDVPE;	
				to.WDVPS = from.WDVPS;	
			}
		}

		#endregion
	}	
}
