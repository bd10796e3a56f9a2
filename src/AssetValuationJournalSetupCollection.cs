/*
 * Collection type for asset valuation journal setup records; both constructors only pass through
 * to the base, which holds all the collection behaviour.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.AssetValuation
{
   [Serializable()]
   public class AssetValuationJournalSetupCollection: AssetValuationJournalSetupCollectionBase, IAssetValuationJournalSetupCollection
   {
      public AssetValuationJournalSetupCollection() : base()
      {
      }

      public AssetValuationJournalSetupCollection(SerializationInfo info, StreamingContext context) : base(info, context)
      {
      }
   }
}
