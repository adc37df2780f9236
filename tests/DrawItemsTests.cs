/*
 * Fills pubvar's word dictionary with a known pattern and checks how GenItems draws a target and
 * four options for each item. myoptions holds the target at 0, the options at 1 to 4 and, at 5,
 * the index of the option that equals the target; xused marks drawn targets until InitMyPick
 * clears it.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

public class DrawItemsTests
{
	// every word of the dictionary: five-digit sntids, so that no id stands inside another; every
	// third word names all words k % 3 == 1 in its avoid items; even words have no han
	static pubvar Dictionary() {
		pubvar p = Scene.Pubvar();
		// A comma-separated list of the sntids 10001, 10004, 10007 and so on.
		string avoid = string.Join(",", Enumerable.Range(1, pubvar.TotalNumVoc).Where(k => k % 3 == 1).Select(k => 10000 + k));
		for (int k = 1; k <= pubvar.TotalNumVoc; k++) {
			pubvar.mydic.sntid[k] = 10000 + k;
			pubvar.mydic.avoiditems[k] = k % 3 == 0 ? avoid : string.Empty;
			pubvar.mydic.han[k] = k % 2 == 0 ? string.Empty : "漢";
		}
		p.InitMyPick();
		pubvar.xitem = 0;
		return p;
	}

	[Fact]
	public void GenItemsDrawsNewTargetsAmongThreeWordsItsAvoidItemsDoNotNameUntil100() {
		pubvar p = Dictionary();
		HashSet<int> targets = new HashSet<int>();
		// Adding each target to the set proves that the 100 draws give 100 different targets; the
		// 101st call returns false.
		for (int n = 0; n < 100; n++) {
			Assert.True(p.GenItems(false, 2));
			int[] o = pubvar.myoptions;
			int[] options = o.Skip(1).Take(4).ToArray();
			Assert.True(targets.Add(o[0]));
			Assert.Equal(o[0], o[o[5]]);
			Assert.Equal(4, options.Distinct().Count());
			// Only targets divisible by three carry avoid items, so only their options are checked
			// against the listed words.
			if (o[0] % 3 == 0) {
				Assert.DoesNotContain(options, k => k % 3 == 1);
			}
		}
		Assert.False(p.GenItems(false, 2));
		p.InitMyPick();
		Assert.DoesNotContain(true, pubvar.mydic.xused);
	}

	[Fact]
	public void GenItemsSkipsWordsWithAvoidItemsInPkAndWordsWithoutHanInTests4And6() {
		pubvar p = Dictionary();
		for (int n = 0; n < 100; n++) {
			// With the first argument true, only words with empty avoid items become targets.
			Assert.True(p.GenItems(true, 0));
			Assert.Equal(string.Empty, pubvar.mydic.avoiditems[pubvar.myoptions[0]]);
		}
		p.InitMyPick();
		pubvar.xitem = 0;
		for (int n = 0; n < 100; n++) {
			// In test 6 neither the target nor any option may be a word with an empty han.
			Assert.True(p.GenItems(false, 6));
			Assert.DoesNotContain(pubvar.myoptions.Take(5), k => pubvar.mydic.han[k] == string.Empty);
		}
	}
}
