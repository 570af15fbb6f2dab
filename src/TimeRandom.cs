using UnityEngine.UI;
using UnityEngine;
/***************************************************************
Derived Class: TimeRandom
Description:
    From APPT06 for reference
***************************************************************/
public class TimeRandom :  MonoBehaviour
{
	public Text txtNum;
	public  Text[] txtR;
	private float fStartTime;
	private int iCount;
	private int[] CNum =  new int[4];
	/***************************************************************
	Function name:Start
	Description:
	    From APPT06 for reference
	Parameter:
	Return:
	***************************************************************/
	void Start()
	{
		fStartTime = Time.time ;
		iCount = 1;
	}
	/***************************************************************
	Function name:Update
	Description:
	    From APPT06 for reference
	Parameter:
	Return:
	***************************************************************/
	void Update () 
	{
		// iCount acts as the next whole second since Start, so digits refresh once per second
		// measured from start, without drift.
		if  (Time.time - fStartTime >= iCount)
		{
		    // genRnd fills CNum with four distinct digits from 0 to 9.
		    genRnd( 0 , 9 , 4 );
			for (int i =0 ;i<4;i++)
			{
		        //產生的十個方塊資料塞進 CNum裡
     			txtR[i].text = CNum[i].ToString();	
			}
			iCount++;
		}
	}
	/***************************************************************
	Function name:genRnd
	Description:
	    From APPT06 for reference
	Parameter:
	Return:
	***************************************************************/
	public void genRnd( int min, int max, int takeOut ) 
	{
		//設定隨機陣列十個數字
		int iRndNum = max - min + 1;
		int iRemain = iRndNum;
		int[] iSourceArr = new int[iRndNum];
		int i = 0;
		int k = 0;//使陣列開始值為0
		for( i = 0 ; i < iRndNum; ++i ) 
		{
			iSourceArr[i] = min + i;
		}
		for ( i = 0; i < takeOut; ++i ) 
		{
			// The exclusive upper bound keeps the index inside the iRemain live slots.
			int iRandomIndex = Random.Range( 0, iRemain );
			Debug.Log(iRandomIndex.ToString() + " " + iSourceArr[iRandomIndex].ToString());
			//產生的十個方塊資料塞進 CNum裡
			CNum[i] = iSourceArr[iRandomIndex];
			// Removing the chosen value from the pool keeps every digit in one draw distinct.
			for(k = iRandomIndex; k < iRemain - 1; ++k)
			{
				iSourceArr[k] = iSourceArr[k + 1];
			}
			iRemain--;
		}
	}
}
