using UnityEngine;
using UnityEngine.UI;


/***************************************************************
Derived Class: SpriteChange
Description:
	Countdown timer. The total time is set in seconds,
	then counted down and shown as minutes and seconds.
***************************************************************/
public class SpriteChange : MonoBehaviour
{
	public int iSec;
	public int iMin;
	public float fStartTime;
	public int iTotalSeconds;
	public int iRemainSeconds;
	public Text txtMin;
	public Text txtSec;
	public Text txtStart;
	bool bStart;
	// 0: 倒數計時時間設定模式
	// 1: 開始倒數
	// 2: 計時終了
	public int iStep;
	//Use this for initialization
	void Start()
	{
	}
	/***************************************************************
	Function name:Update
	Description:
	    This function shows the set time, counts down the
		remaining time and resets the timer when it ends.
	Parameter:
	Return:
	***************************************************************/
	void Update() 
	{
		switch ( iStep )
		{
		case 0:
			iMin = iTotalSeconds / 60;
			iSec = iTotalSeconds % 60;
			txtMin.text = iMin.ToString();
			txtSec.text = iSec.ToString();
			break;
		case 1:
			// Elapsed time is truncated to whole seconds, so with 90 seconds set the display shows
			// 1:30 for the first second.
			iRemainSeconds = iTotalSeconds - (int)(Time.time - fStartTime);
			// The step to 2 only happens once remaining drops below zero, so 0 is shown for a full
			// second first.
			if (iRemainSeconds < 0)//小於選定時間跳出
			{
					iStep = 2;
			}
			else
			{
				iSec = iRemainSeconds % 60;
				iMin = iRemainSeconds / 60;
				txtMin.text = iMin.ToString();
				txtSec.text = iSec.ToString();
				txtStart.text = iRemainSeconds.ToString();
			}
			break;
		// Finishing clears the set time and returns to setting mode, so each run needs a new
		// total.
		case 2:
			iMin=0;
			iSec=0;
			iTotalSeconds=0;
			txtStart.text = "開始";
			iStep=0;
			break;
		default:
			break;
		}
	}
    /***************************************************************
	Function name:StartTiming
	Description:
	    If the timing is pressed it executes the function
		to starting timing.
	Parameter:
	Return:
	***************************************************************/
	public void StartTiming()
	{
		iStep = 1; 
		fStartTime=Time.time ;
		
	}
    /***************************************************************
	Function name:IncS
	Description:
	    This function changes number of the time span.
	Parameter:
	Return:
	***************************************************************/
	public void IncS()
	{
		// Seconds only go up; 125 shows as 2 minutes 5 seconds in step 0.
		iTotalSeconds ++;
	}
}
