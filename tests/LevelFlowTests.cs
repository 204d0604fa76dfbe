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
		Engine.Frame(true, x, y);
	}

	[Fact]
	public void NextButtonStoresTheLevelAndLoadsTheMenu() {
		for (int n = 1; n <= 12; n++) {
			PlayerPrefs.DeleteAll();
			Load("level" + n + "new");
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
		Click(819, 154);
		Assert.Equal("level3new", Engine.scene);
	}

	[Fact]
	public void LinkButtonOpensTheSite() {
		Load("levelMenu");
		Click(900, 570);
		Assert.Equal("http://www.zalverel.example/", Application.openedURL);
	}
}
