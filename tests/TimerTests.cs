/*
 * Drives HHFtimer's Update with a fixed Time.deltaTime and checks pubvar.timeRemaining and the
 * text from CalTimeStr. Two updates of 30.5 seconds from timeLimit[2] leave 539, shown as 08:59,
 * so the limit is 600; after EndofTestX the clock stops, and the text shows the 61 seconds used as
 * 01:01.
 */
using UnityEngine;
using Xunit;

public class TimerTests
{
	[Fact]
	public void TimerCountsDownThenCalTimeStrShowsTimeUsedAfterEndofTestX() {
		pubvar p = Scene.Pubvar();
		GameObject clock = new GameObject("timer");
		HHFtimer timer = clock.AddComponent<HHFtimer>();
		pubvar.xEnd = false;
		pubvar.timeRemaining = pubvar.timeLimit[2];
		Time.deltaTime = 30.5f;
		clock.SendMessage("Update");
		clock.SendMessage("Update");
		Assert.Equal(539f, pubvar.timeRemaining);
		Assert.Equal("本測驗餘時:08:59", p.CalTimeStr(timer, 2));

		pubvar.oxs[0, 2] = 40;
		pubvar.oxs[1, 2] = 10;
		pubvar.xEnd = true;//  stopped by the candidate
		p.EndofTestX(2);
		clock.SendMessage("Update");
		Assert.Equal(539f, pubvar.timeRemaining);
		Assert.Equal(60, pubvar.oxs[1, 2]);//  the 50 unanswered items count as wrong
		Assert.Equal("本測驗耗時:01:01", p.CalTimeStr(timer, 2));
	}

	[Fact]
	public void TimerEndsTheTestAtZero() {
		GameObject clock = new GameObject("timer");
		clock.AddComponent<HHFtimer>();
		pubvar.xEnd = false;
		pubvar.timeRemaining = 1f;
		Time.deltaTime = 2.5f;
		clock.SendMessage("Update");
		// A step that passes zero stops at 0 and sets xEnd.
		Assert.Equal(0f, pubvar.timeRemaining);
		Assert.True(pubvar.xEnd);
	}
}
