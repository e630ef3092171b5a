// Stand-in for Unity's UI module (UnityEngine.UI): the Text and Slider components, holding the
// value that a screen would draw.
namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text { get; set; } = "";
	}

	public class Slider : Behaviour
	{
		public float value { get; set; }
	}
}
