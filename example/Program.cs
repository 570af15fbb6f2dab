using System;
using System.Globalization;
using UnityEngine.UI;
/***************************************************************
Class: Program
Description:
    Host of the four scripts. Builds the scene and prints what
    its Texts show, then reads one command a line: presses a
    button or lets game time pass, runs one frame and prints the
    screen again. Ends at the end of its input.
***************************************************************/
class Program
{
	const string sHelp =
		"commands:\n" +
		"  inc     SetNum +\n" +
		"  dec     SetNum -\n" +
		"  add     SpriteChange: add one second\n" +
		"  start   SpriteChange: start the countdown\n" +
		"  wait N  let N seconds of game time pass";
	/***************************************************************
	Function name:Main
	Description:
	    Runs the command loop.
	Parameter:
	Return:
	***************************************************************/
	static void Main()
	{
		Scene scene = new Scene();
		Show(scene);
		string sLine;
		// ReadLine gives null only at the end of input, which ends the program; a blank line goes
		// to the help text.
		while ((sLine = Console.ReadLine()) != null)
		{
			string[] sWords = sLine.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			// Empty unless the line holds exactly one word, so "inc 2" or a bare "wait" falls
			// through to the help text.
			string sCommand = sWords.Length == 1 ? sWords[0] : "";
			float fSeconds;
			if (sWords.Length == 2 && sWords[0] == "wait"
				&& float.TryParse(sWords[1], NumberStyles.Float, CultureInfo.InvariantCulture, out fSeconds))
			{
				scene.Wait(fSeconds);
			}
			else if (sCommand == "inc")
			{
				scene.setNum.Inc();
			}
			else if (sCommand == "dec")
			{
				scene.setNum.Dec();
			}
			else if (sCommand == "add")
			{
				scene.spriteChange.IncS();
			}
			else if (sCommand == "start")
			{
				scene.spriteChange.StartTiming();
			}
			else
			{
				Console.WriteLine(sHelp);
				// Skips the frame and the screen, so a line that is not a command lets no game
				// time pass.
				continue;
			}
			// One frame runs after every accepted command, wait included, so "wait 1" moves game
			// time on by 61 frames.
			scene.Frame();
			Console.WriteLine("> " + sLine.Trim());
			Show(scene);
		}
	}
	/***************************************************************
	Function name:Show
	Description:
	    Prints the screen: what the scripts' Texts show and which
	    of SetNum's buttons are shown.
	Parameter:
		scene: The scene to print.
	Return:
	***************************************************************/
	static void Show(Scene scene)
	{
		APPT06 appt06 = scene.appt06;
		SetNum setNum = scene.setNum;
		SpriteChange spriteChange = scene.spriteChange;
		Console.WriteLine("APPT06        X " + Row(appt06.txtX, " ") + "   Y " + Row(appt06.txtY, " ")
			+ "   " + Row(appt06.txtR, "") + "   " + appt06.txtL1.text);
		Console.WriteLine("SetNum        " + setNum.txtNum.text + "   + " + Shown(setNum.btnA) + ", - " + Shown(setNum.btnS));
		Console.WriteLine("SpriteChange  " + spriteChange.txtMin.text + ":" + spriteChange.txtSec.text
			+ "   " + spriteChange.txtStart.text);
		Console.WriteLine("TimeRandom    " + Row(scene.timeRandom.txtR, " "));
		Console.WriteLine();
	}
	/***************************************************************
	Function name:Row
	Description:
	    Joins what a row of Texts shows.
	Parameter:
		txts: The Texts.
		sGap: What stands between two of them.
	Return:
		the row as one line.
	***************************************************************/
	static string Row(Text[] txts, string sGap)
	{
		// With an empty gap the APPT06 row reads as one word, such as "1A2B".
		return string.Join(sGap, Array.ConvertAll(txts, txt => txt.text));
	}
	/***************************************************************
	Function name:Shown
	Description:
	    Tells whether a button is shown.
	Parameter:
		btn: The button.
	Return:
		"shown" or "hidden".
	***************************************************************/
	static string Shown(Button btn)
	{
		return btn.gameObject.activeSelf ? "shown" : "hidden";
	}
}
