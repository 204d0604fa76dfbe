/*
 * Draws a skinned Next button; clicking it returns to the levelMenu scene and records level 8 as
 * finished in PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;
public class Level8_Unlocker : MonoBehaviour {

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
			// The menu unlocks level 9 when this equals 8, and UnlockCar reads it for Car8.
			PlayerPrefs.SetInt("SavedLevel8",8);
			
		}
	}
	
	void Main()
	{
		
	}
}
