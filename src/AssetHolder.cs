/*
 * Holds game-wide state in static fields that other scripts read and write across scene loads, and
 * writes the default save data into PlayerPrefs. Awake keeps this object alive between scenes, so
 * Title can still find it by tag and call into it, and LoadGame can play its audio.
 * CreatePlayerPrefs seeds the keys a new game starts with, then reads the tutorial flag back and
 * calls LoadPrefs. LoadPrefs writes Title's static button offsets, so the title menu switches to
 * its Start Game and Practice buttons. TrackNumber records which of three tracks to load.
 */
using UnityEngine;

[System.Serializable]
public class AssetHolder : MonoBehaviour {

  /// <summary>
  /// Mode switches set by Title's Start Game and Practice buttons: practice turns points off and a
  /// normal game turns them on, while obstacles are on in both.
  /// </summary>
  public static bool practiceTogg;
  public static bool obsticleTogg = true;
  public static bool pointsTogg = true;

  public static int bikeWeapon1;
  public static int bikeWeapon2;
  public static int bikeWeapon3;

  public static int topSpeed;
  public static int handling;
  public static int accel;
  public static int bPower;
  public static int bRefresh;
  public static int wrRefresh;

  public static bool dead;

  public bool T1pressed;
  public bool T2pressed;
  public bool T3pressed;

  /// <summary>
  /// Written by TrackNumber, which leaves it unchanged for any argument other than 1, 2 or 3.
  /// </summary>
  public static int trackLoad;
  public static string trackName;
  public int buttonOff;

  public static int collectedPoints;
  public static int upgPoints;
  public static float oaPoints;
  public static float tBonus;
  public static int totalTpoints;
  public static int Btime;

  public static int tutorial;
  public static bool PlayingTut;
  public static bool proTrue;

  public int testNUM;

  void Awake () {

    // Awake resets time to normal speed, and DontDestroyOnLoad keeps this object and its
    // components through later Application.LoadLevel calls.
    Time.timeScale = 1;
    DontDestroyOnLoad (this);
  }
  
  void Start () {

  }

  /// <summary>
  /// Writes a full default save. Title calls it after PlayerPrefs.DeleteAll when overwriting a
  /// game, or directly when no LiveGame key exists. The closing order matters: Tut is written
  /// before it is read back into tutorial, and LoadPrefs runs last, so the menu buttons switch only
  /// after the save exists.
  /// </summary>
  public virtual void CreatePlayerPrefs () {

    // Title tests for the presence of these keys with HasKey, not for their values, to decide
    // whether a save exists and whether to show Continue and Practice.
    PlayerPrefs.SetString ("LiveGame", "LG");
    PlayerPrefs.SetString ("Level", "LL");

    PlayerPrefs.SetInt ("Tut", 0);
    PlayerPrefs.SetInt ("Pro", 0);
    PlayerPrefs.SetInt ("Super", 0);
    PlayerPrefs.SetInt ("Won", 0);

    // Loop bounds are exclusive: this writes PntsClearT1 through PntsClearT34, and the next loop
    // writes tNum4 through tNum34.
    for (int j = 1; j < 35; j = j + 1) {

      PlayerPrefs.SetInt ("PntsClearT" + j, 0);
    }

    for (int i = 4; i < 35; i = i + 1) {

      PlayerPrefs.SetInt ("tNum" + i, 0);
    }

    PlayerPrefs.SetInt ("cRegion", 0);
    PlayerPrefs.SetInt ("eRegion", 0);
    PlayerPrefs.SetInt ("mexico", 0);
    PlayerPrefs.SetInt ("canada", 0);
    PlayerPrefs.SetInt ("brazil", 0);
    PlayerPrefs.SetInt ("chile", 0);
    PlayerPrefs.SetInt ("uk", 0);
    PlayerPrefs.SetInt ("france", 0);
    PlayerPrefs.SetInt ("italy", 0);
    PlayerPrefs.SetInt ("germany", 0);
    PlayerPrefs.SetInt ("china", 0);
    PlayerPrefs.SetInt ("japan", 0);
    PlayerPrefs.SetInt ("austrailia", 0);
    PlayerPrefs.SetFloat ("OP", 0);
    PlayerPrefs.SetInt ("PA", 0);

    PlayerPrefs.SetFloat ("TS", 15);
    PlayerPrefs.SetFloat ("AC", 15);
    PlayerPrefs.SetFloat ("HA", 15);
    PlayerPrefs.SetFloat ("BP", 15);
    PlayerPrefs.SetFloat ("BR", 15);
    PlayerPrefs.SetFloat ("WR", 15);

    PlayerPrefs.SetFloat ("tsNum", 659000.0f);
    PlayerPrefs.SetFloat ("acNum1", 0.08f);
    PlayerPrefs.SetFloat ("acNum2", 0.05f);
    PlayerPrefs.SetFloat ("acNum3", 0.03f);
    PlayerPrefs.SetFloat ("haNum1", 36.0f);
    PlayerPrefs.SetFloat ("haNum2", 32.0f);
    PlayerPrefs.SetFloat ("haNum3", 28.0f);
    PlayerPrefs.SetFloat ("haNum4", 24.0f);
    PlayerPrefs.SetFloat ("bMultiply", 0.1f);
    PlayerPrefs.SetFloat ("bMax", 1.2f);
    PlayerPrefs.SetFloat ("brNum", 0.1f);
    PlayerPrefs.SetFloat ("wrNum", 17.0f);

    // Writes Display1 through Display31, all 0.
    for (int k = 1; k < 32; k = k + 1) {

      PlayerPrefs.SetInt ("Display" + k, 0);
    }

    // Per-track point entries, all seeded with 1, with counts that differ by track. For example,
    // t1 gets keys 1 to 30 (bound 31), t6 gets 1 to 40 (bound 41) and t14 gets 1 to 35 (bound 36).
    for (int l = 1; l < 31; l = l + 1) {

      PlayerPrefs.SetInt ("t1Points" + l, 1);
    }

    for (int m = 1; m < 31; m = m + 1) {

      PlayerPrefs.SetInt ("t2Points" + m, 1);
    }

    for (int n = 1; n < 31; n = n + 1) {

      PlayerPrefs.SetInt ("t3Points" + n, 1);
    }

    for (int o = 1; o < 31; o = o + 1) {

      PlayerPrefs.SetInt ("t4Points" + o, 1);
    }

    for (int p = 1; p < 31; p = p + 1) {

      PlayerPrefs.SetInt ("t5Points" + p, 1);
    }

    for (int q = 1; q < 41; q = q + 1) {

      PlayerPrefs.SetInt ("t6Points" + q, 1);
    }

    for (int r = 1; r < 41; r = r + 1) {

      PlayerPrefs.SetInt ("t7Points" + r, 1);
    }

    for (int s = 1; s < 31; s = s + 1) {

      PlayerPrefs.SetInt ("t8Points" + s, 1);
    }

    for (int t = 1; t < 31; t = t + 1) {

      PlayerPrefs.SetInt ("t9Points" + t, 1);
    }

    for (int u = 1; u < 41; u = u + 1) {

      PlayerPrefs.SetInt ("t10Points" + u, 1);
    }

    for (int v = 1; v < 31; v = v + 1) {

      PlayerPrefs.SetInt ("t11Points" + v, 1);
    }

    for (int w = 1; w < 31; w = w + 1) {

      PlayerPrefs.SetInt ("t12Points" + w, 1);
    }

    for (int x = 1; x < 41; x = x + 1) {

      PlayerPrefs.SetInt ("t13Points" + x, 1);
    }

    for (int y = 1; y < 36; y = y + 1) {

      PlayerPrefs.SetInt ("t14Points" + y, 1);
    }

    for (int z = 1; z < 36; z = z + 1) {

      PlayerPrefs.SetInt ("t15Points" + z, 1);
    }

    for (int aa = 1; aa < 36; aa = aa + 1) {

      PlayerPrefs.SetInt ("t16Points" + aa, 1);
    }

    for (int bb = 1; bb < 36; bb = bb + 1) {

      PlayerPrefs.SetInt ("t17Points" + bb, 1);
    }

    for (int cc = 1; cc < 36; cc = cc + 1) {

      PlayerPrefs.SetInt ("t18Points" + cc, 1);
    }

    for (int dd = 1; dd < 36; dd = dd + 1) {

      PlayerPrefs.SetInt ("t19Points" + dd, 1);
    }

    for (int ee = 1; ee < 36; ee = ee + 1) {

      PlayerPrefs.SetInt ("t20Points" + ee, 1);
    }

    for (int ff = 1; ff < 36; ff = ff + 1) {

      PlayerPrefs.SetInt ("t21Points" + ff, 1);
    }

    for (int gg = 1; gg < 36; gg = gg + 1) {

      PlayerPrefs.SetInt ("t22Points" + gg, 1);
    }

    for (int hh = 1; hh < 36; hh = hh + 1) {

      PlayerPrefs.SetInt ("t23Points" + hh, 1);
    }

    for (int ii = 1; ii < 41; ii = ii + 1) {

      PlayerPrefs.SetInt ("t24Points" + ii, 1);
    }

    for (int jj = 1; jj < 36; jj = jj + 1) {

      PlayerPrefs.SetInt ("t25Points" + jj, 1);
    }

    for (int kk = 1; kk < 41; kk = kk + 1) {

      PlayerPrefs.SetInt ("t26Points" + kk, 1);
    }

    for (int ll = 1; ll < 36; ll = ll + 1) {

      PlayerPrefs.SetInt ("t27Points" + ll, 1);
    }

    for (int mm = 1; mm < 36; mm = mm + 1) {

      PlayerPrefs.SetInt ("t28Points" + mm, 1);
    }

    for (int nn = 1; nn < 41; nn = nn + 1) {

      PlayerPrefs.SetInt ("t29Points" + nn, 1);
    }

    for (int oo = 1; oo < 36; oo = oo + 1) {

      PlayerPrefs.SetInt ("t30Points" + oo, 1);
    }

    for (int pp = 1; pp < 36; pp = pp + 1) {

      PlayerPrefs.SetInt ("t31Points" + pp, 1);
    }

    for (int qq = 1; qq < 36; qq = qq + 1) {

      PlayerPrefs.SetInt ("t32Points" + qq, 1);
    }

    for (int rr = 1; rr < 41; rr = rr + 1) {

      PlayerPrefs.SetInt ("t33Points" + rr, 1);
    }

    for (int ss = 1; ss < 41; ss = ss + 1) {

      PlayerPrefs.SetInt ("t34Points" + ss, 1);
    }

    // t36 is split into two ranges: keys 1 to 5 are set to 1 and keys 6 to 10 are set to 2.
    for (int tt = 1; tt < 6; tt = tt + 1) {

      PlayerPrefs.SetInt ("t36Points" + tt, 1);
    }

    for (int uu = 6; uu < 11; uu = uu + 1) {

      PlayerPrefs.SetInt ("t36Points" + uu, 2);
    }

    // Every token flag, token1 to token34, starts at 0, as does the totalTokens count.
    PlayerPrefs.SetInt ("token1", 0);
    PlayerPrefs.SetInt ("token2", 0);
    PlayerPrefs.SetInt ("token3", 0);
    PlayerPrefs.SetInt ("token4", 0);
    PlayerPrefs.SetInt ("token5", 0);
    PlayerPrefs.SetInt ("token6", 0);
    PlayerPrefs.SetInt ("token7", 0);
    PlayerPrefs.SetInt ("token8", 0);
    PlayerPrefs.SetInt ("token9", 0);
    PlayerPrefs.SetInt ("token10", 0);
    PlayerPrefs.SetInt ("token11", 0);
    PlayerPrefs.SetInt ("token12", 0);
    PlayerPrefs.SetInt ("token13", 0);
    PlayerPrefs.SetInt ("token14", 0);
    PlayerPrefs.SetInt ("token15", 0);
    PlayerPrefs.SetInt ("token16", 0);
    PlayerPrefs.SetInt ("token17", 0);
    PlayerPrefs.SetInt ("token18", 0);
    PlayerPrefs.SetInt ("token19", 0);
    PlayerPrefs.SetInt ("token20", 0);
    PlayerPrefs.SetInt ("token21", 0);
    PlayerPrefs.SetInt ("token22", 0);
    PlayerPrefs.SetInt ("token23", 0);
    PlayerPrefs.SetInt ("token24", 0);
    PlayerPrefs.SetInt ("token25", 0);
    PlayerPrefs.SetInt ("token26", 0);
    PlayerPrefs.SetInt ("token27", 0);
    PlayerPrefs.SetInt ("token28", 0);
    PlayerPrefs.SetInt ("token29", 0);
    PlayerPrefs.SetInt ("token30", 0);
    PlayerPrefs.SetInt ("token31", 0);
    PlayerPrefs.SetInt ("token32", 0);
    PlayerPrefs.SetInt ("token33", 0);
    PlayerPrefs.SetInt ("token34", 0);
    PlayerPrefs.SetInt ("totalTokens", 0);

    PlayerPrefs.SetInt ("regNum", 1);
    PlayerPrefs.SetInt ("countyNum", 1);
    PlayerPrefs.SetInt ("cityNum", 0);


    // Read back just after the SetInt above, so tutorial is 0 after every fresh save.
    tutorial = PlayerPrefs.GetInt ("Tut");
    LoadPrefs ();
  }

  /// <summary>
  /// Shows Start Game and Practice (buttonOff 0) and hides New Game and Continue (buttonOff2 900)
  /// by writing Title's static offsets. It reads no PlayerPrefs itself.
  /// </summary>
  public virtual void LoadPrefs () {

    Title.buttonOff = 0;
    Title.buttonOff2 = 900;

  }

  /// <summary>
  /// Maps tNum 1, 2 or 3 straight to trackLoad. For example, TrackNumber(2) sets trackLoad to 2,
  /// while TrackNumber(5) leaves it as it was. buttonOff becomes 900 in every case.
  /// </summary>
  public virtual void TrackNumber (int tNum) {

    if (tNum == 1) {

      trackLoad = 1;
    }

    if (tNum == 2) {

      trackLoad = 2;
    }

    if (tNum == 3) {

      trackLoad = 3;
    }

    buttonOff = 900;
  }

}
