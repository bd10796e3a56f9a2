using Welririx.Core;
using Xunit;

namespace Welririx.AssetManagement.AssetValuation.Tests
{
	public class CodeTableTests
	{
		[Fact]
		public void BookIsAddedLoadedUpdatedAndDeleted()
		{
			string code = Db.Code("B");
			AssetValuationBook book = Db.New<AssetValuationBook>("AssetValuationBook");
			book.Code = code;
			book.Description = "Main book";
			book.DeprecDateOptions = AssetValuationBookDateRestrictions.NotInFuture;
			Assert.True(book.Add().IsSuccess);

			AssetValuationBook back = Db.New<AssetValuationBook>("AssetValuationBook");
			back.Code = code;
			Assert.Equal("Main book", back.Description);
			Assert.Equal(AssetValuationBookDateRestrictions.NotInFuture, back.DeprecDateOptions);
			back.Description = "Changed";
			Assert.True(back.Update().IsSuccess);

			AssetValuationBook again = Db.New<AssetValuationBook>("AssetValuationBook");
			again.Code = code;
			Assert.True(again.LoadByKey().IsSuccess);
			Assert.Equal("Changed", again.Description);
			Assert.True(again.Delete().IsSuccess);

			AssetValuationBook gone = Db.New<AssetValuationBook>("AssetValuationBook");
			gone.Code = code;
			Assert.True(gone.LoadByKey().IsNoDataFound);
		}

		[Fact]
		public void WrongValueTypeIsRefused()
		{
			AssetValuationBook book = Db.New<AssetValuationBook>("AssetValuationBook");
			Result r = book.SetDataValue("DEPRECDATEOPTIONS", "tomorrow");
			Assert.False(r.IsSuccess);
			Assert.Equal(28011, r.Code);
		}

		[Fact]
		public void RequiredColumnLeftEmptyStopsAdd()
		{
			AssetValuationGroup group = Db.New<AssetValuationGroup>("AssetValuationGroup");
			Result r = group.Add();
			Assert.False(r.IsSuccess);
			Assert.Equal(6611000, r.Code);
		}
	}
}
