using UnityEngine.UI;
using UnityEngine;
/***************************************************************
Derived Class: APPT06
Description:
    Randomly generates two numbers which are used for
    1A2B guess number comparison.
    Start the game by turning on the master switch. First to 
    generates 2 sets of four different numbers once every 10 
    seconds to be used for comparison.  Second to record and 
    display the number of times the game has been executed. 
    Third to compare and show the two sets of numbers if there
    are the same number of times In this case,it shows only one 
    character.when the horizontal direction have the same position
    and value will show 2 characters. when the horizontal direction
    have different positions will show 1 characters.
***************************************************************/
public class APPT06 : MonoBehaviour
{
   //引用與絃明
   public Text[] txtR;
	public  Text[] txtX;
	public  Text[] txtY;
	public Text txtL1;
	//宣告變數初始化
	private float fStartTime;
	private int iCount;
	private int[] CNum =  new int[4];
	private int[] XNum = new int[4];
	private int[] YNum =  new int[4];
	private int iDuration=10;
	/***************************************************************
	Function name:Start
	Description:
		 record the time when the program starts.
		 executes genRND function to get a fundamental set of numbers,
		 and records into the corresponding array.
	Parameter:
	Return:
	***************************************************************/
	void Start()
	{
	    //紀錄剛進入執行畫面方塊數字的時間
		fStartTime = Time.time ;
		//亂數產生10個方塊裡的數字 0-9
		genRnd( 0 , 9 , 4 );
		// genRnd writes into the shared CNum, so X must be copied out before the second call
		// overwrites it for Y.
		for ( int i = 0 ; i < 4 ; i++ )
		{
		    //產生的十個方塊資料塞進 CNum裡
		    XNum[i] = CNum[i] ;
			txtX[i].text = XNum[i].ToString();
		}
		genRnd( 0 , 9 , 4 );
		for (int i = 0; i < 4; i++)
		{
		    //產生的十個方塊資料塞進 CNum裡
		    YNum[i] = CNum[i] ;
			txtY[i].text = YNum[i].ToString();
		}
		// iCount counts rounds, starting at 1 for the round drawn here.
		iCount = 1;
		Compare1A2B ();
	}
	/***************************************************************
	Function name:Update
	Description:
	    Constantly update running time,
		current evaluation time, and recalculation time.
		when the time to revaluate it reached, 
		the system use the random number generator to
		generate two sets of numbers and start comparing again.
		at the end, renew the clock.
	Parameter:
	Return:
	***************************************************************/
	void Update () 
	{
	    //Update帶特定值象數取得目前時間
		float fRunTime = iDuration - ( Time.time - fStartTime ) ;
		//比較時間差是否在自訂參數之內,根據所有數值遊戲內文字做改變
		txtL1.text = string.Format("{0:F0}", fRunTime) + "秒後重新產生兩組數字進行比對"; //秒數顯示在text前數字計秒text
		//小於時間差故當時間差超過自訂數值則相減重新取值
		if  (Time.time - fStartTime >= iDuration)
		{
            //Update產生新的資料
		    genRnd( 0 , 9 , 4 );
		    for (int i = 0; i < 4; i++)
		    {
		        //產生的十個方塊資料塞進 CNum裡
		        XNum[i] = CNum[i] ;
		        txtX[i].text = XNum[i].ToString();
		    }
		    genRnd( 0 , 9 , 4 );
		    for (int i = 0; i < 4; i++)
		    {
		        //產生的十個方塊資料塞進 CNum裡
		        YNum[i] = CNum[i] ;
		        txtY[i].text = YNum[i].ToString();
		    }
			iCount++;
			Compare1A2B ();
			// The clock restarts only after a new round is shown, so the countdown text goes 10
			// down to 0 again.
			fStartTime=Time.time ;
		}
	}
	/***************************************************************
	Function name:genRnd
	Description:
	    Random number generating function.
	Parameter:
		min: The minimum values of the random number.
		max: The maximum values of the random number.
		takeOut: The amount of random number to be generated.
	Return:
	***************************************************************/
	void genRnd( int min, int max, int takeOut ) 
	{
		//設定隨機陣列十個數字
		int iRndNum = max - min + 1;
		// iRemain is the count of values still unpicked; only the first iRemain slots of iSourceArr
		// are live, so each draw indexes within them.
		int iRemain = iRndNum;
		int[] iSourceArr = new int[iRndNum];
		int i = 0;
		int k = 0;//使陣列開始值為0
		for( i = 0 ; i < iRndNum; ++i ) 
		{
			iSourceArr[i] = min + i;
		}
		// takeOut must not exceed iRndNum or the pool empties, and must not exceed CNum's length
		// of 4.
		for ( i = 0; i < takeOut; ++i ) 
		{
			// Random.Range with int arguments excludes the upper bound, so the index is 0 to iRemain-1.
			int iRandomIndex = Random.Range( 0, iRemain );
			Debug.Log(iRandomIndex.ToString() + " " + iSourceArr[iRandomIndex].ToString());
			//產生的十個方塊資料塞進 CNum裡
			CNum[i] = iSourceArr[iRandomIndex];
			// Shifting the tail left removes the picked value, so the four digits are always
			// distinct; for 0..9 the pool shrinks 10, 9, 8, 7.
			for(k = iRandomIndex; k < iRemain - 1; ++k)
			{
				iSourceArr[k] = iSourceArr[k + 1];
			}
			iRemain--;
		}
	}
	/***************************************************************
	Function name:Compare1A2B
	Description:
	    Compare X axis(1A) and Y axis(2B) if the two inputs are the same.
	    print 2A if X and Y are the same number and in the same X/Y coordinates.
		print 1A if X and Y are the same number but in different position.
	Parameter:
	Return:
	***************************************************************/
	void Compare1A2B ()
	{
	    //在不改變position的情況下開始讓數值1A比較
		int i, j;
		int iPosA=0;
		int iNumOnly=0;
		for (i = 0; i < 4; i++)
		{
			for (j = 0; j < 4; j++)
			{
				// Because each set has distinct digits, a digit matches at most once, so iPosA
				// plus iNumOnly is at most 4.
				if ( XNum[i] == YNum[j] )
				{
					if ( i == j )
					{
						iPosA++;
					}
					else
					{
						iNumOnly++;
					}
				}
			}
		}
		// Only slots 0 and 2 of txtR are written; the other slots are left as set in the scene.
		txtR[0].text = iPosA.ToString();
		txtR[2].text = iNumOnly.ToString();
  	}
}
