/*
 * Draws an expanding, fading texture pulse centred on (pX, pY). BlipP restarts it at full alpha
 * and zero width, Update then grows and fades it each frame, and OnGUI draws it.
 */
using UnityEngine;

[System.Serializable]
public class Blips : MonoBehaviour
{
	public void Main ()
	{

	}

	public void Awake ()
	{
		pW = 0;
		alphaNum = 0;
	}

	public void Update ()
	{

		if (startBlipP) {
			if (alphaNum <= 0) {
				startBlipP = false;
			} else {
				// Starting from alpha 1.0, about 67 frames pass before alpha reaches zero, so the
				// square grows to roughly 400 pixels wide.
				alphaNum -= 0.015f;
				pW += 6;
			}
		}
	}

	public void OnGUI ()
	{
		Color color = GUI.color;
		color.a = alphaNum;
		GUI.color = color;
		GUI.DrawTexture (new Rect (pX - pW * 0.5f, pY - pW * 0.5f, pW, pW), blipTexture);
	}

	public void BlipP ()
	{
		startBlipP = true;
		alphaNum = 1.0f;
		pW = 0;
	}

	public int pX;

	public int pY;

	public int pW;

	public Texture blipTexture;

	public bool startBlipP;

	public float alphaNum;
}
