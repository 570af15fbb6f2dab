using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
/***************************************************************
Class: Scene
Description:
    The scene and the engine's frame loop, built in code.
    Lays out the Texts and Buttons of the four scripts, calls
    Start once on each, then Update once a frame on each, at 60
    frames to a second of game time.
***************************************************************/
public class Scene
{
	public APPT06 appt06 = new APPT06();
	public SetNum setNum = new SetNum();
	public SpriteChange spriteChange = new SpriteChange();
	public TimeRandom timeRandom = new TimeRandom();
	private MonoBehaviour[] scripts;
	private int iFrame;
	/***************************************************************
	Function name:Scene
	Description:
	    Fills the scripts' public fields as the scene would, starts
	    game time at 0, calls Start and runs the first frame.
	Parameter:
	Return:
	***************************************************************/
	public Scene()
	{
		appt06.txtR = NewTexts(4);
		appt06.txtR[1].text = "A";
		// The letters stay fixed at 1 and 3, so counts at 0 and 2 make the row read like "1A2B",
		// as the tests expect.
		appt06.txtR[3].text = "B";
		appt06.txtX = NewTexts(4);
		appt06.txtY = NewTexts(4);
		appt06.txtL1 = new Text();
		setNum.txtNum = new Text();
		setNum.btnA = new Button();
		setNum.btnS = new Button();
		setNum.iLowerBound = 1;
		setNum.iUpperBound = 4;
		spriteChange.txtMin = new Text();
		spriteChange.txtSec = new Text();
		spriteChange.txtStart = new Text();
		spriteChange.txtStart.text = "開始";
		spriteChange.iTotalSeconds = 0;
		spriteChange.iStep = 0;
		timeRandom.txtNum = new Text();
		timeRandom.txtR = NewTexts(4);
		// This order is the order in which Start and Update reach the scripts in every frame.
		scripts = new MonoBehaviour[] { appt06, setNum, spriteChange, timeRandom };
		iFrame = 0;
		// Time.time is static and shared by every scene, so each new scene has to set it back to
		// 0.
		Time.time = 0;
		Send("Start");
		// Frame 0 runs here, so the first screen already shows what Update sets.
		Send("Update");
	}
	/***************************************************************
	Function name:Frame
	Description:
	    Moves game time on to the next frame and calls Update.
	Parameter:
	Return:
	***************************************************************/
	public void Frame()
	{
		iFrame++;
		// Worked out from the frame count rather than summed, so no float error builds up: frame
		// 90 gives 1.5.
		Time.time = iFrame / 60f;
		Send("Update");
	}
	/***************************************************************
	Function name:Wait
	Description:
	    Runs the frames of the given span of game time.
	Parameter:
		fSeconds: The seconds of game time to pass.
	Return:
	***************************************************************/
	public void Wait(float fSeconds)
	{
		// Rounded to whole frames counted from the current one: 0.9 s is 54 frames, and zero or a
		// negative span runs none.
		int iEnd = iFrame + (int)Math.Round(fSeconds * 60);
		while (iFrame < iEnd)
		{
			Frame();
		}
	}
	/***************************************************************
	Function name:Send
	Description:
	    Calls a message such as Start or Update on each script by
	    name, as the engine does; the scripts keep them private.
	Parameter:
		sMessage: The name of the method.
	Return:
	***************************************************************/
	private void Send(string sMessage)
	{
		foreach (MonoBehaviour script in scripts)
		{
			// A script without the method is passed over, and the method is called with no
			// arguments.
			script.GetType().GetMethod(sMessage, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, null);
		}
	}
	/***************************************************************
	Function name:NewTexts
	Description:
	    Makes a row of new Texts.
	Parameter:
		iLength: The number of Texts.
	Return:
		the Texts.
	***************************************************************/
	private static Text[] NewTexts(int iLength)
	{
		Text[] txts = new Text[iLength];
		for (int i = 0; i < iLength; i++)
		{
			txts[i] = new Text();
		}
		return txts;
	}
}
