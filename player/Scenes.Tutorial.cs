// The tutorial object of the race scene (TrackCreate keeps it only on track 36): TutGUI with its
// tip box, and the lesson zones along the track that start its lessons when the bike's GunLA
// collider enters them. The end zone sits 2000 below the track until the last lesson raises it.
using System;
using UnityEngine;

public static partial class Scenes {

  static readonly Type[] lessonZones = {
    typeof (trigBoost), typeof (trigCheckPoint), typeof (trigTokens), typeof (trigTokens2), typeof (trigWeapons),
    typeof (trigWeaponsMines), typeof (trigWeaponsCannon), typeof (trigWeaponsBoth) };

  static GameObject Tutorial () {
    GameObject tutorial = Obj ("Tutorial", null, null, typeof (TutGUI), typeof (AudioSource));
    var gui = tutorial.GetComponent<TutGUI> ();
    gui.b2Y = 520;
    gui.textW = 620;
    GameObject end = Zone ("trigEnd", typeof (trigEnd), tutorial);
    end.transform.position = new Vector3 (0, -2000, 0);
    gui.end = end;
    foreach (Type zone in lessonZones) Zone (zone.Name, zone, tutorial);
    Find ("trigWeaponsBoth").GetComponent<trigWeaponsBoth> ().endtrigger = end;
    return tutorial;
  }

  static GameObject Zone (string name, Type script, GameObject tutorial) {
    GameObject zone = Obj (name, null, tutorial.transform, script, typeof (BoxCollider));
    zone.collider.isTrigger = true;
    Set (zone.GetComponent (script), "tutHold", tutorial);
    return zone;
  }
}
