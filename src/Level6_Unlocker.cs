using UnityEngine;
using UnityEngine.UI;

public class Level6_Unlocker : MonoBehaviour {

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
		if(GUI.Button(new Rect(Screen.width/1.58f,Screen.height/1.42f,Screen.width - Screen.width/1.45f,Screen.height/6.7f),"Next   "))
			
{
				Application.LoadLevel("levelMenu");
			// MenuLevelLock1 unlocks level 7 only when this key holds exactly 6.
			PlayerPrefs.SetInt("SavedLevel6",6);
			
		}
	}
	
	void Main()
	{
		
	}
}
