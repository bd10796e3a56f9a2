using System;
using System.Runtime.Serialization;


namespace Welririx.AssetManagement.AssetValuation
{

    /// <summary>
    /// The collection implementation of <see cref="ICategoryCollection"/>.
    /// Provides the logic to control the <see cref="CategoryCollection"/> component.
    /// </summary>
    [Serializable()]
    public class CategoryCollection : CategoryCollectionBase, ICategoryCollection
    {
        #region Constructors

        //---------------------------------------------------------------------- 
        /// <summary>
        /// Default constructor
        /// </summary>
        //---------------------------------------------------------------------- 
        public CategoryCollection() : base() { }
        
        //-------------------------------------------------------------------
        /// <summary>
        /// Constructor called via xmlserialization
        /// </summary>
        /// <param name="info"> Serialization info </param>
        /// <param name="context"> Streaming context </param>
        //-------------------------------------------------------------------
        public CategoryCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion
    }
}
