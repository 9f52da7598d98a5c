// Stand-in for Unity's UI graphics: a component with a colour, and one that shows text.
namespace UnityEngine.UI
{
	public class Graphic : MonoBehaviour
	{
		public Color color = new Color(1f, 1f, 1f, 1f);
	}

	public class Text : Graphic
	{
		public string text;
	}
}
