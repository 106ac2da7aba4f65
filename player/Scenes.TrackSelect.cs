// The player's track-select scene: the shop camera (Selections), the map's regions, country
// holders and animated country models, the city markers, the bike model, the progress bars and
// the loading bar (createBar) that starts the race.
using System;
using UnityEngine;

public static partial class Scenes {

  static void BuildTrackSelect () {
    GameObject cam = Obj ("SelectionCam", null, null, typeof (Camera), typeof (Selections), typeof (AudioSource));
    Selections sel = cam.GetComponent<Selections> ();
    // The scene's layout value: the slot arrows flank the weapon icons on the weapon page (wp 900);
    // the script's default 433 would put them on the upgrade page instead.
    sel.wX = 912;
    string[][] regions = {
      new[] { "Western", "USA", "Canada", "SouthAmerica" },
      new[] { "Central", "Uk", "France", "Italy", "Germany" },
      new[] { "Eastern", "China", "Japan", "Australia" } };
    foreach (string[] region in regions) {
      Transform r = Wire (sel, region[0], null).transform;
      for (int i = 1; i < region.Length; i++) Wire (sel, region[i], Wire (sel, region[i] + "holder", r).transform, typeof (Animation));
    }
    string[] markers = { "Locked1", "Locked2", "Locked3", "Locked4", "UnLocked1", "UnLocked2", "UnLocked3", "UnLocked4",
      "UnLocked5", "UnLocked6", "UnLocked7", "tutLock", "Selecter", "jetBike01", "pgOutline", "progressBar" };
    foreach (string marker in markers) Wire (sel, marker, null);
    Wire (sel, "redBar", null, typeof (GUITexture));
    GameObject bar = Wire (sel, "lRedBar", null, typeof (GUITexture), typeof (createBar));
    createBar loader = bar.GetComponent<createBar> ();
    loader.redBar = bar;
    loader.outline = Obj ("lOutline", null, null, typeof (GUITexture));
    loader.SelectionCam = cam;
  }

  /// <summary>A live object set into the Selections field of the same name.</summary>
  static GameObject Wire (Selections sel, string name, Transform parent, params Type[] components) {
    GameObject go = Obj (name, null, parent, components);
    Set (sel, name, go);
    return go;
  }
}
