using System;
using UnityEngine;
using Xunit;

public class ReviewTests
{
	[Fact]
	public void ReviewShowsItemNumberTallyAndAnswers() {
		pubvar p = Scene.Pubvar();
		pubvar.xitem = 7;
		// oxs[0, t] counts the right answers and oxs[1, t] the wrong answers of test t, here test
		// 2.
		pubvar.oxs[0, 2] = 3;
		pubvar.oxs[1, 2] = 4;
		// Entry 5 of mypick is the item under review: tx holds the right option and youranswer the
		// one given.
		pubvar.mypick.tx[5] = 3;
		pubvar.mypick.youranswer[5] = "2";
		pubvar.mypick.rightwrong[5] = false;
		string drawn = Scene.Drawn(() => {
			pubvar.TheXitem(0, 0, new GUIStyle());
			p.showRightWrong(0, 0, 2, new GUIStyle());
			pubvar.rightAndwrong(0, 0, 2, 5, new GUIStyle());
		});
		Assert.Contains("題目:第<color=blue>7</color>題", drawn);
		Assert.Contains("對:<color=blue>3</color>題  錯:<color=red>4</color>題  第<color=blue>7</color>題", drawn);
		Assert.Contains("本題<color=red>答錯。</color>答案是:<color=blue>3</color>, 您的回答是:<color=red>2</color>", drawn);

		pubvar.mypick.youranswer[5] = null;//  not answered: nothing to show
		Assert.Empty(Scene.Drawn(() => pubvar.rightAndwrong(0, 0, 2, 5, new GUIStyle())));
	}

	/// <summary>
	/// Against the answer abcde, the typed text turns red from the first character that differs, or
	/// from the first extra character past five; a space is shown as @.
	/// </summary>
	[Theory]
	[InlineData("abcde", true, "<color=blue>abcde</color>")]
	[InlineData("abXde", false, "ab<color=red>Xde</color>")]
	[InlineData("abX", false, "ab<color=red>X</color>")]
	[InlineData("abXdef", false, "ab<color=red>Xdef</color>")]
	[InlineData("abcdefg", false, "abcde<color=red>fg</color>")]
	[InlineData("abcde fg", false, "abcde<color=red>@fg</color>")]
	public void SpellingReviewShowsTypedAnswerRedFromItsFirstWrongCharacter(string typed, bool right, string shown) {
		Scene.Pubvar();
		pubvar.xoopt1 = "abcde";
		pubvar.mypick.youranswer[5] = typed;
		pubvar.mypick.rightwrong[5] = right;
		string drawn = Scene.Drawn(() => pubvar.rightAndwrong(0, 0, 1, 5, new GUIStyle()));
		Assert.Contains("答案是:<color=blue>abcde</color>", drawn);
		Assert.Contains(" 您的回答是:" + shown + Environment.NewLine, drawn);
	}

	[Fact]
	public void OnlyWrongPreviousAndNextSkipToWrongItemsAndStayPutWithoutOne() {
		pubvar p = Scene.Pubvar();
		for (int k = 1; k <= 100; k++) {
			// Only items 3 and 8, stored from index 101 on, are wrong.
			pubvar.mypick.rightwrong[100 + k] = k != 3 && k != 8;
		}
		// the review scene steps xitem by one after moveNxtPre
		Func<int, int, int> move = (from, step) => {
			pubvar.xitem = from;
			p.moveNxtPre(step, true, 100);
			return pubvar.xitem += step;
		};
		// Going back from 7 the nearest wrong item is 3, and going forward from 4 it is 8; with no
		// wrong item before 3 or after 8, xitem stays where it is.
		Assert.Equal(3, move(7, -1));
		Assert.Equal(8, move(4, 1));
		Assert.Equal(3, move(3, -1));
		Assert.Equal(8, move(8, 1));
	}
}
