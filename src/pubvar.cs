/*
 * Holds the program's shared state as static fields of one partial class. These fields include
 * product titles, an indexed table of UI strings, two word dictionaries and a buffer of picked
 * questions. They also hold per-test scores, timers and time limits, login and authorization
 * results, screen scaling, server endpoints, colors and loaded textures. Other code reads and
 * writes these fields directly, so they carry data between screens. Several sizes and addresses
 * are derived from earlier fields when the type is initialized, and the static constructor then
 * assigns VerStr.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class pubvar
{
    //-----------------------------------------
    public static string VerStr;//  version
    public static string myTitle = "JVQC 日文單詞能力 N2 ";
    public static string myTitle2 = "JVQC 日文單詞能力 N2 ";
    /// <summary>
    /// myint, halfTotalNumVoc and both dictionaries are sized from this value once, at type
    /// initialization, so a different vocabulary count has to be set here and not assigned later.
    /// Initializers in this declaration run top to bottom, which is why it must stay above myint.
    /// C# does not define the order across parts of a partial class, so a field in another part
    /// should not rely on it.
    /// </summary>
    public static int TotalNumVoc = 2491;
    public static int myGrade = 103;//  1==PC, 101,102,103==Pad
    public static int authBit = 10;//  authbits, how many pieces numbers in authcode + 1
    public static string[] authCode = new string[] { "7", "7", "7", "Z" };//  authorization code
    /// <summary>
    /// Seven titles: index 0 is the PK test and indices 1 to 6 are the numbered tests. toggleTxt,
    /// grphScores, timeLimit and the columns of oxs also have seven entries, and timeLimit's
    /// comment indexes it as test 0 and tests 1 to 6.
    /// </summary>
    public static string[] testTitles = new string[] { "PK測驗", "測驗1:看中文,拼寫日文", "測驗2:看日文,選中文", "測驗3:聽日文發音,選中文", "測驗4:聽日文發音,選日文", "測驗5:看中文,聽選日文發音", "測驗6:看日文,聽選日文發音" };
    public static string myBrandNm = "JVQC N5";
    public static string myCmpNm = "Nordwing";
    public static string myMsg = "歡迎光臨Nordwing測評系統!";
    public static int CutDict = 0;//  =1 cut 3 voc from dictionary
    /// <summary>
    /// Entries are looked up by position, so the trailing index comments are the only map for
    /// callers, and inserting or removing an entry shifts every later index. Entries 76 to 95 carry
    /// no index comments. Some lines hold two or three strings, and each string takes its own
    /// index: for example 87 is "題" and 88 is the network-slow message on the same line. The final
    /// element is string.Empty.
    /// </summary>
    public static string[] StrTable = new string[] {
        "返回",//0
        "本測驗餘時:",//1
        "本測驗耗時:",//2
        "認證碼:",//3
        "監考員帳號:",//4
        "考生身份證末5碼:",//5
        "Email或Password不可是空的、不可包含空格(space)、Email必須包含@與句點(.)",//6
        "連接中，請稍候...",//7
        "Login",//8
        "Quit",//9
        "Goto server",//10
        "您已經輸入認證碼，表示是正式檢測，您還必須輸入「監考員帳號」與您自己的「身份證末5碼」。",//11
        "「認證碼」必須輸入「剛好15碼」，「身份證末5碼」必須輸入「剛好5碼」，請檢查您輸入的碼數是否正確。",//12
        "您輸入的認證碼錯誤。",//13
        "認證碼有問題。",//14
        "網路或server回應錯誤，請確認網路是連通的。",//15
        "查無此Email帳號，請確認Email正確後，再次按Login鈕。",//16
        "Logout成功，請稍候5秒鐘後，\n請再次按離開鈕。",//17
        "密碼正確。",//18
        "認證碼已經超出授權期間：\n",//19
        "現在不能使用，因為認證碼授權使用的時段是：",//20
        "認證碼的授權數量是",//21
        "，目前已經額滿了。",//22
        "授權日期有效。",//23
        "授權碼OK。",//24
        "歡迎",//25
        "已經重複登入，必須由公司處理後，才能使用，請與公司連絡。",//26
        "您的帳號還沒有開通授權使用此軟體。", //27
        "您的帳號開通授權不是此軟體，是其他軟體。",//28
        "授權日期已經過期，請與公司連絡。",//29
        "密碼不正確。",//30
        "請選取測驗", //31
        "OK",//32
        "離開",//33
        "題目:",//34
        "答題區(",//35
        "送出此答案",//36
        "對:",//37
        "題  錯:",//38
        "題  第",//39
        "題",//40
        "停止測驗",//41
        "下一測驗",//42
        "看成績",//43
        "查答案請選取測驗",//44
        "題目:第",//45
        "只看答錯的",//46
        "本題",//47
        "答對。",//48
        "答錯。",//49

        "答案是:",//50
        "您的回答是:",//51
        "上一題",//52
        "已經是第1題",//53
        "下一題",//54
        "已是最後一題",//55
        "測驗:[",//56
        "測評系統",//57
        "\n測驗",//58
        "成績:",//59
        "，使用時間:",//60
        "沒做完100題，成績:0，使用時間:",//61
        "沒有選取。",//62
        "\n總成績:",//63
        "\n總使用時間:",//64
        "總成績",//65
        "查答案",//66
        "離開本畫面成績將清除。\n",//67
        "成績上傳失敗!請先確認網路正常連網，然後按下【再上傳成績】鈕，若登入後台(Goto server)\n發現成績未成功上傳時，請監考員協助將儲存於本軟體安裝所在位置的成績畫面檔案留存備查。\n(檔名：科目+日期+考生名+時間)",//68
        "成績上傳成功!",//69
        "，估計單詞量:",//70
        "網路有點慢、或沒連網，請再按一次Login後，等5秒試試看。",	//71
        "免費試用"	,//72
        "手機號:"	,//73
        "Email:"	,//74
        "密碼:"	,//75
        "姓名:"	,
        "請輸入下列資料",
        "完成註冊可獲得免費三天試用。",
        "註冊",
        "不可是空的",
        "註冊成功，已經同時開通[相同等級]的[測評]與[學評]系統，請開始使用本系統",
        "註冊失敗，可能是手機號、email已經有人註冊過，請更正後，重新註冊。",
        "網路商店",
        "教學影片"	,
        "加公司的LINE",
        "必須全部是數字，且至少10個數字。",
        "題","網路有點慢、或沒連網，造成連網失敗。",
        "還剩:","用了:",
        "您機器上的[已學單詞總數+已刪除單詞數]=",",與後台的數值不同，請將此畫面截圖下來，傳給公司，為您解決此問題。",
        "找不到學習紀錄檔案","。若是第一次使用，請執行初始化。", "天後複習",
        "維護功能",//96
        "初始化",//97
        "備份學習資料",//98
        "備份完成!",//99
        "還原學習資料",//100
        "沒有備份資料，無法還原!",//101
        "還原完成!",//102
        "題，成績:0" , //103
        "您確定要初始化嗎?",//104
        "確定初始化",//105
        "初始化完成!",//106
        "刪除1K單詞表",//107
        "1K單詞表已經刪除!",//108
        "恢復所有刪除單詞",//109
        "已經恢復所有刪除單詞!",//110
        "數量:", //111
        "產生已學詞數", //112
        "您設定的數值不合理，不可大於", //113
        "完成產生已學詞數!",//114
        "聽音速讀",//115
        "刪掉這詞",//116
        "上一詞",//117
        "第一詞", //118
        "下一詞", //119
        "最後一詞", //120
        "測驗", //121
        "學新詞彙", //122
        "智慧複習",//123
        "已經無新詞彙",//124 
        "無需複習",//125
        "已學數量:",//126
        "需複習量:",//127
        "已刪除量:",//128
        "每批數量:",//129
        "調出已經刪掉的詞", //130  
        "維護",//131
        "學習場",//132
        "答題區(",//133
        "),題數:",//134
        ",練習次數:", //135
        "練習結束，請進行測驗。", //136
        "答錯，請重新輸入。",//137
        "Logout失敗，請確認網路是連通的，再次按離開鈕。",//138
	    "秒數:",//139
        ">>",//140
        "保存密碼",//141
        "送出此答案",//142
        "本測驗結束，返回最後一題畫面後，\n請按「下一測驗」或「看成績」鈕進入下一項測驗。",//143
        "看答案",//144
        "請看答案!",//145
        "第",//146
        ",連",//147
        "題無人錯" , //148
        "請作答!" , //149
        "請停止作答!" , //150
        "長度=",//151
        "(全部)",//152
        "(本級)",//153
        "授權碼長度不足，請將此畫面截圖下來，傳給公司，為您解決此問題。",//154
        "您確定放棄本次所有成績不上傳嗎？任何一項選取的測驗沒有完成100題的測驗時，視為非正式測驗，成績將不會上傳。",//155
        "是",//156
        "否",//157
        "1.請先於上方答題區按一下，再開始輸入日文詞彙，確認輸入或作答完成請按鍵盤的【Enter】鍵。\n2.作答過程中未按【Enter】鍵確認輸入的日文詞彙前，請勿使用滑鼠點擊輸入區、畫面任意處或按【F10】鍵。\n3.作答完成後請按「送出此答案」鈕、或按下【F12】鍵，確認送出答案，並進入下一題。\n4.在開始輸入前，可按下喇叭圖示鈕或【F10】鍵唸出題目聲音，輸入日文詞彙過程則請勿按。" , //158
        "再上傳成績",//159
        "通過",//160
        "<color=red>未通過</color>",//161
        "<color=red>恭喜您通過",//162
        "拼寫(Spelling)", //163
        "能力檢測!!", //164
        "請儘速與本檢定各區服務代表聯繫繳費申請證書。</color>", //165
        "分(滿分100分)",//166
        "分", //167
        "返回選擇畫面後，將無法再查看本次測驗的作答內容，您確定要結束本功能嗎?",//168
        "沒有選做",//169
        "Demo版不提供成績上傳功能，但發現網路異常，建議您自行檢查。", //170
        "Helps & Directions", //171
        "您輸入的監考員email不存在。",//172
        "考前再確認事項",//173
        "以上確認無誤",//174
        "證書姓名預覽：",//175
        "考試科目/級別：",//176
        "(※若原報名註冊資料有誤需修正或有特殊需求者，請於考試當天速洽國際證書代辦單位提出【考生資料修正】申報作業。\n若未提出則視同不需修正，成績通過且已繳費者將依照上列資料核發證書，後續如需修改姓名將另收取手續費。)",//177
        "考後離場前再確認事項",//178
        "後台Server今日接收的正式檢定成績如下：",//179
        "★若與剛才的檢定成績不符，請務必向監考員反映，以免成績遺失無法認列申請證書。",//180
        "成績我已確認完畢，有疑慮處已向監考員反映！",//181
        "成績通過且繳費申請證書者請留意：",//182
        "★若原報名註冊資料有誤需修正或有特殊需求者，請於考試當天速洽國際證書代辦單位提出申報作業。",//183
        "是，我已了解！",//184
        "Goto Server自行檢核成績",//185
        "查無成績",
        "個人資料使用授權",// pop up info title
        "我已瞭解並同意授權",
        "一、",
        "二、",
        "三、",
        "本人同意授權貴公司、辦理檢定單位、就讀學校、就讀補習班、父母、師長使用個人相關資料，辦理或運用於日文(如背單字、詞彙、句型、對話、其它等)或計算機等與其它專業類別的檢定、測驗、比賽、學習、評比、研究分析等活動之註冊、各項訊息通知、文件製作等所需一切必要及相關業務。", //一、 xstr
        "貴公司應對上揭本人個人資料保密，除非經過本人允許才能公開或符合以下情況：\n1.經由合法公開的途徑。\n2.為免除本人生命、身體、健康、自由或財產上之危險。\n3.為保護或防衛活動相關人員或第三人的權益。\n4.為保護本活動各相關單位或其他單位之權益。", //二、xstr
        "貴公司應擔保絕不會意圖不法之所有任意出售、交換、或出租任何本人個人資料給其他團體、個人或私人企業。但有下列情形或類似之情形者，則可以提供：\n1.配合活動相關職權機關依職務需要之調查或使用。\n2.基於善意相信揭露為法律需要。\n3.為維護和改進活動服務而用於管理或保存。", //三、xstr
        "分數",// scorename[0]
        "雷達圖",//scorename[1]
        "長條圖",//scorename[2]
        string.Empty
    };

    //-------------
    public static int myint = TotalNumVoc + 1;
    /// <summary>
    /// Integer division: 2491 / 2 gives 1245, and subtracting 1 gives the 1244 in the comment.
    /// </summary>
    public static int halfTotalNumVoc = TotalNumVoc / 2 - 1;//1244
    public static int mypicknum = 101;//鍵盤練習字數+1
    public static int xitem = 0;//  =0, int xcol=init_col
    public static bool[] toggleTxt = new bool[7] { true, true, true, true, true, true, true };//  toggle= true as init
    /// <summary>
    /// Each parallel array gets myint = 2492 slots, so every index from 0 through TotalNumVoc is
    /// valid. mydic2 is built from its own new arrays of the same sizes, so writes to one
    /// dictionary do not appear in the other.
    /// </summary>
    public static dicwords mydic = new dicwords(new int[myint], new int[myint], new int[myint], new int[myint], new string[myint], new string[myint], new string[myint], new string[myint], new string[myint], new string[myint], new string[myint], new bool[myint], new int[myint]);
    public static dicwords mydic2 = new dicwords(new int[myint], new int[myint], new int[myint], new int[myint], new string[myint], new string[myint], new string[myint], new string[myint], new string[myint], new string[myint], new string[myint], new bool[myint], new int[myint]);//  用於測驗用途

    /// <summary>
    /// Every parallel array has 6 * mypicknum = 606 slots, which is six blocks of 101 entries.
    /// </summary>
    public static pickeditems mypick = new pickeditems(new int[6 * mypicknum], new int[6 * mypicknum], new bool[6 * mypicknum], new string[6 * mypicknum], new int[6 * mypicknum], new string[6 * mypicknum], new int[6 * mypicknum], new string[6 * mypicknum], new int[6 * mypicknum], new string[6 * mypicknum], new int[6 * mypicknum], new string[6 * mypicknum]);
    /// <summary>
    /// Six entries, the same count as the blocks in mypick: the first and last start at -1 and the
    /// middle four start at 0.
    /// </summary>
    public static int[] myoptions = new int[6] { -1, 0, 0, 0, 0, -1 };// options for 6 modes

    /// <summary>
    /// Three rows by seven columns, the same column count as testTitles. The existing comment puts
    /// right answers in row 0 and wrong answers in row 1.
    /// </summary>
    public static int[,] oxs = new int[3, 7];//  oxs:score array o=0,x=1
    public static float timeRemaining = 0f;//  the test timer
    /// <summary>
    /// Test 1 gets 1200, twice the 600 given to each of tests 2 to 6. Entry 0, for the PK test, is
    /// 0.
    /// </summary>
    public static float[] timeLimit = new float[7] { 0f, 1200f, 600f, 600f, 600f, 600f, 600f };//測驗0,1~6題時間限制
    public static bool xEnd = false;//測驗結束
    public static bool anaFlag = false;//  switch to analyst mode or do test
    public static bool upLoadFlag = false;//  upload flag
    public static int anaSelectItem = 0;//  select one of PreKeyb or 6 tests for see answer
    public static string myServerDate = string.Empty;
    public static string myServerTime = string.Empty;
    public static string myUserName = string.Empty;
    public static string myEngLastNm = string.Empty;
    public static string myEngFirstNm = string.Empty;
    public static string myNmFmt = string.Empty;
    public static string stringOfEmail = string.Empty;//  要去後台檢查是否有此email
    public static string stringOfPwd = string.Empty;//  email要檢查有@與點(.)
    public static string atxt1 = string.Empty;//  授權碼輸入欄1
    public static string atxt2 = string.Empty;//  授權碼輸入欄2
    public static string atxt3 = string.Empty;//  授權碼輸入欄3
    public static int xmode = 0;//存取模式
    public static string myPermit_ID = string.Empty;//  授權碼
    public static int checksum = 0;//  應用程式內建之加密或認證碼
    public static int numOnLine = 0;//  伺服器存取之目前上線人數
    public static int LoginSuccessFlag = 0;//  =0初值；=1登入成功；=2登入網路錯誤；=3授權碼錯誤；=4重複登入錯誤；=5無此email；=6logout成功
    public static int xusedQty = 0;//  下載後將在本軟體紀錄其已經學過單字數量 
    public static int yusedQtyFlag = 0;
    public static int myScreenW;
    public static Vector2 scale;//  scale regarding to outlet screen
    public static Vector2 pivotPoint;
    //----
    public static bool MyMsgBox = false;
    public static bool MyYNdiag = false;// 全域訊息箱
    public static bool MyYesBtn = false;// 全域訊息箱
    /// <summary>
    /// Taken from mypicknum at initialization: 101 - 1 = 100, which matches the 100-question count
    /// named in several StrTable messages.
    /// </summary>
    public static int numWdLearn = mypicknum - 1;
    public static string PKAuth;
    /// <summary>
    /// The design resolution that deltaW is measured against.
    /// </summary>
    public static float baseW = 1024.0f, baseH = 768.0f;//  base screen
    /// <summary>
    /// Half of the screen width left over beyond the 1024 design width, which is the horizontal
    /// offset that centers a 1024-wide layout. For example, Screen.width 1280 gives (1280 - 1024) /
    /// 2 = 128, and a 800-wide screen gives -112. It is evaluated once at type initialization, so a
    /// later change in screen width does not update it.
    /// </summary>
    public static float deltaW = (Screen.width - baseW) / 2.0f; //  delta x because of level design

    //-----------------------------------------------------------------------------------
    public static string xtarget = string.Empty;//目前選擇的目標字
    /// <summary>
    /// Four option strings shown alongside xtarget.
    /// </summary>
    public static string xoopt1, xoopt2, xoopt3, xoopt4;
    public static int LastScrt1, LastScrt2, LastScrt3, LastScrt4, LastScrt5, LastScrt6;
    public static string LastScrSpt;//monitor測驗成績

    /// <summary>
    /// Six flags, one per window that can be opened directly.
    /// </summary>
    public static bool[] MydoWindow = new bool[6];//直接跳Window行為按鈕
    private static Dictionary<string, int> bx;//測試用
    private static Dictionary<string, int> bz;//測試用
    //
    public static int[] grphScores = new int[7];
    /// <summary>
    /// Once this is true, the existing comment says the score is not sent again, so it must be
    /// reset before a new set of results can be uploaded.
    /// </summary>
    public static bool ScoreAlreadySent = false;//已經送過分數就不再送
    //
    public static string serverBaseAddr = "https://www.vocabscore.example";
    public static string serverBaseAddrSC = "https://www.vocabscore-sc.example/portal2";//後台簡體
    public static string HelpBaseAddr = "http://www2.vocabhelp.example/directions/JVQC_directions2-cht.php";
    public static string HelpBaseAddrSC = "http://www2.vocabhelp.example/directions/JVQC_directions2-chs.php";//使用教學簡體
    /// <summary>
    /// Same concatenation rule as the endpoints that follow: the path is appended to serverBaseAddr
    /// when the type initializes.
    /// </summary>
    public static string serverAddr = serverBaseAddr + "/VQScore010";
    public static string LoginURL = serverBaseAddr + "/testing/loginget5th.php";
    public static string LoginURL2 = serverBaseAddr + "/VQScore/getdatetime.php";
    public static string LogoutURL = serverBaseAddr + "/testing/loginOnline.php";
    public static string getCertURL = serverBaseAddr + "/testing/getCertData.php";
    public static string saveCertURL = serverBaseAddr + "/testing/saveCertData.php";
    public static string getLastScoreURL = serverBaseAddr + "/testing/getLastScore.php";
    //
    public static string SetUserAgreeURL = serverBaseAddr + "/testing/SetUserAgree.php";
    /// <summary>
    /// Color32 channels run from 0 to 255 and convert implicitly to Color with each channel divided
    /// by 255. For example, (7, 84, 112) becomes about (0.027, 0.329, 0.439), and alpha 255 becomes
    /// fully opaque.
    /// </summary>
    public static Color myBlue = new Color32(7, 84, 112, 255);
    public static Color mycolor2 = new Color32(1, 121, 209, 255);//1e79d1
    public static Color mycolor3 = new Color32(2, 2, 2, 255);//020202
    public static Color mycolor4 = new Color32(82, 82, 82, 255);//525252
    public static Color mycolor5 = new Color32(163, 54, 0, 255);//a33600
    public static Color mycolor6 = new Color32(7, 7, 7, 255);//070707
    public static Color mycolor7 = new Color32(170, 227, 227, 255); //aae3e3
    //
    public static Texture2D aa1 = null, aa2 = null, aa3 = null, aa4 = null, aa5 = null, aa6 = null;//  field for loaded pictures
    //
    public static string WebStoreAddr = "http://www.pcstore.com.tw/examplestore/";
    public static string WebVideoAddr = "https://www.youtube.com/results?search_query=JVQC+tutorial";
    public static string ChatAddr = "http://line.me/ti/p/EXAMPLE-ID";
    public static string SaveScoreURL = serverBaseAddr + "/VQScore/scoresave10.php";
    public static string saveRegURL = serverBaseAddr + "/testing/regsave.php";
    //------------pickyouranswer
    public static bool WantToLogut = false;//  switch from pickyouranswer to logout
    public static int myinttmp;
    //------------pick your answer end

    private int i;
    private int j;
    private string targetAvoidStr;

    /// <summary>
    /// Runs once, after every static field initializer in this declaration and before any static
    /// member is first used. It only sets the version string, so VerStr is not readable as null by
    /// other code.
    /// </summary>
    static pubvar()
    {
        VerStr = "Ver.03262022";//  version
    }
}
