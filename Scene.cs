// The start: plays the host's part, setting the scripts' fields as a scene would, calling Start and stepping the frames.
using System;
using System.Collections;
using UnityEngine;

public static class Scene
{
	public static void Main(string[] args) {
		Screen.width = int.Parse(args[0]);
		Screen.height = int.Parse(args[1]);
		WelcomeNote note = new WelcomeNote();
		note.screenPoster = new GUITexture();
		note.Start();
		Rect inset = note.screenPoster.pixelInset;
		Console.WriteLine("poster inset: x " + inset.x + ", y " + inset.y + ", width " + inset.width + ", height " + inset.height);

		splashscreen splash = new splashscreen();
		splash.guiObject = new GUITexture();
		splash.fadeTime = float.Parse(args[2]);
		splash.nextscene = int.Parse(args[3]);
		Play(splash.Start(), () => Console.WriteLine("logo alpha: " + splash.guiObject.color.a));
		Console.WriteLine("loaded level: " + Application.loadedLevel);
	}

	// Steps a routine, calling frame after each frame: a yielded IEnumerator runs to its end first,
	// WaitForSeconds waits its time, anything else one frame.
	public static void Play(IEnumerator routine, Action frame) {
		while (routine.MoveNext()) {
			if (routine.Current is IEnumerator inner) Play(inner, frame);
			else {
				float wait = routine.Current is WaitForSeconds seconds ? seconds.seconds : Time.deltaTime;
				for (float waited = 0; waited < wait; waited += Time.deltaTime) frame();
			}
		}
	}
}
