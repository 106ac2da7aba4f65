/*
 * Draws a square texture centred on wrX, wrY that widens by 2 pixels and loses 0.03 alpha each
 * frame, starting fully opaque. The growth stops after 34 frames, when alpha passes 0, and the
 * object is destroyed 1.5 seconds after Start.
 */
using UnityEngine;

[System.Serializable]
public class weaponRecharged3 : MonoBehaviour {

  public Texture wRecharge;
  public int wrX;
  public int wrY;
  public int wrW;
  public bool goRecharge;
  public float alphaNum;

  void Start () {

    alphaNum = 1;
    GOAlpha ();
  }

  public virtual void GOAlpha () {

    goRecharge = true;
    Destroy (gameObject, 1.5f);
  }

  void Update () {

    if (goRecharge == true) {

      if (alphaNum > 0) {

        alphaNum -= 0.03f;
        wrW += 2;
      }

    } else {

      goRecharge = false;
    }
  }

  void OnGUI () {

    Color guiColor = GUI.color;
    guiColor.a = alphaNum;
    GUI.color = guiColor;
    GUI.DrawTexture(new Rect ((wrX - (wrW * 0.5f)), (wrY - (wrW * 0.5f)), wrW, wrW), wRecharge);
  }
}
