/*
 * Shows the average frame rate in the attached GUIText every updateInterval seconds, with two
 * decimals. It disables itself at Start if no GUIText is present.
 */
using UnityEngine;

[System.Serializable]
public class Fps : MonoBehaviour
{
	public void Main ()
	{
	}

	public void Start ()
	{
		if (!guiText) {
			print ("FramesPerSecond needs a GUIText component!");
			enabled = false;
			return;
		}

		timeleft = updateInterval;
	}

	public void Update ()
	{
		timeleft -= Time.deltaTime;
		// At a timeScale of 1 and a deltaTime of 0.02, each frame adds 50. The sum is divided by
		// the frame count at each report.
		accum += Time.timeScale / Time.deltaTime;
		frames++;

		if (timeleft <= 0) {
			guiText.text = string.Empty + (accum / frames).ToString ("f2");
			timeleft = updateInterval;
			accum = 0.0f;
			frames = 0;
		}
	}

	public float updateInterval = 0.5f;

	private float accum;

	private int frames;

	private float timeleft;
}
