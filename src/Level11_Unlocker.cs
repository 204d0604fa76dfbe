/*
 * Draws a skinned Next button; clicking it returns to the levelMenu scene and records level 11 as
 * finished in PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;

public class Level11_Unlocker : MonoBehaviour {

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
		// At 1280x720 the button sits at about (810, 507), sized about 397 by 107 pixels.
		if(GUI.Button(new Rect(Screen.width/1.58f,Screen.height/1.42f,Screen.width - Screen.width/1.45f,Screen.height/6.7f),"Next   "))
			
{
				Application.LoadLevel("levelMenu");
			PlayerPrefs.SetInt("SavedLevel11",11);
			
		}
	}
	
	void Main()
	{
		
	}
}
