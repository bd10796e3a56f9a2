/*
 * Gives the concrete, serializable collection of valuation group items; both constructors only
 * pass through to the base, which sets the table, key column, parent link to the group and
 * defaults.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.AssetManagement.AssetValuation
{
   [Serializable()]
   public class AssetValuationGroupItemCollection : AssetValuationGroupItemCollectionBase, IAssetValuationGroupItemCollection
   {
      #region Constructurs

      public AssetValuationGroupItemCollection() : base()
      {
      }

      public AssetValuationGroupItemCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
         : base(info, context)
      {
      }

      #endregion
   }
}
