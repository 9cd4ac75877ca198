/*
 * Checks GSConfig's saved collected counts across scene loads, and the string shuffle helper.
 */
using System.Linq;
using Xunit;

public class GSConfigTests : SceneTest
{
	[Fact]
	public void CollectedCountsAreSavedOnTheFirstStartAndLoadedLater()
	{
		// With nothing saved, the start saves 18 zeros; after the reload the saved array is read
		// back.
		Assert.Equal(new int[18], PlayerPrefsX.GetIntArray("objCollectedCount"));
		PlayerPrefsX.SetIntArray("objCollectedCount", new[] { 4, 5 });
		Host.LoadScene();
		Assert.Equal(new[] { 4, 5 }, GSConfig.objCollectList);
		// Puts the static list back, since it outlives this test.
		GSConfig.objCollectList = new int[18];
	}

	[Fact]
	public void ShuffleGivesANewArrayOfTheSameItems()
	{
		string[] input = { "a", "b", "c", "d" };
		string[] shuffled = RenlaTiaUtils.RandomizeStrings(input);
		Assert.NotSame(input, shuffled);
		Assert.Equal(input, shuffled.OrderBy(item => item));
		Assert.Equal(new[] { "a", "b", "c", "d" }, input);
	}
}
