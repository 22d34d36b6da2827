// Tests: one a job, through the scripts as the start joins them.
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class Tests
{
	[Fact]
	public void SplashFadesTheLogoInAndOutThenLoadsTheNextScene() {
		splashscreen splash = new splashscreen();
		splash.guiObject = new GUITexture();
		splash.nextscene = 2;
		List<float> alphas = new List<float>();
		// Play calls the callback once per frame, and with Time.deltaTime at 0.25 each quarter
		// second of waiting adds one alpha sample.
		Scene.Play(splash.Start(), () => alphas.Add(splash.guiObject.color.a));
		Assert.Equal(new float[] { 0, 0, 0.125f, 0.25f, 0.375f, 0.5f, 0.5f, 0.375f, 0.25f, 0.125f, 0, 0 }, alphas);
		Assert.Equal(2, Application.loadedLevel);
	}

	[Fact]
	public void PosterIsCentredWithMargins() {
		Screen.width = 800;
		Screen.height = 600;
		WelcomeNote note = new WelcomeNote();
		note.screenPoster = new GUITexture();
		note.Start();
		// 720 by 540 is nine tenths of the 800 by 600 screen, and -360, -270 is minus half of
		// each, so the inset is centred.
		Assert.Equal(new Rect(-360, -270, 720, 540), note.screenPoster.pixelInset);
	}
}
