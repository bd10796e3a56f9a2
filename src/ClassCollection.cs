using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.AssetValuation {

	#region Class Comments

	/// <summary>
	/// Implements the 'Class'.'CODE' Domain on entity CLASSData/Class
	/// </summary>
	#endregion

	[System.Serializable]
	public class ClassCollection : Welririx.AssetManagement.AssetValuation.ClassCollectionBase, Welririx.AssetManagement.AssetValuation.IClassCollection, Welririx.AssetManagement.AssetValuation.IClassCollectionBase {

		/// <summary>
		/// Public default constructor for ClassCollection
		/// </summary>
		public ClassCollection() : base() {}

		/// <summary>
		/// Public constructor for ClassCollection that contains a / needed for serialization
		/// </summary>
		public ClassCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
	}
}
