/*
 * Shows a full-screen logo that fades in, holds, fades out, then plays the AssetHolder's audio and
 * loads scene index 1. Update moves alpha by 0.03 per frame, so each fade takes about 34 frames.
 * The end of the fade-in starts StartPlay, whose 3-second wait sets fadeOut.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class LoadGame : MonoBehaviour {

  public float alphaFade;
  public Texture logoPic;
  public bool fadeOut;
  public bool fadeIn;

  public GameObject assetHolder;

  void Start () {

    alphaFade = 0;
    FadeIn ();
  }

  void OnGUI () {

    Color guiColor = GUI.color;
    guiColor.a = alphaFade;
    GUI.color = guiColor;
    GUI.DrawTexture(new Rect (0, 0, Screen.width, Screen.height), logoPic);
  }

  void Update () {

    if (fadeIn == true) {

      if (alphaFade < 1) {

        alphaFade += 0.03f;

      } else {

        fadeIn = false;
        StartCoroutine(StartPlay());
      }
    }

    if (fadeOut == true) {

      if (alphaFade > 0) {

        alphaFade -= 0.03f;

      } else {

        fadeOut = false;
        StartFade ();
      }
    }
  }

  public virtual void FadeIn () {

    fadeIn = true;
  }

  public virtual IEnumerator StartPlay () {
    yield return new WaitForSeconds (3.0f);
    fadeOut = true;
  }

  public virtual void StartFade () {

    assetHolder.audio.Play();
    Application.LoadLevel (1);
  }
}
