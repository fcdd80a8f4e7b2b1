/*
 * Steps SplashScreen one frame at a time through Program.Start; the engine statics are shared, so
 * each test resets the one it asserts on.
 */
using UnityEngine;
using Xunit;

public class SplashScreenTests {
	[Theory]
	[InlineData(1920, 1080, 5f)]
	[InlineData(1500, 1000, 6.88f)]
	[InlineData(1024, 768, 8f)]
	public void AwakeFitsCameraToDisplay(int width, int height, float size) {
		Application.targetFrameRate = 0;
		Assert.Equal(size, Program.Start(width, height).theCam.orthographicSize, 0.01f);
		Assert.Equal(60, Application.targetFrameRate);
	}

	/// <summary>
	/// At 60 frames per second, a touch at frame 120 (2 s) moves the title load from frame 366 to
	/// 246, while a touch at frame 30 changes nothing.
	/// </summary>
	[Theory]
	[InlineData(0, 366)]
	[InlineData(30, 366)]
	[InlineData(120, 246)]
	public void UpdatePlaysIntroThenLoadsTitle(int touchFrame, int loadFrame) {
		var splash = Program.Start(1920, 1080);
		Application.loadedLevelName = null;
		int frame = 0;
		while (Application.loadedLevelName == null && frame < 600) {
			Input.touchCount = ++frame == touchFrame ? 1 : 0;
			splash.Update();
			if (frame == 90) Assert.False(splash.fader.enabled);
		}
		Assert.Equal(loadFrame, frame);
		Assert.Equal("title", Application.loadedLevelName);
		Assert.True(splash.fader.enabled && splash.fader.material.color.a >= 1);
	}
}
