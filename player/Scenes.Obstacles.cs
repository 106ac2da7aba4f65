// The player's obstacle prefabs: each carries its setup script, whose Start reads the name that
// TrackCreate gives the clone, its two gates, and the lasers, holders, walls, spheres and guns the
// script moves and shows; the hazards carry their hit triggers. The animated parts carry
// PauseAnimation under the tag that picks their clip (Motion Stop freezes them).
using System;
using UnityEngine;

public static partial class Scenes {

  /// <summary>The obstacle prefab named as TrackCreate's field.</summary>
  static GameObject Obstacle (string name) {
    GameObject o = Prefab (name, null);
    Transform t = o.transform;
    switch (name) {
      case "FlatLasers": case "ULasers": case "PipeLasers":
        Component lasers = Setup (o, typeof (LaserMainFlat), "LaserName", typeof (TriggerLasers), "LaserMain", o);
        string laserTag = name == "FlatLasers" ? "LasersWide" : name == "ULasers" ? "LasersU1" : "LasersPipe";
        for (int i = 1; i <= 12; i++) Set (lasers, "Laser" + i, Part ("Laser" + i, laserTag, t, typeof (TriggerLaserHit), typeof (BoxCollider)));
        break;
      case "pipeBalls": case "Uballs": case "pipeBalls2": case "Uballs2":
        bool two = name.EndsWith ("2");
        Component balls = Setup (o, two ? typeof (RollingSphereMainPipe2) : typeof (RollingSphereMainPipe), "ballName",
          two ? typeof (TriggerSpheresPipe2) : typeof (TriggerSpheresPipe), "ballMain", o);
        string sphereTag = name.StartsWith ("U") ? "SphereU" : "SpherePipe";
        for (int i = 1; i <= (two ? 2 : 8); i++) {
          GameObject sphere = Part ("Sphere" + i, sphereTag + "1", t);
          GameObject roll = Part ("Sphere" + i + "Roll", sphereTag + "2", sphere.transform, typeof (TriggerSpheresHit), typeof (SphereCollider));
          Set (balls, "Sphere" + i, sphere);
          if (!two) Set (balls, "Sphere" + i + "Roll", roll);
        }
        break;
      case "RotHole": case "PipeRotWall":
        bool hole = name == "RotHole";
        GameObject holder = Obj ("HoleHolder", null, t);
        Part (hole ? "Hole" : "RotWall", hole ? "RotHole" : "RotWall", holder.transform, typeof (TriggerHoleHit), typeof (MeshCollider));
        Setup (o, hole ? typeof (RotatingHoleMain) : typeof (RotatingWallMain), "holeMain", hole ? typeof (TriggerHole) : typeof (TriggerPWall), "holeHolder", holder);
        break;
      case "Slammer": case "Slammer2":
        bool one = name == "Slammer";
        Component slammer = Setup (o, one ? typeof (SlammerMain) : typeof (SlammerMain2), "SlammerName",
          one ? typeof (TriggerSlammers) : typeof (TriggerSlammers2), "slammerMain", o);
        for (int i = 1; i <= (one ? 3 : 1); i++) {
          Set (slammer, "uHole" + i, Hidden ("uHole" + i, t));
          Set (slammer, "pipeHole" + i, Hidden ("pipeHole" + i, t));
          GameObject slams = Obj ("slammerHolder" + i, null, t);
          Part ("SlamL", "SlamL", slams.transform, typeof (TriggerHoleHit), typeof (BoxCollider));
          Part ("SlamR", "SlamR", slams.transform, typeof (TriggerHoleHit), typeof (BoxCollider));
          Set (slammer, "slammerHolder" + i, slams);
        }
        break;
      case "UwallsMove":
        Component uwall = Setup (o, typeof (UwallMoveMain), "UwallName", typeof (TriggerUwalls), "slammerMain", o);
        Set (uwall, "uHole1", Hidden ("uHole1", t));
        GameObject wallHolder = Obj ("wallHolder1", null, t);
        Wall ("Uwall", "MovingWallU", wallHolder.transform);
        Set (uwall, "wallHolder1", wallHolder);
        break;
      case "MovingWall": case "ThinMovingWall":
        bool thin = name == "ThinMovingWall";
        Component walls = Setup (o, thin ? typeof (WallsMainThin) : typeof (WallsMain), "WallName",
          thin ? typeof (TriggerWallsThin) : typeof (TriggerWalls), "wallMain", o);
        for (int i = 1; i <= (thin ? 4 : 8); i++) {
          Set (walls, "Wall" + i, Wall ("Wall" + i, thin ? "MovingWallsThin" : i <= 4 ? "MovingWallsWide1" : "MovingWallsWide2", t));
        }
        break;
      case "gunnTurrent": Turret (o); break;
      default: Hazard (o, name); break;
    }
    return o;
  }

  /// <summary>The setup script on the root (naming the root as the object whose name picks the
  /// layout) and its two gates, each pointing at the other and at what it switches.</summary>
  static Component Setup (GameObject o, Type script, string nameField, Type gate, string gateField, GameObject switched) {
    Component main = o.AddComponent (script);
    Set (main, nameField, o);
    GameObject a = Gate ("triggerA", o.transform, gate), b = Gate ("triggerB", o.transform, gate);
    foreach (var (g, other) in new[] { (a, b), (b, a) }) {
      Set (g.GetComponent (gate), "otherTrigger", other);
      Set (g.GetComponent (gate), gateField, switched);
    }
    Set (main, "triggerA", a);
    Set (main, "triggerB", b);
    return main;
  }

  static GameObject Gate (string name, Transform parent, Type gate) {
    GameObject g = Obj (name, null, parent, gate, typeof (BoxCollider));
    g.collider.isTrigger = true;
    return g;
  }

  /// <summary>An animated part: its tag picks PauseAnimation's clip and sound.</summary>
  static GameObject Part (string name, string tag, Transform parent, params Type[] more) {
    GameObject part = Obj (name, tag, parent, typeof (MeshRenderer), typeof (Animation), typeof (AudioSource), typeof (PauseAnimation));
    foreach (Type type in more) part.AddComponent (type);
    return part;
  }

  /// <summary>A hole model whose renderer the setup script shows.</summary>
  static GameObject Hidden (string name, Transform parent) {
    GameObject model = Obj (name, null, parent, typeof (MeshRenderer));
    model.renderer.enabled = false;
    return model;
  }

  /// <summary>A wall with TriggerWallHit: the model and two colliders tagged Wall that a wall shot
  /// takes away (its broken material is the blank newMat).</summary>
  static GameObject Wall (string name, string tag, Transform parent) {
    GameObject wall = tag == null ? Obj (name, null, parent, typeof (MeshRenderer), typeof (TriggerWallHit)) : Part (name, tag, parent, typeof (TriggerWallHit));
    var hit = wall.GetComponent<TriggerWallHit> ();
    hit.MainObject = wall;
    hit.collider1 = Obj ("WallCollider1", "Wall", wall.transform, typeof (BoxCollider));
    hit.collider2 = Obj ("WallCollider2", "Wall", wall.transform, typeof (BoxCollider));
    return wall;
  }

  /// <summary>The turret: two gates that switch both guns on and off; each gun turns to GunLA, the
  /// first fires from its two barrels in turn (GunShot), the second from one (GunShot2).</summary>
  static void Turret (GameObject o) {
    Transform t = o.transform;
    var place = o.AddComponent<GunTriggPositions> ();
    place.gunName = o;
    place.Turrent01 = Obj ("Turrent01", null, t, typeof (TurrentLA));
    place.Turrent02 = Obj ("Turrent02", null, t, typeof (TurrentLA));
    Rigidbody shell = Shell ();
    var gun = Obj ("Gun", null, place.Turrent01.transform, typeof (GunShot), typeof (AudioSource)).GetComponent<GunShot> ();
    gun.shell = shell;
    gun.gun2 = Obj ("Gun2", null, place.Turrent01.transform);
    Obj ("Gun", null, place.Turrent02.transform, typeof (GunShot2)).GetComponent<GunShot2> ().shell = shell;
    place.trigger01 = Gate ("trigger01", t, typeof (GunTrigger));
    place.trigger02 = Gate ("trigger02", t, typeof (GunTrigger));
    foreach (var (g, other) in new[] { (place.trigger01, place.trigger02), (place.trigger02, place.trigger01) }) {
      var trigger = g.GetComponent<GunTrigger> ();
      trigger.otherTrigger = other;
      trigger.gun1 = place.Turrent01;
      trigger.gun2 = place.Turrent02;
    }
  }

  /// <summary>The shell: ShellLA homes it on GunLA, ShellHit on its trigger child hits the Bike.</summary>
  static Rigidbody Shell () {
    GameObject shell = Prefab ("Shell", null, typeof (Rigidbody), typeof (ShellLA), typeof (SphereCollider));
    shell.rigidbody.isKinematic = true;
    GameObject sound = Prefab ("ShellSound", null, typeof (LaserSound), typeof (AudioSource));
    var homing = shell.GetComponent<ShellLA> ();
    homing.mainShell = shell;
    homing.sound = sound;
    GameObject trigger = Obj ("ShellHit", null, shell.transform, typeof (ShellHit), typeof (SphereCollider));
    trigger.collider.isTrigger = true;
    trigger.GetComponent<ShellHit> ().mainShell = shell;
    trigger.GetComponent<ShellHit> ().sound = sound;
    return shell.rigidbody;
  }

  /// <summary>The hazards: a slow spot or a mine (touched by the Bike), cylinders, or a breakable wall.</summary>
  static void Hazard (GameObject o, string name) {
    Transform t = o.transform;
    if (name.Contains ("Slow")) Obj ("SlowSpot", "SlowSpot", t, typeof (BoxCollider)).collider.isTrigger = true;
    else if (name.Contains ("Mine")) Obj ("Mine", "Mine", t, typeof (SphereCollider)).collider.isTrigger = true;
    else if (name.Contains ("Cylinders")) Obj ("Cylinder", null, t, typeof (CapsuleCollider), typeof (TriggerCylindersHit));
    else if (name.Contains ("Wall")) Wall ("Wall", null, t);
  }

}
