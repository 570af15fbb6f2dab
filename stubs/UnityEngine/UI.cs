// Stand-in for the Unity engine's UI: not the engine, only the members that src/ uses.
namespace UnityEngine.UI
{
	/***************************************************************
	Class: Text
	Description:
	    A label; text is what it shows.
	***************************************************************/
	public class Text : MonoBehaviour
	{
		public string text { get; set; } = "";
	}
	/***************************************************************
	Class: Button
	Description:
	    A button; the host presses it by calling the script's method.
	***************************************************************/
	public class Button : MonoBehaviour
	{
	}
}
