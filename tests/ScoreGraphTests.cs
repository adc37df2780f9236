/*
 * Marks right answers for each test and checks the scores that cal_grphData derives. It then
 * starts radargraph6 with a radar prefab and checks that each plotted point lies at its score's
 * distance from the centre. Pressing the back button in OnGUI loads FinalScoreScene.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class ScoreGraphTests
{
	[Fact]
	public void RadarShowsRightAnswersOfSelectedTestsAndBackLoadsFinalScore() {
		pubvar p = Scene.Pubvar();
		p.InitMyPick();
		for (int t = 1; t <= 6; t++) {
			pubvar.toggleTxt[t] = t != 3;
			// Test t gets 10 times t right answers from index (t-1)*100 on; test 3 is deselected
			// during cal_grphData, so its slot reads 0 though it has 30 right answers.
			for (int n = 0; n < 10 * t; n++) {
				pubvar.mypick.rightwrong[(t - 1) * 100 + n] = true;
			}
		}
		pubvar.cal_grphData();
		pubvar.toggleTxt[3] = true;
		Assert.Equal(new[] { 5, 10, 20, 0, 40, 50, 60 }, pubvar.grphScores);

		GameObject prefab = new GameObject("RadarGraph");
		prefab.AddComponent<WMG_Radar_Graph>();
		GameObject scene = new GameObject("radargraph6");
		radargraph6 screen = scene.AddComponent<radargraph6>();
		screen.radarGraphPrefab = prefab;
		scene.SendMessage("Start");
		Assert.Equal(pubvar.myTitle2, screen.graph.theGraph.graphTitleString);
		Assert.Equal(pubvar.testTitles.Skip(1), screen.graph.labelStrings);
		Assert.Equal(100f, screen.graph.radarMaxVal);
		for (int i = 0; i < 6; i++) {
			Vector2 point = screen.series1.pointValues[i];
			// The point's distance from the centre, the square root of x squared plus y squared,
			// equals its score to three decimals.
			Assert.Equal(pubvar.grphScores[i + 1], Math.Sqrt(point.x * point.x + point.y * point.y), 3);
		}

		Application.loadedLevelName = null;
		string drawn = Scene.Drawn(() => scene.SendMessage("OnGUI"), pubvar.StrTable[0]);
		Assert.Contains(", 128, 120) 返回", drawn);//  a button myScreenW / 8 wide
		Assert.Equal("FinalScoreScene", Application.loadedLevelName);
	}
}
