// Stand-in for the NGUI widgets (written here from the scripts' calls, not NGUI's code): labels,
// sprites and the input field hold their text, sprite, colour and depth for the host to show.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public Color color = Color.white;
	public int depth;

	/// <summary>
	/// The widget on the nearest parent object.
	/// </summary>
	public UIWidget parent
	{
		get
		{
			UIWidget widget = null;
			for (Transform t = transform.parent; widget == null && t != null; t = t.parent)
				widget = t.gameObject.GetComponent<UIWidget>();
			return widget;
		}
	}
}

public class UILabel : UIWidget
{
	string mText = "";

	/// <summary>
	/// Never null: setting null gives "".
	/// </summary>
	public string text
	{
		get { return mText; }
		set { mText = value ?? ""; }
	}
}

public class UISprite : UIWidget
{
	public string spriteName = "";
}

public class UIInput : MonoBehaviour
{
	/// <summary>
	/// The label that shows the value, set by the scene.
	/// </summary>
	public UILabel label;
	string mValue = "";

	public string value
	{
		get { return mValue; }
		set
		{
			mValue = value ?? "";
			if (label != null)
				label.text = mValue;
		}
	}
}
