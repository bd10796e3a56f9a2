using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.AssetValuation
{
    /// <summary>
    /// Represents a collection of MovementDataRun objects.
    /// </summary>
    [Serializable()] 
    public class MovementDataRunCollection : MovementDataRunCollectionBase, IMovementDataRunCollection
    {
        #region Constructor 
        #region Public 
		/// <summary>   
		/// Initializes a new instance of the <see cref="MovementDataRunCollection"/> class. 
		/// </summary>   
		public MovementDataRunCollection() : base()
		{

		}
		#endregion

		#region Internal 
		/// <summary>
		///  Initializes a new instance of the <see cref="MovementDataRunCollection"/> class. 
		/// </summary> 
		/// <param name="info"> </param> 
		/// <param name="context"> </param> 
		public MovementDataRunCollection(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context):
			base(info, context)
		{}
		#endregion 
		#endregion

	}
}
