using Xunit;

public class WindowTests
{
	[Fact]
	public void MessageBoxShowsMessageAndBackClosesIt() {
		pubvar p = Scene.Pubvar();
		pubvar.myMsg = "hello";
		pubvar.MyMsgBox = true;
		Assert.Contains("hello", Scene.Drawn(p.myDrawWinMsg, pubvar.StrTable[0]));
		Assert.False(pubvar.MyMsgBox);
	}

	[Fact]
	public void YesNoBoxSetsYesOnYesClearsItOnNoAndCloses() {
		pubvar p = Scene.Pubvar();
		pubvar.MyYNdiag = true;
		Scene.Drawn(p.myDrawYNWin, pubvar.StrTable[156]);
		Assert.True(pubvar.MyYesBtn);
		Assert.False(pubvar.MyYNdiag);
		pubvar.MyYNdiag = true;
		Scene.Drawn(p.myDrawYNWin, pubvar.StrTable[157]);
		Assert.False(pubvar.MyYesBtn);
		Assert.False(pubvar.MyYNdiag);
	}

	[Fact]
	public void WordWindowTogglesBetweenWordsAndCloses() {
		pubvar p = Scene.Pubvar();
		pubvar.xtarget = "target";
		pubvar.xoopt2 = "option2";
		p.ResetAllmyWin(2);
		Assert.Contains("option2", Scene.Drawn(p.myDrawWin));
		// Opening word 0 turns off MydoWindow[2], so only one word shows at a time.
		p.ResetAllmyWin(0);
		Assert.Contains("target", Scene.Drawn(p.myDrawWin));
		Assert.False(pubvar.MydoWindow[2]);
		p.ResetAllmyWin(0);
		Assert.Empty(Scene.Drawn(p.myDrawWin));
		p.ResetAllmyWin(2);
		p.myCloseWin();
		Assert.Empty(Scene.Drawn(p.myDrawWin));
	}
}
