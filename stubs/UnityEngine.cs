// A plain stand-in for the Unity engine: only the members the two scripts and the start use.
using System;
using System.Collections;

namespace UnityEngine
{
	public struct Color { public float a; }

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) {
			this.x = x; this.y = y; this.width = width; this.height = height;
		}
	}

	public class GUITexture
	{
		public Color color;
		public Rect pixelInset;
	}

	public class MonoBehaviour
	{
		// Hands the routine back; the host runs it to its end where it is yielded.
		public virtual IEnumerator StartCoroutine_Auto(IEnumerator routine) { return routine; }
	}

	public class WaitForSeconds
	{
		public float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public static class Time { public static float deltaTime = 0.25f; }

	public static class Screen { public static int width, height; }

	public static class Mathf
	{
		public static float Lerp(float a, float b, float t) { return a + (b - a) * Math.Clamp(t, 0f, 1f); }
	}

	public static class Application
	{
		public static int loadedLevel;
		public static void LoadLevel(int index) { loadedLevel = index; }
	}
}
