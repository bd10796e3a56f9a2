/*
 * Concrete serializable collection of Capacity records; its table name, CODE key column and
 * defaults all come from CapacityCollectionBase.
 */
using System;
using System.Runtime.Serialization;
using Microsoft.CSharp;
using System.Resources;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;


namespace Welririx.AssetManagement.AssetValuation
{
	#region Class: CapacityCollection
	[Serializable]
	public class CapacityCollection : CapacityCollectionBase, ICapacityCollection
	{
		public CapacityCollection()
		{
		}

		/// <summary>
		/// Deserialization goes through the base constructor, which re-adds the CODE key column and
		/// resets default values after restoring state.
		/// </summary>
		public CapacityCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
	#endregion
}
