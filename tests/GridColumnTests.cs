/*
 * Checks how wsGridColumnCollection finds and names columns; Columns builds columns with the given
 * IDs and display names of "T" plus the ID. A column is found by int or boxed position, by exact
 * ID, or by the ID after a dotted prefix, and an exact ID wins over a suffix match. Other names
 * and a null key give null.
 */
using Xunit;

namespace Welririx.AssetManagement.AssetValuation.Tests
{
	public class GridColumnTests
	{
		private static wsGridColumnCollection Columns(params string[] ids)
		{
			var cols = new wsGridColumnCollection();
			foreach (var id in ids)
				cols.Add(new wsGridColumn(id, "T" + id, id));
			return cols;
		}

		[Fact]
		public void LooksUpByPositionIdAndDottedSuffix()
		{
			var cols = Columns("AMOUNT", "DATE");
			Assert.Equal("DATE", cols[1].ID);
			Assert.Equal("DATE", cols[(object)1].ID);
			Assert.Equal("AMOUNT", cols["AMOUNT"].ID);
			Assert.Equal("AMOUNT", cols["Table.AMOUNT"].ID);
			Assert.Null(cols["X.MOUNT"]);
			Assert.Null(cols["OTHER"]);
			Assert.Null(cols[(object)null]);
		}

		[Fact]
		public void ExactIdWinsOverSuffixMatch()
		{
			var cols = Columns("AMOUNT", "T.AMOUNT");
			Assert.Same(cols[1], cols["T.AMOUNT"]);
		}

		[Fact]
		public void AddNamesAnUnnamedColumn()
		{
			var cols = Columns("A", "B");
			var col = new wsGridColumn { ID = "C" };
			cols.Add(col);
			// The unnamed column gets "Col" plus its one-based place, here 3.
			Assert.Equal("Col3", col.DisplayName);
			Assert.Equal("TA", cols["A"].DisplayName);
		}
	}
}
