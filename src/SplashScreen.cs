using UnityEngine;

// splash screen script... the intro shown at game start up.
// updates height and width of screen and adjusts camera's orthographic scale to be fit on whatever display you're playing on.

[System.Serializable]
public partial class SplashScreen : MonoBehaviour {
	public Camera theCam;
	public Renderer fader;
	public float timer;

	public void Awake()	{
		float screenWidth = Screen.width;
		float screenHeight = Screen.height;
		var aspect = screenWidth / screenHeight;
		
		// Narrower displays give a positive value; wider ones go negative and are clamped to 0, as
		// are differences under 0.01.
		var lowdiff = (aspect - 1.778706f) * -1;
		if (lowdiff < 0.01f) lowdiff = 0;
		// A difference of 1.5 aspect gives 0.2787 / 0.4447 ≈ 0.627, so orthographic size ≈ 6.88,
		// capped at 8.
		lowdiff /= 0.4446768f;
		if (lowdiff > 1f) lowdiff = 1;
		theCam.orthographicSize = 5 + 3f * lowdiff;
		
		Application.targetFrameRate = 60;
	}

	public void Update () {
		timer += Time.deltaTime;
		
		// Touches in the first second are ignored; later ones jump straight to the fade-out.
		if (timer < 4f && timer >= 1f && Input.touchCount > 0) timer = 4f;
		
		if (timer < 4f)
		{
			if (fader.material.color.a > 0f)
			{
				var alpha = fader.material.color.a - Time.deltaTime * 1f;
				var rgba = fader.material.color;
				rgba.a = alpha;
				var material = fader.material;
				material.color = rgba;
				
				if (fader.material.color.a <= 0f) fader.enabled = false;
			}
		}
		else if (timer >= 4f)
		{
			if (!fader.enabled) fader.enabled = true;
			// At 0.5 per second, alpha reaches about 1.05 by 6.1 seconds, when the title loads.
			var alpha = fader.material.color.a + Time.deltaTime * 0.5f;
			var rgba = fader.material.color;
			rgba.a = alpha;
			var material = fader.material;
			material.color = rgba;
			
			if (timer >= 6.1f) Application.LoadLevel("title");
		}
	}

	public void Main()
	{
	}
}
