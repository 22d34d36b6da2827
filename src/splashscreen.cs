/*
 * Shows a GUITexture as a splash, fading it in and then out, and then loads the scene at build
 * index nextscene. Start hides the texture, and then runs FadeGUITexture twice in sequence with
 * short waits between them, so each fade finishes before the next step.
 */
using UnityEngine;
using System.Collections;
using System.Runtime.InteropServices;

[System.Serializable]
public enum Fade { In, Out }

[System.Serializable]
public class splashscreen : MonoBehaviour
{
	public GUITexture guiObject;
	public float fadeTime;
	public int nextscene;

	public splashscreen() {
		fadeTime = 1;
		nextscene = 1;
	}
	
	public virtual IEnumerator Start() {
		{
			Color originalColor;
			Color tempColor = originalColor = guiObject.color;
			// Alpha starts at zero so the texture stays hidden until the first fade.
			tempColor.a = 0;
			Color color;
			guiObject.color = color = tempColor;
		}
		
		yield return new WaitForSeconds(0.5f);
		
		yield return StartCoroutine_Auto(FadeGUITexture(guiObject, fadeTime, Fade.In));
		
		yield return new WaitForSeconds(0.25f);
		
		yield return StartCoroutine_Auto(FadeGUITexture(guiObject, fadeTime, Fade.Out));
		
		yield return new WaitForSeconds(0.25f);
		
		Application.LoadLevel(nextscene);
	}
	
	public virtual IEnumerator FadeGUITexture(GUITexture guiObject, float timer, Fade fadeType)
	{
		float start = fadeType == Fade.In ? 0 : 1;
		float end = fadeType == Fade.In ? 1 : 0;
		
		float i = 0.0f;
		// A timer of 1 fills i in about one second; a timer of zero gives an infinite step, ending
		// the loop after one frame.
		float step = 1f/timer;
		while (i < 1)
		{
			i += step * Time.deltaTime;
			
			{				
				Color originalColor;
				Color tempColor = originalColor = guiObject.color;
				float alpha;
				// Lerp clamps i to 0..1, and halving keeps alpha between 0 and 0.5.
				tempColor.a = alpha = Mathf.Lerp(start, end, i)*0.5f;
				Color newColor;
				guiObject.color = newColor = tempColor;
			}
			yield return null;
		}
	}
}
