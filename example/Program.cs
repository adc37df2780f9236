// Plays the engine's part for the score-graph screen: the scene's objects, Start and OnGUI.
// dotnet run --project example -- S1 S2 S3 S4 S5 S6   (right answers of tests 1 to 6, 0 to 100)
using System;
using System.Linq;
using UnityEngine;

if (args.Length != 6) {
	Console.WriteLine("usage: dotnet run --project example -- S1 S2 S3 S4 S5 S6   (right answers of tests 1 to 6, 0 to 100)");
	return;
}
GameObject shared = new GameObject("pubvar");//  as each scene holds it
shared.AddComponent<pubvar>();
shared.SendMessage("Start");
for (int t = 1; t <= 6; t++) {
	int right = int.Parse(args[t - 1]);
	for (int n = 0; n < right; n++) {
		pubvar.mypick.rightwrong[(t - 1) * (pubvar.mypicknum - 1) + n] = true;
	}
}
pubvar.cal_grphData();//  as the final-score scene does

GameObject prefab = new GameObject("RadarGraph");
prefab.AddComponent<WMG_Radar_Graph>();
GameObject scene = new GameObject("radargraph6");
radargraph6 screen = scene.AddComponent<radargraph6>();
screen.radarGraphPrefab = prefab;
scene.SendMessage("Start");
Console.WriteLine("title: " + screen.graph.theGraph.graphTitleString);
Console.WriteLine("labels: " + string.Join(", ", screen.graph.labelStrings));
Console.WriteLine("points: " + string.Join(", ", screen.series1.pointValues.Select(p => "(" + p.x.ToString("0.0") + ", " + p.y.ToString("0.0") + ")")));
GUI.pressed = pubvar.StrTable[0];
scene.SendMessage("OnGUI");
Console.WriteLine("loaded: " + Application.loadedLevelName);
