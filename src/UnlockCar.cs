/*
 * Start loads four saved level flags from PlayerPrefs once through Main, and every frame Update
 * shows either the unlocked or the locked object for the car tied to each flag.
 */
using UnityEngine;

public class UnlockCar : MonoBehaviour {
	public GameObject Car3UnLocked;
	public GameObject Car3Locked;
	
	public GameObject Car8UnLocked;
	public GameObject Car8Locked;

	public GameObject Car10UnLocked;
	public GameObject Car10Locked;
	
	public GameObject Car12UnLocked;
	public GameObject Car12Locked;

	public int levelReached5;
	public int levelReached8;
	public int levelReached10;
	public int levelReached12;
	
	
	// Use this for initialization
	void Start () {
		Main();
		}
	
	// Update is called once per frame
	void Update () {

		// Car3 depends on SavedLevel5: it shows as unlocked when the flag is 5 and as locked when
		// it is 0, and any other value leaves it as placed.
		if(levelReached5 == 5)
		{
			Car3UnLocked.SetActive (true);
			Car3Locked.SetActive(false);	
	
		}
		else
		{
			if(levelReached5 == 0)
			{
				Car3UnLocked.SetActive (false);
				Car3Locked.SetActive(true);	
			}	
		}	
			
		// The other cars follow the same rule, each tied to its own level number: Car8 to 8, Car10
		// to 10 and Car12 to 12.
		if(levelReached8 == 8)
		{
			Car8UnLocked.SetActive (true);
			Car8Locked.SetActive(false);	
	
		}
		else
		{
			if(levelReached8 == 0)
			{
				Car8UnLocked.SetActive (false);
				Car8Locked.SetActive(true);	
			}	
		}	
		if(levelReached10 == 10)
		{
			Car10UnLocked.SetActive (true);
			Car10Locked.SetActive(false);	
	
		}
		else
		{
			if(levelReached10 == 0)
			{
				Car10UnLocked.SetActive (false);
				Car10Locked.SetActive(true);	
			}	
		}	
		if(levelReached12 == 12)
		{
			Car12UnLocked.SetActive (true);
			Car12Locked.SetActive(false);	
	
		}
		else
		{
			if(levelReached12 == 0)
			{
				Car12UnLocked.SetActive (false);
				Car12Locked.SetActive(true);	
			}	
		}		
	}
	/// <summary>
	/// Reads the saved progress into these fields; Start calls it.
	/// </summary>
	void Main()
	{
		// Missing keys read as 0, so on a fresh install every car starts locked.
		levelReached5 = PlayerPrefs.GetInt("SavedLevel5");
		levelReached8 = PlayerPrefs.GetInt("SavedLevel8");
		levelReached10 = PlayerPrefs.GetInt("SavedLevel10");
		levelReached12 = PlayerPrefs.GetInt("SavedLevel12");
		
	}
}
