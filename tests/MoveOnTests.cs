/*
 * Checks how pubvar moves from one test to the next. toggleTxt[3] to [6] mark which later tests
 * are selected. CngBtnTxt labels the button from xEnd and from whether a later test is selected.
 * JmpNxtTstScn loads the scene of the next selected test, or FinalScoreScene when none is left.
 * The tests set every selection back to true at the end.
 */
using UnityEngine;
using Xunit;

public class MoveOnTests
{
	static void Select(bool later) {
		for (int k = 3; k <= 6; k++) {
			pubvar.toggleTxt[k] = later;
		}
	}

	[Fact]
	public void CngBtnTxtStopsWhileRunningThenOffersNextTestOrScores() {
		pubvar p = Scene.Pubvar();
		Select(true);
		pubvar.MyMsgBox = false;
		pubvar.xEnd = false;
		Assert.Equal("停止測驗", p.CngBtnTxt(2));
		pubvar.xEnd = true;
		Assert.Equal("下一測驗", p.CngBtnTxt(2));
		Assert.Equal("看成績", p.CngBtnTxt(6));

		Select(false);
		pubvar.MyMsgBox = true;
		// With no later test selected, the button offers the scores even while the test runs, and
		// with MyMsgBox set the message StrTable[143] is drawn.
		string drawn = Scene.Drawn(() => Assert.Equal("看成績", p.CngBtnTxt(2)));
		Assert.Equal(pubvar.StrTable[143], pubvar.myMsg);
		Assert.Contains(pubvar.StrTable[143], drawn);
		Select(true);
		pubvar.MyMsgBox = false;
	}

	[Fact]
	public void JmpNxtTstScnLoadsNextSelectedTestElseFinalScore() {
		pubvar p = Scene.Pubvar();
		Select(true);
		pubvar.toggleTxt[3] = false;
		pubvar.xEnd = false;
		pubvar.MyYesBtn = false;
		Application.loadedLevelName = null;
		// MyYesBtn false means the stop was not confirmed, so no scene loads.
		p.JmpNxtTstScn(2, new GUIStyle());
		Assert.Null(Application.loadedLevelName);

		pubvar.MyYesBtn = true;//  stopped early and confirmed
		p.JmpNxtTstScn(2, new GUIStyle());
		// Test 3 is deselected, so after test 2 the scene of test 4 loads, and MyYesBtn is cleared
		// once it has been used.
		Assert.Equal("t4Scene", Application.loadedLevelName);
		Assert.False(pubvar.MyYesBtn);

		pubvar.xEnd = true;
		p.JmpNxtTstScn(6, new GUIStyle());
		Assert.Equal("FinalScoreScene", Application.loadedLevelName);
		Select(false);
		p.JmpNxtTstScn(2, new GUIStyle());
		Assert.Equal("FinalScoreScene", Application.loadedLevelName);
		Select(true);
	}
}
