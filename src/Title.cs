/*
 * Draws the title menu with immediate-mode GUI and sends its buttons to scene loads and to save
 * handling in AssetHolder. A click in one OnGUI pass only sets a flag, and the next pass redraws
 * the button and runs its action. Horizontal offsets of 0 or 900 show or hide groups: buttonOff
 * moves Start Game and Practice, buttonOff2 moves New Game and Continue, and newInfoOffset moves
 * the overwrite warning with OK and Cancel. buttonOff and buttonOff2 are static so
 * AssetHolder.LoadPrefs can set them.
 */
using UnityEngine;

[System.Serializable]
public class Title : MonoBehaviour {

  public GUIStyle TextStyle;
  public GUIStyle TextStyle2;
  public GUIStyle EDStyle;
  public GUIStyle EDStyle2;
  public GUIStyle infoStyle;
  public bool T1pressed;
  public bool P1pressed;
  /// <summary>
  /// Static, so its starting 900, which hides Start Game, holds only until something writes it.
  /// Later visits to this scene keep the last value written.
  /// </summary>
  public static int buttonOff = 900;
  public static int buttonOff2;
  public int test = 396;

  public int testX;
  public int testY;
  public int testW;
  public int testH;
  public int edX;
  public int edY;

  public int continueOff;

  public GameObject assetHolder;
  public GUISkin customSkin2;
  public GUISkin customSkin;
  public bool newPressed;
  public bool loadPressed;
  public bool newYes;
  public bool newNo;
  public bool backPressed;
  public bool testPressed;
  public int instructOffset = 0;
  public AudioClip button;
  public int tutPlayed;
  public int practiceButtonOff;

  private int loadInfoOffset = 900;
  private int newInfoOffset = 900;

  void Awake () {
  }
  
  void Start () {
    assetHolder = GameObject.FindWithTag ("AssetHolder");

    // Continue and Practice are shown only when a save exists, judged by whether the LiveGame key
    // is present.
    if (PlayerPrefs.HasKey ("LiveGame")) {

      practiceButtonOff = 0;
      continueOff = 0;

    } else {

      continueOff = 900;
      practiceButtonOff = 900;
    }

    // Pro, Super and Level are written only when Level is missing, so an existing save keeps its
    // values.
    if (!PlayerPrefs.HasKey ("Level")) {

      PlayerPrefs.SetInt ("Pro", 0);
      PlayerPrefs.SetInt ("Super", 0);
      PlayerPrefs.SetString ("Level", "LL");
    }

    loadInfoOffset = 900;
    newInfoOffset = 900;

  }

  void OnGUI () {

    // The shadow copy is drawn first, 2 pixels down and right, so the main text drawn next lies
    // over it.
    GUI.Label(new Rect ((0+2), (test+2), Screen.width, 80), "Gauntlet Racing", TextStyle2);
    GUI.Label(new Rect ((0), (test), Screen.width, 80), "Gauntlet Racing", TextStyle);

    GUI.Label(new Rect ((Screen.width*0.5f)-45+loadInfoOffset, (Screen.height*0.5f)+20, Screen.width, 80), "No previous games found.", infoStyle);

    GUI.skin = customSkin2;
    GUI.Box(new Rect (((Screen.width*0.5f)-52+newInfoOffset), (Screen.height*0.5f)+24, 362, 56), "");
    // The warning text uses the default skin; customSkin2 is then set again and stays in force for
    // every button below.
    GUI.skin = null;
    GUI.Label(new Rect ((Screen.width*0.5f)-45+newInfoOffset, (Screen.height*0.5f)+24, Screen.width, 80), "All current data will be erased!", infoStyle);
    GUI.skin = customSkin2;



    // Second pass after a click: the button is drawn again and its result ignored, so it stays on
    // screen during the pass where the action runs.
    if (testPressed == true) {

      GUI.Button (new Rect (((10 + instructOffset)), 4, 224, 50), "Instructions");
      testPressed = false;
      audio.PlayOneShot(button);
      Application.LoadLevel ("Instructions");

    } else if (GUI.Button (new Rect (((10 + instructOffset)), 4, 224, 50), "Instructions")) {

      testPressed = true;
    }

    if (backPressed == true) {

      // Back sits at -1980 plus instructOffset, so at offset 0 it lies left of the screen.
      GUI.Button (new Rect (((-1980 + instructOffset)), 4, 134, 50), "Back");
      backPressed = false;
      instructOffset = 0;

    } else if (GUI.Button (new Rect (((-1980 + instructOffset)), 4, 134, 50), "Back")) {

      backPressed = true;
    }

    if (newYes == true) {

      GUI.Button (new Rect (((Screen.width*0.5f)+(-41)+newInfoOffset), (Screen.height*0.5f)+54 + instructOffset, 134, 50), "OK");
      // Confirming an overwrite wipes every PlayerPrefs key before CreatePlayerPrefs rewrites the
      // defaults. Its LoadPrefs call then swaps the menu buttons.
      PlayerPrefs.DeleteAll ();
      newYes = false;
      newInfoOffset = 900;
      audio.PlayOneShot(button);
      assetHolder.GetComponent<AssetHolder>().CreatePlayerPrefs();

    } else if (GUI.Button (new Rect (((Screen.width*0.5f)-41+newInfoOffset), (Screen.height*0.5f)+54 + instructOffset, 134, 50), "OK")) {

      newYes = true;
    }

    if (newNo == true) {

      GUI.Button (new Rect (((Screen.width*0.5f)+newInfoOffset), (Screen.height*0.5f)+54 + instructOffset, 134, 50), "Cancel");
      newInfoOffset = 900;
      // Cancel brings New Game and Continue back by resetting buttonOff2 to 0.
      buttonOff2 = 0;
      newNo = false;
      audio.PlayOneShot(button);

    } else if (GUI.Button (new Rect (((Screen.width*0.5f)+162+newInfoOffset), (Screen.height*0.5f)+54 + instructOffset, 134, 50), "Cancel")) {

      newNo = true;
    }

    if (T1pressed == true) {

      GUI.Button (new Rect (((Screen.width*0.5f)+buttonOff), (Screen.height*0.5f)+0 + instructOffset, 220, 50), "Start Game");
      AssetHolder.practiceTogg = false;
      AssetHolder.obsticleTogg = true;
      AssetHolder.pointsTogg = true;
      T1pressed = false;
      audio.PlayOneShot(button);
      LoadTSelect ();

    } else if (GUI.Button (new Rect (((Screen.width*0.5f)+buttonOff), (Screen.height*0.5f)+0 + instructOffset, 220, 50), "Start Game")) {

      T1pressed = true;
    }

    if (P1pressed == true) {

      GUI.Button (new Rect (((Screen.width*0.5f)+buttonOff), (Screen.height*0.5f)+(0 + 100)+instructOffset+practiceButtonOff, 220, 50), "Practice");
      AssetHolder.practiceTogg = true;
      AssetHolder.obsticleTogg = true;
      AssetHolder.pointsTogg = false;
      P1pressed = false;
      audio.PlayOneShot(button);
      LoadTSelect ();

    } else if (GUI.Button (new Rect (((Screen.width*0.5f)+buttonOff), (Screen.height*0.5f)+(0 + 100)+instructOffset+practiceButtonOff, 220, 50), "Practice")) {

      P1pressed = true;
    }

    if (newPressed == true) {

      GUI.Button (new Rect (((Screen.width * 0.5f) + buttonOff2), (Screen.height * 0.5f) + (0 + 100)+instructOffset, 190, 50), "New Game");
      newPressed = false;
      loadInfoOffset = 900;
      audio.PlayOneShot(button);


      // With no save, New Game creates one at once. With a save, it shows the overwrite warning
      // and hides New Game and Continue until OK or Cancel is pressed.
      if (!PlayerPrefs.HasKey ("LiveGame")) {

        assetHolder.GetComponent<AssetHolder>().CreatePlayerPrefs();

      } else {

        newInfoOffset = 0;
        buttonOff2 = 900;

      }
    

    } else if (GUI.Button (new Rect (((Screen.width * 0.5f) + buttonOff2), (Screen.height * 0.5f) + (0 + 100)+instructOffset, 190, 50), "New Game")) {

      newPressed = true;

    }

    if (loadPressed == true) {

      GUI.Button (new Rect (((Screen.width*0.5f)+buttonOff2+continueOff), (Screen.height*0.5f)+0+instructOffset, 190, 50), "Continue");
      loadPressed = false;
      audio.PlayOneShot(button);

      
      // Continue only swaps the menu buttons through LoadPrefs.
      if (PlayerPrefs.HasKey ("LiveGame")) {

        assetHolder.GetComponent<AssetHolder>().LoadPrefs();
      }

    } else if (GUI.Button (new Rect (((Screen.width*0.5f)+buttonOff2+continueOff), (Screen.height*0.5f)+0+instructOffset, 190, 50), "Continue")) {

      loadPressed = true;
    }
  }

  void Update () {

    // While E is held, OP and PA are rewritten every frame with 800 and 15800.
    if (Input.GetKey (KeyCode.E) == true) {

      PlayerPrefs.SetFloat ("OP", 800);
      PlayerPrefs.SetFloat ("PA", 15800);
    }
  }

  public virtual void LoadTSelect () {

    Application.LoadLevel ("TrackSelect");

  }


}
