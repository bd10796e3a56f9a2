using System;
using System.Xml.Schema;
using System.Runtime.Serialization;
using Welririx.Core.Attributes;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.AssetValuation
{
	/// <summary>
	/// The RevaluationCollection component implements the Revaluation collection component.
	/// </summary>
	[Serializable()]
	public class RevaluationCollection : RevaluationCollectionBase, IRevaluationCollection
	{

		/// <summary>
		/// Standard constructor
		/// </summary> 
		public RevaluationCollection()
			: base()
		{
		}

		/// <summary>
		/// Standard deserialization constructor.
		/// </summary>
		/// <param name="info">The SerializationInfo instance containing the information required to serialize the component.</param>
		/// <param name="context">The StreamingContext instance containing the serialization context.</param>
		public RevaluationCollection(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{
		}
	}
}
