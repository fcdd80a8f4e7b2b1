// The host's part for SplashScreen: dotnet run -- WIDTH HEIGHT [TOUCH]
using System;
using UnityEngine;

static class Program {
	static void Main(string[] args) {
		var splash = Start(int.Parse(args[0]), int.Parse(args[1]));
		// The optional third argument is in seconds, so at 60 frames per second 2 becomes frame
		// 120; without it the frame is 0, which the loop never reaches because frame counts from
		// 1.
		var touchFrame = args.Length > 2 ? Math.Round(float.Parse(args[2]) * 60) : 0;
		Console.WriteLine("orthographicSize " + splash.theCam.orthographicSize);
		int frame = 0;
		while (Application.loadedLevelName == null) {
			Input.touchCount = ++frame == touchFrame ? 1 : 0;
			splash.Update();
			if (frame % 30 == 0) Console.WriteLine($"{frame / 60f}s alpha {splash.fader.material.color.a:0.00} enabled {splash.fader.enabled}");
		}
		Console.WriteLine($"{frame / 60f}s {Application.loadedLevelName} loaded");
	}

	public static SplashScreen Start(int width, int height) {
		Screen.width = width;
		Screen.height = height;
		// A fixed step of 1/60 s makes each Update call one frame, so frame / 60 gives seconds.
		Time.deltaTime = 1f / 60;
		var splash = new SplashScreen { theCam = new Camera(), fader = new Renderer() };
		splash.fader.material.color.a = 1;
		splash.Awake();
		return splash;
	}
}
