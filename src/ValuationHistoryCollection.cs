/*
 * Defines a serializable collection that adds no members of its own and passes both its
 * constructors straight to its base class.
 */
using System;

namespace Welririx.AssetManagement.AssetValuation
{
    [Serializable]
    public class ValuationHistoryCollection : ValuationHistoryCollectionBase, IValuationHistoryCollection
    {
        public ValuationHistoryCollection()
            : base()
        {
        }

        /// <summary>
        /// This is the constructor shape that ISerializable-style deserialization calls; it passes
        /// the serialized info and context to the base class unchanged.
        /// </summary>
        public ValuationHistoryCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}
