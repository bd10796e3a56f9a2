// Stand-in for the product's web-control library (Welririx.UI.Web.Controls): the grid column data type.
namespace Welririx.UI.Web.Controls
{
	/// <summary>Data type of a workspace grid column.</summary>
	public enum DataType
	{
		String,
		Number,
		Date,
		Boolean
	}
}
