using UnityEngine;
using UnityEngine.UI;
public class Level2_Unlocker : MonoBehaviour {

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
			// MenuLevelLock1 unlocks level 3 only when this key holds exactly 2.
			PlayerPrefs.SetInt("SavedLevel2",2);
			
		}
	}
	
	void Main()
	{
		
	}
}
