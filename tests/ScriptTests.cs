using System;
using System.Collections.Generic;
using UnityEngine.UI;
using Xunit;
// Time.time is one static value shared by every scene: no two tests may run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
/***************************************************************
Class: ScriptTests
Description:
    One test for each script's job, driven through the host's
    scene: time passes, buttons are pressed, Texts are read.
***************************************************************/
public class ScriptTests
{
	/// <summary>
	/// txtL1 shows the seconds left in front of this text.
	/// </summary>
	const string sCountdown = "秒後重新產生兩組數字進行比對";
	/***************************************************************
	Function name:APPT06_DrawsRoundsAndCounts1A2B
	Description:
	    Each round shows two sets of four distinct digits and the
	    row aAbB counted from them; a new pair comes every 10
	    seconds and the countdown starts again at 10.
	Parameter:
	Return:
	***************************************************************/
	[Fact]
	public void APPT06_DrawsRoundsAndCounts1A2B()
	{
		Scene scene = new Scene();
		APPT06 appt06 = scene.appt06;
		HashSet<string> sPairs = new HashSet<string>();
		Assert.Equal("10" + sCountdown, appt06.txtL1.text);
		sPairs.Add(AssertRound(appt06));
		scene.Wait(4);
		// 4 s in, the count shows 6, so it counts down from 10 by whole seconds.
		Assert.Equal("6" + sCountdown, appt06.txtL1.text);
		for (int i = 0; i < 5; i++)
		{
			scene.Wait(i == 0 ? 6 : 10);
			// Waiting to a 10 s mark and then one frame more reads each round just past the point
			// where it is drawn again.
			scene.Frame();
			Assert.Equal("10" + sCountdown, appt06.txtL1.text);
			sPairs.Add(AssertRound(appt06));
		}
		// The six rounds must not all show the same pair, which shows the digits are drawn again.
		Assert.True(sPairs.Count > 1);
	}
	/***************************************************************
	Function name:SetNum_StaysWithinBounds
	Description:
	    + and - move the number from 2 within 1 to 4, and the
	    button at a bound is hidden and does nothing.
	Parameter:
	Return:
	***************************************************************/
	[Fact]
	public void SetNum_StaysWithinBounds()
	{
		Scene scene = new Scene();
		SetNum setNum = scene.setNum;
		AssertSetNum(setNum, "2", true, true);
		// From 2 the third press tries to pass 4, checking that + at the bound does nothing.
		for (int i = 0; i < 3; i++)
		{
			setNum.Inc();
			scene.Frame();
		}
		AssertSetNum(setNum, "4", false, true);
		// The fourth press tries to pass 1, checking the same for -.
		for (int i = 0; i < 4; i++)
		{
			setNum.Dec();
			scene.Frame();
		}
		AssertSetNum(setNum, "1", true, false);
	}
	/***************************************************************
	Function name:SpriteChange_SetsCountsDownAndResets
	Description:
	    Seconds added show as minutes and seconds; the countdown
	    counts whole seconds and at the end clears the set time.
	Parameter:
	Return:
	***************************************************************/
	[Fact]
	public void SpriteChange_SetsCountsDownAndResets()
	{
		Scene scene = new Scene();
		SpriteChange spriteChange = scene.spriteChange;
		AddSeconds(scene, 125);
		// Seconds show without a leading zero, and before StartTiming the start Text keeps its
		// label.
		AssertTimer(spriteChange, "2", "5", "開始");
		// A new scene puts Time.time back to 0 and starts with no time set.
		scene = new Scene();
		spriteChange = scene.spriteChange;
		AddSeconds(scene, 90);
		spriteChange.StartTiming();
		scene.Frame();
		scene.Wait(1.5f);
		// 1.5 s after the start 89 seconds remain, so only whole seconds count, and the start Text
		// shows the seconds left.
		AssertTimer(spriteChange, "1", "29", "89");
		scene.Wait(90);
		AssertTimer(spriteChange, "0", "0", "開始");
		// 0:1 after one press shows that the 90 seconds set before were cleared at the end.
		AddSeconds(scene, 1);
		AssertTimer(spriteChange, "0", "1", "開始");
	}
	/***************************************************************
	Function name:TimeRandom_RedrawsEachSecond
	Description:
	    Nothing shows before the first second; then four distinct
	    digits, drawn again at each whole second only.
	Parameter:
	Return:
	***************************************************************/
	[Fact]
	public void TimeRandom_RedrawsEachSecond()
	{
		Scene scene = new Scene();
		Text[] txtR = scene.timeRandom.txtR;
		HashSet<string> sDraws = new HashSet<string>();
		scene.Wait(0.9f);
		// At 0.9 s no digits have been drawn yet.
		Assert.All(txtR, txt => Assert.Equal("", txt.text));
		for (int i = 0; i < 5; i++)
		{
			// Checks fall at each whole second and again half a second later.
			scene.Wait(i == 0 ? 0.1f : 0.5f);
			string sDraw = AssertDigits(txtR);
			scene.Wait(0.5f);
			Assert.Equal(sDraw, AssertDigits(txtR));
			sDraws.Add(sDraw);
		}
		Assert.True(sDraws.Count > 1);
	}
	/***************************************************************
	Function name:AssertRound
	Description:
	    Checks X and Y and counts the row from the digits shown.
	Parameter:
		appt06: The script whose Texts are read.
	Return:
		the pair as one string.
	***************************************************************/
	static string AssertRound(APPT06 appt06)
	{
		string sX = AssertDigits(appt06.txtX);
		string sY = AssertDigits(appt06.txtY);
		int iPosA = 0;
		int iNumOnly = 0;
		for (int i = 0; i < 4; i++)
		{
			// The digits are distinct, so IndexOf finds the only match: X 1234 and Y 1325 give
			// 1A2B.
			int j = sY.IndexOf(sX[i]);
			if (j == i)
			{
				iPosA++;
			}
			else if (j >= 0)
			{
				iNumOnly++;
			}
		}
		Assert.Equal(iPosA + "A" + iNumOnly + "B", string.Concat(Array.ConvertAll(appt06.txtR, txt => txt.text)));
		return sX + sY;
	}
	/***************************************************************
	Function name:AssertDigits
	Description:
	    Checks that four Texts show four distinct digits.
	Parameter:
		txts: The Texts.
	Return:
		the digits as one string.
	***************************************************************/
	static string AssertDigits(Text[] txts)
	{
		string sDigits = "";
		foreach (Text txt in txts)
		{
			Assert.Matches("^[0-9]$", txt.text);
			// The arguments are the text and the string searched, so each digit must not have been
			// shown before.
			Assert.DoesNotContain(txt.text, sDigits);
			sDigits += txt.text;
		}
		return sDigits;
	}
	/***************************************************************
	Function name:AssertSetNum
	Description:
	    Checks the number and which buttons are shown.
	Parameter:
		setNum: The script; sNum: the number; bIncShown, bDecShown: + and - shown.
	Return:
	***************************************************************/
	static void AssertSetNum(SetNum setNum, string sNum, bool bIncShown, bool bDecShown)
	{
		Assert.Equal(sNum, setNum.txtNum.text);
		Assert.Equal(bIncShown, setNum.btnA.gameObject.activeSelf);
		Assert.Equal(bDecShown, setNum.btnS.gameObject.activeSelf);
	}
	/***************************************************************
	Function name:AddSeconds
	Description:
	    Presses add, one frame after each press.
	Parameter:
		scene: The scene; iSeconds: the number of presses.
	Return:
	***************************************************************/
	static void AddSeconds(Scene scene, int iSeconds)
	{
		for (int i = 0; i < iSeconds; i++)
		{
			scene.spriteChange.IncS();
			scene.Frame();
		}
	}
	/***************************************************************
	Function name:AssertTimer
	Description:
	    Checks minutes, seconds and the start Text.
	Parameter:
		spriteChange: The script; sMin, sSec, sStart: what they show.
	Return:
	***************************************************************/
	static void AssertTimer(SpriteChange spriteChange, string sMin, string sSec, string sStart)
	{
		Assert.Equal(sMin, spriteChange.txtMin.text);
		Assert.Equal(sSec, spriteChange.txtSec.text);
		Assert.Equal(sStart, spriteChange.txtStart.text);
	}
}
