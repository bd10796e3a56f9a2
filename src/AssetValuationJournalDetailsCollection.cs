/*
 * Serializable collection of journal details records whose constructors only defer to the base
 * collection, which sets the table, key column and field defaults.
 */
using Welririx.Core;
using System;
using System.Runtime.Serialization;

namespace Welririx.AssetManagement.AssetValuation
{
  [Serializable]
  public class AssetValuationJournalDetailsCollection : AssetValuationJournalDetailsCollectionBase, IAssetValuationJournalDetailsCollection
  {
    public AssetValuationJournalDetailsCollection()
    {
    }

    public AssetValuationJournalDetailsCollection(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }
  }
}
