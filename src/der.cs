using UnityEngine;

public class der : MonoBehaviour {
	
	
	public GUISkin Zalverel;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	void OnGUI() {
	
	// The button carries no text, so the skin must supply its look. Its width is about 21% of the
	// screen: w - w/1.27.
	GUI.skin = Zalverel;	if(GUI.Button(new Rect(Screen.width/1.3f,Screen.height/1.5f,Screen.width - Screen.width/1.27f,Screen.height/6.5f),string.Empty))Application.OpenURL("http://www.zalverel.example/");

	}
		void Main()
	{
		
	}
}
