/*
 * Shared helpers of the partial pubvar class, used by the test scenes: GenItems draws a test item
 * and its distractors from the mydic arrays, InitMyPick clears the per-session answer and usage
 * state, and EndofTestX, CalTimeStr and cal_grphData turn answers and the timer into counts, times
 * and graph scores. The rest draws immediate-mode GUI text, windows and buttons, moves between
 * items and scenes, and posts login and usage data. Most methods read static state that every
 * scene sees: mypick holds one block of mypicknum-1 answers per test, xitem is the current item,
 * and xEnd is set by HHFtimer when time runs out. GenItems needs InitMyPick first, and
 * cal_grphData needs the answers recorded in mypick.rightwrong.
 */
using UnityEngine;
using System.Collections;
using System.IO;
using System.Collections.Generic;
using System;
using System.Linq;
using DG.Tweening;
public partial class pubvar : MonoBehaviour
{
	// Use this for initialization
	void Start () {
		// myScreenW is read by AdjScale, myDrawWin and the labels, so Start has to run before any
		// of them draws.
		myScreenW = Screen.width;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	//------------------
	public struct dicwords{//global struct
		/// <summary>
		/// Parallel arrays indexed by dictionary entry. The struct holds only array references, so
		/// a copy of it still shares the same arrays.
		/// </summary>
		public int[] wid;
		public int[] sntid, rankx, ranky;
		public string[] engword, chnword, han, tone, fn, avoiditems, preferitems;
		/// <summary>
		/// xused marks an entry taken in this session; xtxused holds the number of the test that
		/// last took it. GenItems reads one or the other, depending on myint.
		/// </summary>
		public bool[] xused;
		public int[] xtxused;
		public dicwords(int[] w1, int[] seqID, int[] ran1, int[] ran2, string[] eng1, string[] chn1, string[] han1, string[] tone1, 
		                string[] fn1, string[] avoid1, string[] pref1, bool[] ud1, int[] txud1) {
			wid = w1;
			sntid = seqID;
			rankx = ran1;
			ranky = ran2;
			engword = eng1;
			chnword = chn1;
			han = han1;
			tone = tone1;
			fn = fn1;
			avoiditems = avoid1;
			preferitems = pref1;
			xused = ud1;
			xtxused = txud1;
		}
	};
	
	
	// ------------ picked items for testing -------------
	public struct pickeditems{  //tx, pwid, rightwrong, youranswer, myoptXnum, myoptX
		/// <summary>
		/// Parallel arrays with one slot per answered item; test t, item n sits at
		/// (t-1)*(mypicknum-1)+n, as in cal_grphData.
		/// </summary>
		public int[] tx, pwid;
		public bool[] rightwrong;
		public string[] youranswer;
		public int[] myopt1num, myopt2num, myopt3num, myopt4num;
		public string[] myopt1, myopt2, myopt3, myopt4;
		public pickeditems(int[] t1, int[] pw1, bool[] rw1, string[] ya1, int[] op1n, string[] op1, int[] op2n, string[] op2, int[] op3n, string[] op3, int[] op4n, string[] op4) {
			this.tx = t1;
			this.pwid = pw1;
			this.rightwrong = rw1;
			this.youranswer = ya1;
			this.myopt1num = op1n;
			this.myopt1 = op1;
			this.myopt2num = op2n;
			this.myopt2 = op2;
			this.myopt3num = op3n;
			this.myopt3 = op3;
			this.myopt4num = op4n;
			this.myopt4 = op4;
		}
	}
	
	/// <summary>
	/// Works only while 0 &lt;= xitem &lt; mypicknum-1, otherwise returns false. Random.Range
	/// excludes its maximum, so j is drawn from 1 to myint-2. With more than 650 entries a picked
	/// entry is barred for the whole session through xused; otherwise it is barred only within the
	/// same test through xtxused.
	/// </summary>
	public bool GenItems(bool pk, int testnum) { //paintObj[], pickedWid
		if (xitem < mypicknum - 1 && xitem >= 0) {
			if (myint > 650) {
				do {
					j = UnityEngine.Random.Range(1, myint - 1);
					
					// An entry the pick must skip (one with an avoid list when pk is set, or one
					// without han in tests 4 and 6) is flagged as used here, so the loop condition
					// rejects it and draws again.
					if (pk && mydic.avoiditems[j] != string.Empty) {
						mydic.xused[j] = true;
					}
					if (testnum == 4 || testnum == 6) {
						if (mydic.han[j] == string.Empty) {
							mydic.xused[j] = true;
						}
					}
				} while (mydic.xused[j]);
			}
			else {
				do {
					j = UnityEngine.Random.Range(1, myint - 1);

					if (pk && mydic.avoiditems[j] != string.Empty) {
						mydic.xtxused[j] = testnum;
					}
					if (testnum == 4 || testnum == 6) {
						if (mydic.han[j] == string.Empty) {
							mydic.xtxused[j] = testnum;
						}
					}
				} while (mydic.xtxused[j] == testnum);
			}
			
			mydic.xused[j] = true;
			mydic.xtxused[j] = testnum;
			// myoptions[0] keeps the correct entry until the shuffle below moves it.
			myoptions[0] = j;
			
			// A distractor is refused when its sntid, as text, appears anywhere in this string.
			// This is a substring test, not a list lookup.
			targetAvoidStr = mydic.avoiditems[j];
			
			// Without pk, three distractors are drawn, and each must differ from the entries
			// already chosen.
			if (!pk) {
				do {
					do {
						j = UnityEngine.Random.Range(1, myint - 1);
						// The inner loop draws again only in tests 4 and 6, until it gets an entry
						// with han; in the other tests it breaks after the first draw.
						if (testnum != 4 && testnum != 6) {
							break;
						}
					} while (mydic.han[j] == string.Empty);
				} while (myoptions[0] == j || targetAvoidStr.Contains(mydic.sntid[j].ToString()));
				myoptions[1] = j;
				
				do {
					do {
						j = UnityEngine.Random.Range(1, myint - 1);
						if (testnum != 4 && testnum != 6) {
							break;
						}
					} while (mydic.han[j] == string.Empty);
				} while (myoptions[0] == j || myoptions[1] == j || targetAvoidStr.Contains(mydic.sntid[j].ToString()) 
				         || mydic.avoiditems[myoptions[1]].Contains(mydic.sntid[j].ToString()));
				myoptions[2] = j;
				
				do {
					do {
						j = UnityEngine.Random.Range(1, myint - 1);
						if (testnum != 4 && testnum != 6) {
							break;
						}
					} while (mydic.han[j] == string.Empty);
				} while (myoptions[0] == j || myoptions[1] == j || myoptions[2] == j || targetAvoidStr.Contains(mydic.sntid[j].ToString()) 
				         || mydic.avoiditems[myoptions[1]].Contains(mydic.sntid[j].ToString()) || mydic.avoiditems[myoptions[2]].Contains(mydic.sntid[j].ToString()));
				myoptions[3] = j;
				
				// i runs from 1 to 4. Example: with options 7, 20, 31, 45 and i=2, slot 2 gets the
				// answer 7, slot 4 keeps the displaced 31, and myoptions[5]=2 records where the
				// answer is.
				i = UnityEngine.Random.Range(1, 5);
				myoptions[4] = myoptions[i];
				myoptions[i] = myoptions[0];
				myoptions[5] = i; 
			}
			// Counts one more item generated, which is also what ends the run once mypicknum-1
			// items are reached.
			xitem++;
			return true;
		} else {
			return false;
		}
	}//GenItem
	
	/// <summary>
	/// Does anything only after the test has ended. It stores the elapsed whole seconds and then
	/// sets the wrong count so that right plus wrong equals mypicknum-1. Example: 20 items with 12
	/// right and 5 wrong leaves 3 unanswered, so wrong becomes 8.
	/// </summary>
	public void EndofTestX(int tt) {
		if (xEnd) {
			oxs[2, tt] = (int) (timeLimit[tt] - timeRemaining);
			if (oxs[0, tt] + oxs[1, tt] != mypicknum - 1) {
				oxs[1, tt] += mypicknum - 1 - (oxs[0, tt]+ oxs[1, tt]);
			}
		}
	}
	/// <summary>
	/// While the test runs this shows the time left. After the end it shows oxs[2, ttnum], so
	/// EndofTestX must have stored it first. Example: 125 seconds gives 02:05.
	/// </summary>
	public string CalTimeStr (HHFtimer xTimer, int ttnum) {
		string xout;
		if (!xEnd) {
			xout = StrTable[1] + xTimer.timeStr(timeRemaining);
		} else {
			int xmin = oxs[2, ttnum] / 60;
			int xsec = oxs[2, ttnum] % 60;
			xout = StrTable[2] + xmin.ToString("00") + ":" + xsec.ToString("00");
		}
		return xout;
	}
	//dateformat, -, /
	public string ChangeDateFormat(string inputDate, string xdef) {
		string outdate;
		// Takes characters 0-3, 5-6 and 8-9, so the input needs at least 10 characters or
		// Substring throws; whatever sits at positions 4 and 7 is replaced by xdef. Any other xdef
		// gives an empty string.
		switch (xdef) {
		case "-":
			outdate = inputDate.Substring(0,4)+"-"+inputDate.Substring(5,2)+"-"+inputDate.Substring(8,2);
			break;
		case "/":
			outdate = inputDate.Substring(0,4)+"/"+inputDate.Substring(5,2)+"/"+inputDate.Substring(8,2);
			break;
		case "":
			outdate = inputDate.Substring(0,4)+inputDate.Substring(5,2)+inputDate.Substring(8,2);
			break;
		default:
			outdate = "";
			break;
		}
		return outdate;
	}
	//new scale
	public void AdjScale() {
		scale.y = Screen.height/baseH;
		// scale.x never goes above 1: a taller screen gives 1, and a shorter one follows scale.y.
		if (scale.y > 1) {
			scale.x = 1f;
		} else {
			scale.x = scale.y;
		}
		pivotPoint = new Vector2 (myScreenW /2,0);
	}
	
	//---------------my custom Window
	public void myDrawYNWin() {
		// The window is two thirds of the base size, with a sixth of it as margin, shifted by
		// deltaW.
		GUI.Window (2, new Rect (deltaW + baseW / 6, baseH / 6, baseW * 2 / 3, baseH * 2 / 3), DoWindow2, string.Empty);
	}
	public void myDrawWinMsg() {
		GUI.Window (1, new Rect (deltaW + (baseW - 600) / 2, 170, 600, 400), DoWindow1, string.Empty);
	}
	
	public void myDrawWin() {
		// Window 0 is drawn only while one of the five flags is set.
		if (MydoWindow [0] || MydoWindow [1] || MydoWindow [2] || MydoWindow [3] || MydoWindow [4]) {
			GUI.Window (0, new Rect (deltaW + (myScreenW - 600) / 2, 170, 600, 550), DoWindow0, string.Empty);
		}
	}
	
	public void myCloseWin() {
		// No flag has index 5, so passing 5 clears every flag.
		ResetAllmyWin(5);
	}
	
	public void DoWindow0(int windowID) {
		string xstr = string.Empty;
		GUIStyle guiStyleWin = new GUIStyle ();
		guiStyleWin.normal.textColor = myBlue;
		guiStyleWin.alignment = TextAnchor.UpperLeft;
		guiStyleWin.fontSize = 24;
		guiStyleWin.wordWrap = true;
		// The later flags override the earlier ones, but ResetAllmyWin leaves at most one of them
		// set.
		if (MydoWindow [0]) {
			xstr = xtarget;
		} 
		if (MydoWindow [1]) {
			xstr = xoopt1;
		}
		if (MydoWindow [2]) {
			xstr = xoopt2;
		}
		if (MydoWindow [3]) {
			xstr = xoopt3;
		}
		if (MydoWindow [4]) {
			xstr = xoopt4;
		}
		
		GUI.Label (new Rect (5, 10, 580, 700), xstr, guiStyleWin);
	}
	
	public void ResetAllmyWin(int x) {
		for (int i = 0; i <= 4; i++) {
			if (i == x) {
				// Pressing the same one again toggles it off. Example: x=2 with flag 2 already on
				// leaves all five off.
				MydoWindow [i] = !MydoWindow [i];
			} else {
				MydoWindow [i] = false;
			}
		}
	}
	
	public void DoWindow1(int windowID) {
		if(GUI.Button(new Rect(200, 320, 200, 50), StrTable[0])) {
			// Clearing MyMsgBox stops CngBtnTxt from drawing this window on the next pass.
			MyMsgBox = false;
		}
		GUIStyle guiStyleWin1 = new GUIStyle ();
		guiStyleWin1.normal.textColor = myBlue;
		guiStyleWin1.alignment = TextAnchor.MiddleCenter;
		guiStyleWin1.fontSize = 28;
		guiStyleWin1.wordWrap = true;
		GUI.Label (new Rect (10, 10, 580, 300), myMsg, guiStyleWin1);
	}
	
	public void DoWindow2(int windowID) {
		// Cleared on every draw, so the yes answer lasts only until the next pass. JmpNxtTstScn
		// reads it and clears it as well.
		MyYesBtn = false;
		// The two 150-wide buttons split the spare width into three equal gaps. Example: baseW
		// 1350 gives an inner width of 900, a gap of 200, and buttons at 200 and 550.
		if(GUI.Button(new Rect(((baseW*2/3)-300)/3f, baseH*2/3-110, 150, 80), StrTable[156])) {
			MyYesBtn = true;
			MyYNdiag = false;
		}
		if(GUI.Button(new Rect(((baseW*2/3)-300)*2/3+150, baseH*2/3-110, 150, 80), StrTable[157])) {
			MyYesBtn = false;
			MyYNdiag = false;
		}
		GUIStyle guiStyleWin1 = new GUIStyle ();
		guiStyleWin1.normal.textColor = myBlue;
		guiStyleWin1.alignment = TextAnchor.UpperLeft;
		guiStyleWin1.fontSize = 32;
		guiStyleWin1.wordWrap = true;
		GUI.Label (new Rect (30, 30, baseW*2/3-80, baseH*2/3-120), myMsg, guiStyleWin1);
	}
	
	//-------------------
	
	//---server keep records of login and logout...for one on-line
	public IEnumerator LoginOnline (string tmp) {
		//form for post variables
		WWWForm form = new WWWForm();
		form.AddField( "email",  stringOfEmail);
		form.AddField( "online", tmp);
		form.AddField( "chknum", checksum.ToString ());
		form.AddField( "usedDate", myServerDate);
		
		// The coroutine waits for this post to finish before it sends the second one.
		UnityEngine.WWW www3 = new UnityEngine.WWW(LogoutURL, form);
		
		yield return www3;
		
		// On failure it drops WantToLogut and shows message 88, and then still goes on to the
		// usage post.
		if( www3.error != null ) {
			WantToLogut = false;
			myMsg = StrTable[88];
		} 
		
		
		// The usage post runs only once per session: the flag is set to 1 even when the post
		// fails.
		if(yusedQtyFlag == 0)
		{
			WWWForm form4 = new WWWForm();
			form4.AddField( "xid",  atxt1);
			form4.AddField( "xQty", xusedQty);
			
			UnityEngine.WWW www4 = new UnityEngine.WWW(saveCertURL, form4);
			
			yield return www4;

			if( www4.error != null ) {
				myMsg = StrTable[88];
			}	
			yusedQtyFlag = 1;
		}
	}
	//---------------
	
	private void copyDict2Dict( int s, int d) {
		// Copies every field of entry s in mydic2 into entry d of mydic except xused and xtxused,
		// which keep the values they had.
		mydic.wid[d] = mydic2.wid[s];
		mydic.sntid[d] = mydic2.sntid[s];
		mydic.engword[d] = mydic2.engword[s];
		mydic.han[d] = mydic2.han[s];
		mydic.tone[d] = mydic2.tone[s];
		mydic.chnword[d] = mydic2.chnword[s];
		mydic.fn[d] = mydic2.fn[s];
		mydic.avoiditems[d] = mydic2.avoiditems[s];
		mydic.rankx[d] = mydic2.rankx[s];
		mydic.ranky[d] = mydic2.ranky[s];
		mydic.preferitems[d] = mydic2.preferitems[s];
	}
	
	
	//how dynamic font size in GUI
	public static int dynamicfontsize (string xStr) { //30, 50, 70, 110, 150, title
		// A null string gets 32, larger than any size given by length.
		if (xStr == null) {
			return 32;
		}

		int l = xStr.Length;
		// Longer text gets a smaller font. Example: 75 characters gives 24, and 240 or more gives
		// 12.
		if (l < 30) {
			return 30;
		}
		if ( l >= 30 && l < 43) {
			return 28;
		}
		if ( l >= 43 && l < 70) {
			return 26;
		} 
		if ( l >= 70 && l < 80) {
			return 24;
		} 
		if ( l >= 80 && l < 110) {
			return 22;
		} 
		if ( l >= 110 && l < 180) {
			return 18;
		} 
		if ( l >= 180 && l < 240) {
			return 14;
		} 

		return 12;
	}
	//----------
	//common to below
	public static void LowTitle2 (GUIStyle guiStyle) {
		guiStyle.alignment = TextAnchor.MiddleLeft;
		guiStyle.fontSize = 18;
		guiStyle.wordWrap = true;
		guiStyle.richText = true;
		GUI.Label (new Rect(deltaW+40, 720, 440, 20), "<color=white>Email:</color><color=yellow>" + stringOfEmail + "</color>", guiStyle);
		// In mode 2 the name shown is FullName(1), which puts myUserName on a second line, and the
		// code field reads ON.
		if (xmode == 2) {
			GUI.Label (new Rect(deltaW+460, 720, 300, 20), "<color=white>Name:</color><color=yellow>" + FullName(1) + "</color>", guiStyle);
		}
		else {
			GUI.Label (new Rect(deltaW+460, 720, 300, 20), "<color=white>Name:</color><color=yellow>" + myUserName + "</color>", guiStyle);
		}
		GUI.Label (new Rect(deltaW+780, 720, 350, 20), "<color=white>Authentication Code:</color><color=yellow>" + (xmode == 2 ? "ON" : "OFF") + "</color>", guiStyle);

	}
	
	//---------------ALL COMMON CODES TO VIEWS-------------
	public static void TheXitem (int x, int y, GUIStyle guiStyle) {
		guiStyle.fontSize = 36;
		guiStyle.alignment = TextAnchor.UpperLeft;
		GUI.Label(new Rect(deltaW + x ,y, 250, 36), StrTable[45] + "<color=blue>" + xitem + "</color>"+ StrTable[87], guiStyle);
	}
	
	//result check and show
	public static void rightAndwrong(int x, int y, int testnum, int tmp, GUIStyle guiStyle) {
		string showR_AndW;
		string bs;
		string cs;
		int xx = 36;
		
		// InitMyPick sets every answer to null, so items that have not been answered draw nothing.
		if (mypick.youranswer[tmp] != null) {
			guiStyle.fontSize = xx;
			guiStyle.wordWrap = true;
			guiStyle.alignment = TextAnchor.UpperLeft;
			guiStyle.richText = true;
			showR_AndW = StrTable[47];
			if (mypick.rightwrong[tmp]) {
				showR_AndW = showR_AndW + "<color=blue>" + StrTable[48];
			}
			else {
				showR_AndW = showR_AndW + "<color=red>" + StrTable[49];
			}
			showR_AndW = showR_AndW + "</color>";
			if (testnum == 1) {
				GUI.Label(new Rect(deltaW + x, y, xx * 5, xx), showR_AndW, guiStyle);
				//
				showR_AndW = string.Empty;
				guiStyle.normal.textColor = mycolor6;
				// Picks the smaller of the two sizes, so the answer line and the correct line
				// share one size.
				guiStyle.fontSize = dynamicfontsize(mypick.youranswer[tmp]) < dynamicfontsize(xoopt1) ? 
					dynamicfontsize(mypick.youranswer[tmp]) : dynamicfontsize(xoopt1);
				GUI.Label(new Rect(deltaW + x + guiStyle.fontSize * 2, y + xx + 10, myScreenW - (x + 40), guiStyle.fontSize), 
				          StrTable[50] + "<color=blue>" + xoopt1 + "</color>", guiStyle);
				showR_AndW = StrTable[51];
				
				if (mypick.rightwrong[tmp]) {
					showR_AndW = showR_AndW + "<color=blue>" + mypick.youranswer[tmp] + "</color>";//shw right one
				} else {
					int k, xlen = 0, ylen = 0;
					guiStyle.richText = true;
					//---color big/small
					cs = mypick.youranswer[tmp];
					bs = xoopt1;
					xlen = bs.Length;
					ylen = cs.Length;
					// Copies the answer as it is up to the first character that differs from the
					// correct one, and colours everything from there on red. Example: correct
					// "cat", answer "cut" gives c, then red "ut".
					if (xlen == ylen) {
						for (k = 0; k < xlen; k++) {
							if (bs[k] == cs[k]) {
								showR_AndW += cs [k];
							} else {
								showR_AndW = showR_AndW + "<color=red>" + cs [k];
								break;
							}
						}
						if (k < xlen) {
							showR_AndW = showR_AndW + cs.Substring(k+1, xlen-k-1) + "</color>";
						}
					} 
					if (xlen > ylen) {
						for (k = 0; k < ylen; k++) {
							if (bs[k] == cs[k]) {
								showR_AndW += cs [k];//blue
							} else {
								showR_AndW = showR_AndW + "<color=red>" + cs [k];//red
								break;
							}
						}
						if (k < ylen) {
							showR_AndW = showR_AndW + cs.Substring(k+1, ylen-k-1) + "</color>";
						}
					}
					if (xlen < ylen) {
						for (k = 0; k < xlen; k++) {
							if (bs[k] == cs[k]) {
								showR_AndW += cs [k];
							} else {
								showR_AndW = showR_AndW + "<color=red>" + cs [k];
								break;
							}
						}
						if (k < xlen) {
							showR_AndW = showR_AndW + cs.Substring(k+1, ylen-k-1) + "</color>";
						} else {//k>=xlen
							// The answer starts with the whole correct text and has more after it.
							// That extra part is red, and a leading space in it is shown as "@" so
							// the space can be seen. Example: "cat" against "cats" shows a red
							// "s".
							if (cs.Substring(k,1) == " "){
								showR_AndW = showR_AndW + "<color=red>" + "@" + cs.Substring(k+1, ylen-k-1) + "</color>";
							} else {
								showR_AndW = showR_AndW + "<color=red>" + cs.Substring(k, ylen-k) + "</color>";
							}
						}
					}
					//---end of color big/small
				}
				GUI.Label(new Rect(deltaW + x, y + xx * 2 + 20, myScreenW - (x + 40), guiStyle.fontSize), showR_AndW, guiStyle);
				// guiStyle belongs to the caller, so its size is put back after the answer lines.
				guiStyle.fontSize = xx;
				
			} else {
				guiStyle.normal.textColor = mycolor6;
				// For every test except test 1, the line shows tx as the correct value, followed
				// by the given answer in blue or red.
				showR_AndW = showR_AndW + StrTable[50] + "<color=blue>" + mypick.tx[tmp]+ "</color>";
				showR_AndW = showR_AndW + ", " + StrTable[51];
				if (mypick.rightwrong[tmp]) {
					showR_AndW = showR_AndW + "<color=blue>";
				} else {
					showR_AndW = showR_AndW + "<color=red>";
				}
				GUI.Label(new Rect(deltaW + x, y, myScreenW, xx), showR_AndW + mypick.youranswer[tmp] + "</color>", guiStyle);
			}
		}
	}
	//
	public void showRightWrong(int x, int y, int testnum, GUIStyle guiStyle) {
		GUI.Label(new Rect(deltaW + x ,y, myScreenW - 5, 32), StrTable[37] + "<color=blue>" + oxs[0,testnum] + 
		          "</color>" + StrTable[38] + "<color=red>"+ oxs[1,testnum] + 
		          "</color>"+ StrTable[39]+ "<color=blue>" + xitem + 
		          "</color>" + StrTable[40], guiStyle);
	}
	
	//change button texture
	public string CngBtnTxt(int testnum) {
		string t;
		// The label is 41 while the test runs. After the end it is 42 if any later test is still
		// toggled on, and 43 otherwise. The method also draws the message window and window 0, so
		// it must be called from OnGUI.
		if (!xEnd) {
			t = StrTable[41];
		} else {
			if (testnum == 6) {
				t = StrTable[43]; //finished
			}
			else {
				bool xunfinished = false;
				for (int k = testnum+1; k <= 6; k++) {
					if (toggleTxt[k]) {
						xunfinished = true;
						break;
					}
				}
				if (xunfinished) {
					t = StrTable[42];
				} else {
					t = StrTable[43]; //Save Your Work
				}
			}
			if (MyMsgBox) {
				myMsg = StrTable[143];
				myDrawWinMsg ();
			}
		}
		myDrawWin ();
		return t;
	}//CngBtnTxt
	//top right button next test
	public void JmpNxtTstScn (int x, GUIStyle guiStyle2) {
				int numo;
				// Index 1 stays empty: test 1 is never the next test after another one.
				string[] testScn = {"FinalScoreScene", string.Empty, "t2Scene", "t3Scene", "t4Scene", "t5Scene", "t6Scene"};
				string xScn = testScn[0];
				if (xEnd || MyYesBtn) {
					if (x >= 6) {
						xScn = testScn[0];
					} else {//continue to test other testing
						// Goes to the first later test that is toggled on. Example: x=2 with test
						// 3 off and test 4 on loads t4Scene. With none on, or x >= 6, it loads
						// FinalScoreScene.
						for (numo = x+1; numo <= 6; numo++) {
							if (toggleTxt[numo]) {
								xScn = testScn[numo];
								break;
							}
						}
					}
					MyYesBtn = false;
					Application.LoadLevel(xScn);
				}
	}
	//move to next/pre, check errors only
	public void moveNxtPre (int upORdown, bool toggleErrOnly, int xitembase) {
		bool xjumpsucc = false;
		// Works only in wrong-answers-only mode. It leaves xitem one step short of the next wrong
		// item in the direction of travel, or one step back when there is none, so a further step
		// of upORdown lands on that item or stays where it was. Example: xitem 5 with a wrong
		// answer at item 3, moving down, gives 4.
		if (toggleErrOnly) {
			if (upORdown == -1) {
				for (int k = xitem - 1; k >= 1; k--) {
					// xitembase moves k into the current test's block of rightwrong.
					if (!mypick.rightwrong[k+xitembase]) {
						xitem = k+1;
						xjumpsucc = true;
						break;
					}
				}
				if (!xjumpsucc) {
					xitem ++;
				}
			}
			if (upORdown == 1) {
				for (int k = xitem + 1; k <= numWdLearn; k++) {
					if (!mypick.rightwrong[k+xitembase]) {
						xitem = k-1;
						xjumpsucc = true;
						break;
					}
				}
				if (!xjumpsucc) {
					xitem --;
				}
			}
		}
	}//moveNxtPre
	
	//Init mypick array
	public void InitMyPick() {
		// Clears six blocks of mypicknum slots, one per test.
		for (int i = 0; i < 6 * mypicknum; i++) {
			mypick.tx[i] = 0;
			mypick.pwid[i] = 0;
			mypick.rightwrong[i] = false;
			mypick.youranswer[i] = null;
			
			mypick.myopt1num[i] = 0;
			mypick.myopt1[i] = null;
			mypick.myopt2num[i] = 0;
			mypick.myopt2[i] = null;
			mypick.myopt3num[i] = 0;
			mypick.myopt3[i] = null;
			mypick.myopt4num[i] = 0;
			mypick.myopt4[i] = null;
		} 
		
		// Entry 0 is left as it is; GenItems never draws it.
		for (int k = 1; k < myint; k++) {
			mydic.xused[k] = false; //init all sn, dict order
			mydic.xtxused[k] = 0;
		}
	}//InitMyPick
	
	//
	public string pathForDocumentsFile(string filename)
	{
		if (Application.platform == RuntimePlatform.IPhonePlayer)  
		{
			// On iPhone it drops the last five characters of the data path and then its last
			// segment, and adds Documents. Every branch needs a '/' in the path, otherwise
			// LastIndexOf gives -1 and Substring throws.
			string path = Application.dataPath.Substring(0, Application.dataPath.Length - 5);
			path = path.Substring(0, path.LastIndexOf('/'));
			return Path.Combine(Path.Combine(path, "Documents"), filename);
		}
		else if (Application.platform == RuntimePlatform.Android)
		{
			string path = Application.persistentDataPath;
			path = path.Substring(0, path.LastIndexOf('/'));
			return Path.Combine(path, filename);
		}
		else if (Application.platform == RuntimePlatform.OSXPlayer) 
		{
			string path = Application.persistentDataPath;
			path = path.Substring(0, path.LastIndexOf('/'));
			return Path.Combine(path, filename);
		}
		else
		{
			string path = Application.dataPath;
			path = path.Substring(0, path.LastIndexOf('/'));
			return Path.Combine(path, filename);
		}
		
	} //pathForDocumentsFile
	
	//texture 
	public Texture2D MakeTex( int width, int height, Color col )
	{
		// A texture of a single colour, width*height pixels.
		Color[] pix = new Color[width * height];
		for( int i = 0; i < pix.Length; ++i )
		{
			pix[ i ] = col;
		}
		Texture2D result = new Texture2D( width, height );
		result.SetPixels( pix );
		result.Apply();
		return result;
	} //Texture2D
	
	//check email
	public bool chkEmail (string chkstr) {
		if (chkstr == string.Empty || chkstr.Contains(" ") || !chkstr.Contains(".") || !chkstr.Contains("@") || 
		    chkstr.IndexOf("@") <= 0 || chkstr.IndexOf(".") <= 0 || chkstr.Contains(".@") || chkstr.Contains("@.") ||
		    chkstr.Contains("@@") || chkstr.Contains("..") || chkstr.Substring(chkstr.Length-1, 1) == ".") {
			return true;
		}
		string[] tester = chkstr.Split ('@');
		if (tester.Length > 2) {
			return true;
		}
		if (!tester [1].Contains (".")) {
			return true;
		}
		return false;
	}//chk email
	public static string FullName(int x) {
		string tmp;
		// An unknown format falls back to first name then last name. Only the English name is
		// upper-cased; myUserName is added after that, on a new line when x is 1 and after a space
		// otherwise.
		switch (myNmFmt) {
		case "0":
			tmp = myEngFirstNm + " " + myEngLastNm;
			break;
		case "1":
			tmp = myEngLastNm + ", " + myEngFirstNm;
			break;
		case "2":
			tmp = myEngLastNm + " " + myEngFirstNm;
			break;
		default:
			tmp = myEngFirstNm + " " + myEngLastNm;
			break;
		} 
		tmp = tmp.ToUpper ();
		if (x == 1) {
			tmp = tmp + "\n" + myUserName;
		} else {
			tmp = tmp + " " + myUserName;
		}
		return tmp;
	}
	//---------
	//count right answers per test for the graph
	public static void cal_grphData() {
		// grphScores[0] counts the tests toggled on, and grphScores[t] counts the right answers in
		// test t's block; tests that are off stay 0. radargraph6 plots these on an axis from 0 to
		// 100.
		for (int k = 0; k <= 6; k++) {
			grphScores[k] = 0;
		}
		for (int t = 1; t <= 6; t++) {
			if (toggleTxt[t]) {
				grphScores[0]++;
				for (int n = 0; n < mypicknum - 1; n++) {
					int idx = (t - 1) * (mypicknum - 1) + n;
					if (mypick.rightwrong[idx]) {
						grphScores[t]++;
					}
				}
			}
		}
	}
	//close remote control tools
	public static void PreventRemoteControl() {
		// Ends every running process with that name. Kill exceptions are not caught here.
		System.Diagnostics.Process[] procs = System.Diagnostics.Process.GetProcessesByName("TeamViewer");
		for (int k = 0; k < procs.Length; k++) {
			procs[k].Kill();
		}
	}
}
