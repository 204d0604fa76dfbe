using UnityEngine;
using UnityEngine.UI;

public class Level1_Unlocker : MonoBehaviour {

	public GUISkin skinnext;
	public Text lvl1score;

	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
		
	void OnGUI() {
	
		GUI.skin = skinnext;
		// The button rect scales with the screen: at 1580 wide it starts at x 1000 and is about
		// 490 wide.
		if(GUI.Button(new Rect(Screen.width/1.58f,Screen.height/1.42f,Screen.width - Screen.width/1.45f,Screen.height/6.7f),"Next   "))
			
{
				Application.LoadLevel("levelMenu");
			// Level 1 completion is read but does not change unlock state, since level 2 is open
			// whether this holds 0 or 1.
			PlayerPrefs.SetInt("SavedLevel1",1);
			
		}
	}
	
	void Main()
	{
		
	}
}
