// Stand-in of the Graph Maker chart asset: only the members that radargraph6 uses. It draws
// nothing; GenRadar places the points.
using System;
using System.Collections.Generic;
using UnityEngine;

public class WMG_Radar_Graph : MonoBehaviour
{
	public bool randomData = true;
	public int numPoints, numGrids, numDataSeries;
	public float radarMaxVal, radarMinVal, gridLineWidth, dataSeriesLineWidth, degreeOffset;
	public Color gridColor;
	public List<string> labelStrings = new List<string>(new string[5]);//  five labels, as the prefab has
	public Vector2 offset;
	public WMG_Graph theGraph = new WMG_Graph();
}

public class WMG_Graph
{
	public string graphTitleString;
	public bool tooltipEnabled = true;
	public List<WMG_Series> series = new List<WMG_Series>();

	public WMG_Series addSeries() {
		WMG_Series s = new WMG_Series();
		series.Add(s);
		return s;
	}

	// value i of n at angle degreeOffset + i*360/n degrees around (offsetX, offsetY), at a distance equal to the value
	public List<Vector2> GenRadar(List<float> values, float offsetX, float offsetY, float degreeOffset) {
		List<Vector2> points = new List<Vector2>();
		for (int i = 0; i < values.Count; i++) {
			double rad = (degreeOffset + i * 360.0 / values.Count) * Math.PI / 180.0;
			points.Add(new Vector2(offsetX + values[i] * (float) Math.Cos(rad), offsetY + values[i] * (float) Math.Sin(rad)));
		}
		return points;
	}
}

public class WMG_Series
{
	public List<Vector2> pointValues;
	public bool hidePoints, connectFirstToLast;
	public Color lineColor;
}
