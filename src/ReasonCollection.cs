using System;
using Welririx.Core.Business;
using Welririx.Core;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Welririx.AssetManagement.AssetValuation
{   
	/// <summary>
	/// Implementation for an object that inherits from ReasonCollectionBase and implements the IReasonCollection
	/// </summary>
	[Serializable()]
	public class ReasonCollection : ReasonCollectionBase, IReasonCollection
	{
		/// <summary>
		/// Basic constructor
		/// </summary>
		public ReasonCollection()
		{
		}

		#region SerializationSupport

		/// <summary>
		/// Deserialisation constructor - note: this is no longer called if your object implements CustomSerialization.
		/// </summary>
		/// <remarks>
		/// This is called when an object is deserialised and is only here so that the class 
		/// ReasonCollectionBase can called the same constructor in ComponentCollection. You
		/// should not have to modify this function since it just calls the base deserialisation constructor.
		/// Classes that subclass this one should use
		/// public ReasonCollectionBase(SerializationInfo info, StreamingContext context)
		/// :base(info, context)
		/// so the correct constructor gets called.
		/// </remarks>
		/// <param name="info">The object used to serialize the object - it constains all the serialised data</param>
		/// <param name="context">Defines the source and destination of the serialised object.</param>
        public ReasonCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
	}
}
