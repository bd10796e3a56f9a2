namespace Welririx.AssetManagement.AssetValuation
{
using System;

/// <summary>
/// The section of a valuation group: a code table (Section), loaded by the group's Section property.
/// </summary>
[Serializable()]
public class Section : SectionBase, Welririx.AssetManagement.AssetValuation.ISection
{

#region Member Variables, Constructors and Destructors

		// Constructors
		public Section() : base()
		{
		}

		public Section(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context)
		{
		}

#endregion //Constructors
	}
//Class: Section.
}
