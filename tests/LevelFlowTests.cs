/*
 * Each test points Engine.build at Program.Build, loads a scene and drives it with Engine.Frame.
 * It then checks the engine's scene, PlayerPrefs, the opened address, or the state of objects and
 * texts. PlayerPrefs lives in a file in the working folder, so tests that read saved values call
 * DeleteAll first.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// Each test builds the example's scenes and runs the stand-in's frames; one class, so they run
// one at a time over the engine's static state.
public class LevelFlowTests {
	static void Load(string scene) {
		Engine.build = Program.Build;
		Engine.Load(scene);
	}

	static void Click(float x, float y) {
		// Coordinates are pixels from the top left, as in the example's "click X Y".
		Engine.Frame(true, x, y);
	}

	[Fact]
	public void NextButtonStoresTheLevelAndLoadsTheMenu() {
		for (int n = 1; n <= 12; n++) {
			PlayerPrefs.DeleteAll();
			Load("level" + n + "new");
			// The test expects a click at 10,10 to miss, leaving nothing saved and the scene
			// unchanged. It expects one at 800,600 to save the level number and queue the menu,
			// which Frame loads at its end.
			Click(10, 10);
			Assert.Equal(0, PlayerPrefs.GetInt("SavedLevel" + n));
			Assert.Equal("level" + n + "new", Engine.scene);
			Click(800, 600);
			Assert.Equal(n, PlayerPrefs.GetInt("SavedLevel" + n));
			Assert.Equal("levelMenu", Engine.scene);
		}
	}

	[Fact]
	public void ColliderClickLoadsItsLevel() {
		Load("levelMenu");
		Click(10, 10);
		Assert.Equal("levelMenu", Engine.scene);
		// 819,154 maps to a world point of about 4.0,3.0, inside Level3Collider's box, which runs
		// from 3 to 5 across and 2 to 4 up.
		Click(819, 154);
		Assert.Equal("level3new", Engine.scene);
	}

	[Fact]
	public void LinkButtonOpensTheSite() {
		Load("levelMenu");
		Click(900, 570);
		Assert.Equal("http://www.zalverel.example/", Application.openedURL);
	}

	[Fact]
	public void MenuShowsTheLevelsReached() {
		PlayerPrefs.DeleteAll();
		Load("levelMenu");
		Engine.Frame(false, 0, 0);
		MenuLevelLock1 menu = Engine.Active<MenuLevelLock1>().First();
		Assert.True(menu.level1Unlocked.activeSelf && menu.level2Unlocked.activeSelf && menu.level3Locked.activeSelf);
		Assert.False(menu.level1Locked.activeSelf || menu.level2Locked.activeSelf || menu.level3Unlocked.activeSelf);
		PlayerPrefs.SetInt("SavedLevel2", 2);
		PlayerPrefs.SetInt("SavedLevel3", 0);
		PlayerPrefs.SetInt("SavedLevel4", 7);
		// Load builds fresh objects, so the menu script is fetched again. Level 5's unlocked
		// marker is shown by hand, and the test expects it to stay shown beside the locked one.
		Load("levelMenu");
		menu = Engine.Active<MenuLevelLock1>().First();
		menu.level5Unlocked.SetActive(true);
		Engine.Frame(false, 0, 0);
		Assert.True(menu.level3Unlocked.activeSelf && menu.level4Locked.activeSelf);
		Assert.False(menu.level3Locked.activeSelf || menu.level4Unlocked.activeSelf);
		Assert.True(menu.level5Unlocked.activeSelf && menu.level5Locked.activeSelf);
	}

	[Fact]
	public void MenuShowsTheScoresAndTheirTotal() {
		PlayerPrefs.DeleteAll();
		PlayerPrefs.SetInt("lvl1score", 10);
		PlayerPrefs.SetInt("lvl2score", 20);
		Load("levelMenu");
		Engine.Frame(false, 0, 0);
		Engine.Frame(false, 0, 0);
		MenuLevelLock1 menu = Engine.Active<MenuLevelLock1>().First();
		Assert.Equal("10", menu.lvl1score.text);
		Assert.Equal("20", menu.lvl2score.text);
		Assert.Equal("30", menu.ToplamSkor.text);
		// FinalSkor is static, so the total of 10 and 20 outlives the scene.
		Assert.Equal(30, MenuLevelLock1.FinalSkor);
	}

	[Fact]
	public void BonusCarsFollowTheLevelsReached() {
		PlayerPrefs.DeleteAll();
		PlayerPrefs.SetInt("SavedLevel5", 5);
		PlayerPrefs.SetInt("SavedLevel8", 0);
		Load("levelMenu");
		UnlockCar cars = Engine.Active<UnlockCar>().First();
		cars.Car8UnLocked.SetActive(true);
		Engine.Frame(false, 0, 0);
		Assert.True(cars.Car3UnLocked.activeSelf && cars.Car8Locked.activeSelf);
		Assert.False(cars.Car3Locked.activeSelf || cars.Car8UnLocked.activeSelf);
	}
}
