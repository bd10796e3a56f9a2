/*
 * Declares a serializable asset valuation collection with no members of its own; its behavior
 * comes from AssetValuationCollectionBase, plus a default constructor and a serialization
 * constructor.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.AssetValuation
{
    /// <summary>
    /// Collection for Asset Valuation
    /// </summary>
    [Serializable()]
    public class AssetValuationCollection : AssetValuationCollectionBase, IAssetValuationCollection
    {
        public AssetValuationCollection()
        {
        }

        /// <summary>
        /// Passes the serialization data unchanged to the base constructor; this class declares no
        /// fields of its own to read.
        /// </summary>
        public AssetValuationCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
