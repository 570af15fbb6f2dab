using UnityEngine.UI;
using UnityEngine;
/***************************************************************
Derived Class: SetNum
Description:
    Handles the setting of bounds and number increment and
    decrement methods.
***************************************************************/
public class SetNum :  MonoBehaviour
{
	public Text txtNum;
	public Button btnA;
	public Button btnS;
	public int iUpperBound;
	public int iLowerBound;
	public int iNum;
	/***************************************************************
	Function name:Start
	Description:
	    Initializes the upper and lower bound of range.
	Parameter:
	Return:
	***************************************************************/
	void Start()
	{
		// Integer division rounds toward zero, so bounds 1 and 4 start iNum at 2.
		iNum = (iUpperBound + iLowerBound) / 2;
	}
	/***************************************************************
	Function name:Update
	Description:
	    Updates numbers, increment and decrement buttons on the menu.
		It deactivates buttons if it is on a boundary.
	Parameter:
	Return:
	***************************************************************/
	void Update ()
	{
		txtNum.text = iNum.ToString();
		// Buttons are hidden rather than disabled at a bound, and this is rechecked every frame.
		if (iNum >= iUpperBound)
		{
			btnA.gameObject.SetActive(false);
		}else{
			btnA.gameObject.SetActive(true);
		}
		if (iNum <= iLowerBound)
		{
			btnS.gameObject.SetActive(false);
		}else{
			btnS.gameObject.SetActive(true);
		}
	}
	/***************************************************************
	Function name:Inc
	Description:
	    Increment set number.
	Parameter:
	Return:
	***************************************************************/
	public void Inc()
	{
		// The guard keeps iNum within bounds even when Inc is called while the button is hidden.
		if (iNum < iUpperBound)
		{
			iNum ++;
		}
	}
	/***************************************************************
	Function name:Dec
	Description:
	    Decrements set number.
	Parameter:
	Return:
	***************************************************************/
	public void Dec()
	{
		if (iNum > iLowerBound)
		{
			iNum --;
		}
	}
}
