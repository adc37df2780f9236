using UnityEngine;

// the test timer: counts pubvar.timeRemaining down while a test runs, and ends the test at zero
public class HHFtimer : MonoBehaviour
{
	// Update is called once per frame
	void Update () {
		if (!pubvar.xEnd) {
			pubvar.timeRemaining -= Time.deltaTime;
			if (pubvar.timeRemaining <= 0) {
				pubvar.timeRemaining = 0;
				pubvar.xEnd = true;
			}
		}
	}

	//seconds as mm:ss
	public string timeStr (float seconds) {
		int xsec = (int) seconds;
		return (xsec / 60).ToString("00") + ":" + (xsec % 60).ToString("00");
	}
}
