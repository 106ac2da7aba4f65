// The player's results scene: Results with its counting sound, and the Continue and level-up sounds
// it plays. The AssetHolder and the Kongregate object it looks up by tag come from scene 0.
using UnityEngine;

public static partial class Scenes {

  static void BuildResults () {
    Results results = Obj ("Results", null, null, typeof (Results), typeof (AudioSource)).GetComponent<Results> ();
    results.continueSound = Obj ("ContinueSound", null, null, typeof (AudioSource), typeof (PlaySound));
    results.chaChing = Obj ("ChaChing", null, null, typeof (AudioSource), typeof (PlaySound));
  }
}
