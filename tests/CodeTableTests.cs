/*
 * Runs the module's code tables through add, read, update and delete using the Db helpers, then
 * checks two refused cases. Each cycle reads the row back by setting only its key, changes it and
 * saves it, reloads it with LoadByKey, deletes it, and confirms no row remains. A theory repeats
 * the cycle over five ComponentCode tables and adds an expire date so the code lapses. The last
 * two tests expect a value of the wrong type, and an add with a required column left empty, to
 * fail with set result codes.
 */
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
			// Description is read here with no LoadByKey call, so setting Code alone must bring in
			// the stored row.
			Assert.Equal("Main book", back.Description);
			Assert.Equal(AssetValuationBookDateRestrictions.NotInFuture, back.DeprecDateOptions);
			back.Description = "Changed";
			Assert.True(back.Update().IsSuccess);

			AssetValuationBook again = Db.New<AssetValuationBook>("AssetValuationBook");
			again.Code = code;
			Assert.True(again.LoadByKey().IsSuccess);
			Assert.Equal("Changed", again.Description);
			Assert.True(again.Delete().IsSuccess);

			Assert.False(Db.Exists<AssetValuationBook>("AssetValuationBook", x => x.Code = code));
		}

		[Theory]
		[InlineData("Capacity")]
		[InlineData("Category")]
		[InlineData("Class")]
		[InlineData("Reason")]
		[InlineData("Subgroup")]
		public void CodeIsSavedLoadedAndDeletedAndNotEffectiveOnceExpired(string table)
		{
			string code = Db.Code("C");
			ComponentCode item = Db.New<ComponentCode>(table);
			item.Code = code;
			item.Description = "In use";
			item.EffectiveDate = new System.DateTime(2005, 1, 1);
			Assert.True(item.Add().IsSuccess);

			ComponentCode back = Db.New<ComponentCode>(table);
			back.Code = code;
			Assert.Equal("In use", back.Description);
			// With an effective date in 2005 and no expire date, the code counts as effective; the
			// expire date of 31 Dec 2009 set below ends that.
			Assert.True(back.IsEffective);
			back.ExpireDate = new System.DateTime(2009, 12, 31);
			Assert.True(back.Update().IsSuccess);

			ComponentCode expired = Db.New<ComponentCode>(table);
			expired.Code = code;
			Assert.True(expired.LoadByKey().IsSuccess);
			Assert.Equal(new System.DateTime(2009, 12, 31), expired.ExpireDate);
			Assert.False(expired.IsEffective);
			Assert.True(expired.Delete().IsSuccess);

			Assert.False(Db.Exists<ComponentCode>(table, x => x.Code = code));
		}

		[Fact]
		public void WrongValueTypeIsRefused()
		{
			AssetValuationBook book = Db.New<AssetValuationBook>("AssetValuationBook");
			// DEPRECDATEOPTIONS holds a date-restriction value, and the text "tomorrow" is refused
			// for it.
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
