/*
 * Builds the level-select menu from saved progress: Start runs Main once to copy twelve SavedLevel
 * flags and six per-level scores from PlayerPrefs into fields. Each frame Update writes the scores
 * into text labels, sums them into the static ToplamSkorINT and FinalSkor, and activates the
 * locked or unlocked object of each level according to the flag saved by the level before it. A
 * left click is raycast from the main camera and, when it hits one of six named colliders, loads
 * that level's scene.
 */
using UnityEngine;
using  UnityEngine.UI;

public class MenuLevelLock1 : MonoBehaviour {
	public GameObject level1Unlocked;
	public GameObject level1Locked;
	
	public GameObject level2Unlocked;
	public GameObject level2Locked;
	
	public GameObject level3Unlocked;
	public GameObject level3Locked;
	
	public GameObject level4Unlocked;
	public GameObject level4Locked;
	
	public GameObject level5Unlocked;
	public GameObject level5Locked;
	
	public GameObject level6Unlocked;
	public GameObject level6Locked;
	
	public GameObject level7Unlocked;
	public GameObject level7Locked;
	
	public GameObject level8Unlocked;
	public GameObject level8Locked;
	
	public GameObject level9Unlocked;
	public GameObject level9Locked;		
	
	public GameObject level10Unlocked;
	public GameObject level10Locked;
	
	public GameObject level11Unlocked;
	public GameObject level11Locked;
	
	public GameObject level12Unlocked;
	public GameObject level12Locked;		
	
	/// <summary>
	/// Static, so one value is shared by every instance and by any other class.
	/// </summary>
	[System.NonSerialized]
	public static bool DeleteGame;
	 public GUISkin finalmenu1;
	 public Text lvl1score;
	 public Text lvl2score;
	 public Text lvl3score;
	 public Text lvl4score;
	 public Text lvl5score;
	 public Text lvl6score;
	
	/// <summary>
	/// Each holds the value a level's Next button stored, or 0 when that key was never saved.
	/// </summary>
	public int levelReached1;
	public int levelReached2;
	public int levelReached3;
	public int levelReached4;
	public int levelReached5;
	public int levelReached6;
	public int levelReached7;
	public int levelReached8;
	public int levelReached9;
	public int levelReached10;
	public int levelReached11;
	public int levelReached12;
	/// <summary>
	/// Scores loaded from the lvl1score to lvl6score keys; only six levels carry a score here.
	/// </summary>
	public int lvl1Skor;
	public int lvl2Skor;
	public int lvl3Skor;
	public int lvl4Skor;
	public int lvl5Skor;
	public int lvl6Skor;
	public Text ToplamSkor;
	/// <summary>
	/// Static, so the total survives scene loads and other classes can read it without a reference
	/// to this component.
	/// </summary>
	[System.NonSerialized]
	public static int ToplamSkorINT;
	[System.NonSerialized]
	public static int FinalSkor;

	// Use this for initialization
	void Start () {
		Main();
	}
	
	// Update is called once per frame
	
	void Update () {
		
		
		
		// Labels are rewritten every frame from fields that, in this class, only Main sets at
		// Start.
		lvl1score.text = lvl1Skor.ToString();
		lvl2score.text = lvl2Skor.ToString();
		lvl3score.text = lvl3Skor.ToString();
		lvl4score.text = lvl4Skor.ToString();
		lvl5score.text = lvl5Skor.ToString();
		lvl6score.text = lvl6Skor.ToString();
		// Assigned before the sum below is recomputed, so the label shows the value from the
		// previous frame.
		ToplamSkor.text = ToplamSkorINT.ToString();
		// Example: scores 100, 0, 50, 0, 0, 0 give 150; this is int addition, so very large saved
		// scores would wrap.
		ToplamSkorINT = lvl1Skor + lvl2Skor +lvl3Skor + lvl4Skor +lvl5Skor + lvl6Skor ;
		FinalSkor = ToplamSkorINT;



		// Levels 1 and 2 show as unlocked whether SavedLevel1 is 1 or 0; any other value leaves
		// their objects as placed in the scene.
		if(levelReached1 == 1)
		{
			level1Unlocked.SetActive (true);
			level1Locked.SetActive(false);
			level2Unlocked.SetActive (true);
			level2Locked.SetActive(false);	
	
		}
		else
		{
			if(levelReached1 == 0)
			{
				level1Unlocked.SetActive (true);
				level1Locked.SetActive(false);	
				level2Unlocked.SetActive (true);
				level2Locked.SetActive(false);	
			}	
		}	

		// From here on, level N+1 is unlocked when the previous key equals N and locked when it is
		// 0; any other value changes nothing. Example: SavedLevel2 = 2 unlocks level 3, while
		// SavedLevel2 = 5 leaves both objects untouched.
		if(levelReached2 == 2)
		{
			level3Unlocked.SetActive (true);
			level3Locked.SetActive(false);	
	
		}
		else
		{
			if(levelReached2 == 0)
			{
				level3Unlocked.SetActive (false);
				level3Locked.SetActive(true);	
			}	
		}	
		
		if(levelReached3 == 3)
		{
			level4Unlocked.SetActive (true);
			level4Locked.SetActive(false);	
	
		}
		else
		{
			if(levelReached3 == 0)
			{
				level4Unlocked.SetActive (false);
				level4Locked.SetActive(true);	
			}	
		}	
		
		if(levelReached4 == 4)
		{
			level5Unlocked.SetActive (true);
			level5Locked.SetActive(false);	
	
		}
		else
		{
			if(levelReached4 == 0)
			{
				level5Unlocked.SetActive (false);
				level5Locked.SetActive(true);	
			}	
		}	
		if(levelReached5 == 5)
		{
			level6Unlocked.SetActive (true);
			level6Locked.SetActive(false);	
	
		}
		else
		{
			if(levelReached5 == 0)
			{
				level6Unlocked.SetActive (false);
				level6Locked.SetActive(true);	
			}	
		}	
		
		if(levelReached6 == 6)
		{
			level7Unlocked.SetActive (true);
			level7Locked.SetActive(false);	
	
		}
		else
		{
			if(levelReached6 == 0)
			{
				level7Unlocked.SetActive (false);
				level7Locked.SetActive(true);	
			}	
		}	
		if(levelReached7 == 7)
		{
			level8Unlocked.SetActive (true);
			level8Locked.SetActive(false);	
	
		}
		else
		{
			if(levelReached7 == 0)
			{
				level8Unlocked.SetActive (false);
				level8Locked.SetActive(true);	
			}	
		}	
		if(levelReached8 == 8)
		{
			level9Unlocked.SetActive (true);
			level9Locked.SetActive(false);	
	
		}
		else
		{
			if(levelReached8 == 0)
			{
				level9Unlocked.SetActive (false);
				level9Locked.SetActive(true);	
			}	
		}	
		if(levelReached9 == 9)
		{
			level10Unlocked.SetActive (true);
			level10Locked.SetActive(false);	
	
		}
		else
		{
			if(levelReached9 == 0)
			{
				level10Unlocked.SetActive (false);
				level10Locked.SetActive(true);	
			}	
		}	
		if(levelReached10 == 10)
		{
			level11Unlocked.SetActive (true);
			level11Locked.SetActive(false);	
	
		}
		else
		{
			if(levelReached10 == 0)
			{
				level11Unlocked.SetActive (false);
				level11Locked.SetActive(true);	
			}	
		}	
		// SavedLevel11 = 11, written by Level11_Unlocker's Next button, unlocks level 12.
		if(levelReached11 == 11)
		{
			level12Unlocked.SetActive (true);
			level12Locked.SetActive(false);	
	
		}
		else
		{
			if(levelReached11 == 0)
			{
				level12Unlocked.SetActive (false);
				level12Locked.SetActive(true);	
			}	
		}			
		
		// Checked every frame: a left press casts a ray from the camera tagged MainCamera through
		// the pointer, reaching at most 20 units.
		if(Input.GetMouseButtonDown(0))  
    	 {
        	 Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        	 RaycastHit hit = new RaycastHit();
        
        		// Only the first collider the ray hits is examined.
        		if (Physics.Raycast (ray, out hit,  20)) 
        		{
 
            		// Scenes are chosen by collider name, and only levels 1 to 6 have a mapping
            		// here.
            		if(hit.collider.name == "Level1Collider")
               			Application.LoadLevel("level1new");
					if(hit.collider.name == "Level2Collider")
               			Application.LoadLevel("level2new");
					if(hit.collider.name == "Level3Collider")
               			Application.LoadLevel("level3new");
					if(hit.collider.name == "Level4Collider")
               			Application.LoadLevel("level4new");
					if(hit.collider.name == "Level5Collider")
               			Application.LoadLevel("level5new");
					if(hit.collider.name == "Level6Collider")
               			Application.LoadLevel("level6new");

           
  
			}
		}
    }

/// <summary>
/// Reads the saved progress and scores into these fields; Start calls it.
/// </summary>
void Main()
	{		
		// GetInt returns 0 for keys never saved, which the checks in Update treat as locked.
		levelReached1 = PlayerPrefs.GetInt("SavedLevel1");
		levelReached2 = PlayerPrefs.GetInt("SavedLevel2");
		levelReached3 = PlayerPrefs.GetInt("SavedLevel3");
		levelReached4 = PlayerPrefs.GetInt("SavedLevel4");
		levelReached5 = PlayerPrefs.GetInt("SavedLevel5");
		levelReached6 = PlayerPrefs.GetInt("SavedLevel6");
		levelReached7 = PlayerPrefs.GetInt("SavedLevel7");
		levelReached8 = PlayerPrefs.GetInt("SavedLevel8");
		levelReached9 = PlayerPrefs.GetInt("SavedLevel9");
		levelReached10 = PlayerPrefs.GetInt("SavedLevel10");
		levelReached11 = PlayerPrefs.GetInt("SavedLevel11");
		levelReached12 = PlayerPrefs.GetInt("SavedLevel12");
		lvl1Skor = PlayerPrefs.GetInt ("lvl1score");
		lvl2Skor = PlayerPrefs.GetInt ("lvl2score");
		lvl3Skor = PlayerPrefs.GetInt ("lvl3score");
		lvl4Skor = PlayerPrefs.GetInt ("lvl4score");
		lvl5Skor = PlayerPrefs.GetInt ("lvl5score");
		lvl6Skor = PlayerPrefs.GetInt ("lvl6score");

}
}
