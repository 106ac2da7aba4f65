// The player's menu scenes: the logo splash (0), the title menu and the instructions.
using UnityEngine;

public static partial class Scenes {

  /// <summary>
  /// The holder carries the menu music clip and is handed to LoadGame on Logo. Its tag lets later
  /// scenes look it up by tag.
  /// </summary>
  static void BuildLogo () {
    GameObject holder = Obj ("AssetHolder", "AssetHolder", null, typeof (AssetHolder), typeof (AudioSource));
    holder.audio.clip = new AudioClip { name = "menuMusic" };
    Obj ("Kongregate", "Kong", null, typeof (Kongregate));
    Obj ("Logo", null, null, typeof (LoadGame)).GetComponent<LoadGame> ().assetHolder = holder;
  }

  /// <summary>
  /// The title menu is one object with its script and sound source.
  /// </summary>
  static void BuildMainScreen () {
    Obj ("Title", null, null, typeof (Title), typeof (AudioSource));
  }

  static void BuildInstructions () {
    Obj ("Instructions", null, null, typeof (Instructions), typeof (AudioSource));
  }
}
