// Stand-in for the Unity engine: not the engine, only the members that src/ uses.
namespace UnityEngine
{
	/***************************************************************
	Class: GameObject
	Description:
	    Keeps whether the object is shown, so the host can read it.
	***************************************************************/
	public class GameObject
	{
		public bool activeSelf { get; private set; } = true;
		/***************************************************************
		Function name:SetActive
		Description:
		    Shows or hides the object.
		Parameter:
			value: true to show it, false to hide it.
		Return:
		***************************************************************/
		public void SetActive(bool value)
		{
			activeSelf = value;
		}
	}
	/***************************************************************
	Class: MonoBehaviour
	Description:
	    Base of the scripts and components, each on its own object.
	***************************************************************/
	public class MonoBehaviour
	{
		public GameObject gameObject { get; } = new GameObject();
	}
	/***************************************************************
	Class: Time
	Description:
	    Seconds of game time since the start; the host's frame loop
	    moves it on before each frame.
	***************************************************************/
	public static class Time
	{
		/// <summary>
		/// Unity's Time.time can only be read; this stub adds a setter so the host can move game
		/// time.
		/// </summary>
		public static float time { get; set; }
	}
	/***************************************************************
	Class: Random
	Description:
	    Random numbers for the scripts.
	***************************************************************/
	public static class Random
	{
		private static System.Random rnd = new System.Random();
		/***************************************************************
		Function name:Range
		Description:
		    Draws a random int.
		Parameter:
			min: The smallest value, included.
			max: The upper bound, left out.
		Return:
			an int from min to max - 1.
		***************************************************************/
		public static int Range(int min, int max)
		{
			return rnd.Next(min, max);
		}
	}
	/***************************************************************
	Class: Debug
	Description:
	    The engine's log, written to standard error apart from what
	    the host prints.
	***************************************************************/
	public static class Debug
	{
		public static void Log(object message)
		{
			System.Console.Error.WriteLine(message);
		}
	}
}
