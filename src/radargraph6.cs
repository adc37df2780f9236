using UnityEngine;
using System.Collections;
using System.Collections.Generic;
//------------------
public class radargraph6 : MonoBehaviour {

	public GameObject radarGraphPrefab;

	public WMG_Radar_Graph graph;
	public WMG_Series series1;

	WaitForSeconds waitTime;

	public GUISkin testGUIskin;

	void Start () {
		var xradar = Instantiate(radarGraphPrefab) as GameObject;
		xradar.transform.SetParent(transform, false);
		graph = xradar.GetComponent<WMG_Radar_Graph>();
		float gratio = Screen.height/pubvar.baseH;
		graph.transform.localScale = new Vector3(gratio * 2.3f, gratio * 2.3f, 1f);

		waitTime = new WaitForSeconds(2);

		graph.theGraph.graphTitleString = pubvar.myTitle2;

		//no random data on click
		graph.randomData = false;

		graph.numPoints = 6;

		graph.radarMaxVal = 100;
		graph.radarMinVal = 0;

		//Number of grid lines
		graph.numGrids = 10;

		//Width of grid lines
		graph.gridLineWidth = 0.3f;

		//Set the color of grid lines.
		graph.gridColor = new Color (1f,1f,0f,1f); //yellow

		//add a data series
		graph.numDataSeries = 1;

		graph.theGraph.tooltipEnabled = false;

		graph.dataSeriesLineWidth = 1f;

		graph.labelStrings.RemoveRange (0, 5);

		graph.labelStrings.Add (pubvar.testTitles[1]);
		graph.labelStrings.Add (pubvar.testTitles[2]);
		graph.labelStrings.Add (pubvar.testTitles[3]);
		graph.labelStrings.Add (pubvar.testTitles[4]);
		graph.labelStrings.Add (pubvar.testTitles[5]);
		graph.labelStrings.Add (pubvar.testTitles[6]);
		StartCoroutine(showScores());
	}

	void OnGUI() {
		GUI.skin = testGUIskin;
		if(GUI.Button(new Rect(pubvar.myScreenW - (pubvar.myScreenW / 8 + 5), Screen.height - 130, pubvar.myScreenW / 8, 120), pubvar.StrTable[0])) {
			Application.LoadLevel("FinalScoreScene");
		}
	}

	//show the scores
	IEnumerator showScores() {
		//Wait for the graph to finish initializing
		yield return new WaitForEndOfFrame();

		//add a series initialized with the scores
		addSeriesWithData();

		StartCoroutine(delay());
	}

	//get waitTime sec
	IEnumerator delay() {
		yield return waitTime;
	}

	//add the scores as a series
	void addSeriesWithData() {
		//one value per axis
		List<float> newPointsList = new List<float>();
		newPointsList.Add(pubvar.grphScores[1]);
		newPointsList.Add(pubvar.grphScores[2]);
		newPointsList.Add(pubvar.grphScores[3]);
		newPointsList.Add(pubvar.grphScores[4]);
		newPointsList.Add(pubvar.grphScores[5]);
		newPointsList.Add(pubvar.grphScores[6]);

		series1 = graph.theGraph.addSeries();

		//grab our points from our GenRadar function by passing it our new series's points list and the graph offset and our degree offset storage variable
		List<Vector2> calculatedPoints = graph.theGraph.GenRadar(newPointsList, graph.offset.x, graph.offset.y, graph.degreeOffset);

		//assign the list of points from the series from our generated points
		series1.pointValues = calculatedPoints;
		
		//show the points
		series1.hidePoints = false;

		//connect last point on radar to first by setting this to true
		series1.connectFirstToLast = true;

		series1.lineColor = Color.blue;
	}

}
