using UnityEngine;

[System.Serializable]
public class WelcomeNote : MonoBehaviour
{
	float xPos;
    float yPos;
    public GUITexture screenPoster;

	public virtual void Start() {
		xPos = Screen.width;
        yPos = Screen.height;
        
        // Offsets of half the poster size centre a GUITexture placed at viewport 0.5, and the 0.9
        // size leaves margins.
        screenPoster.pixelInset = new Rect(-0.45f * xPos, -0.45f * yPos, 0.9f * xPos, 0.9f * yPos);
    }
}
