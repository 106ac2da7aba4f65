// The player's race scene: the StartHelper that builds the chosen track once the loading bar is
// full, the bike spawner and Bike prefab, the lap timer, checkpoints, countdown and pause menu.
// Obstacle, weapon and tutorial objects are added on top of these groups by their own builders.
using System;
using UnityEngine;

public static partial class Scenes {

  /// <summary>
  /// Each name is both a prefab name and a public TrackCreate field that TrackPieces sets by
  /// reflection. A name with no such field would make Set throw.
  /// </summary>
  static readonly string[] pieces = {
    "ConnectPipeToFlat", "ConnectPipeToU", "ConnectUtoFlat", "ConnectUtoPipe", "ConnectFlatToPipe", "ConnectFlatToU",
    "ConnectThinToWide600", "ConnectThinToWide1200", "ConnectWideToThin600", "ConnectWideToThin1200",
    "Lpipe90_600", "Rpipe90_600", "Lpipe90_1200", "Rpipe90_1200", "Lpipe180", "Rpipe180", "Lpipe270", "Rpipe270",
    "Pipe360", "DnPipe01", "DnPipe02", "StraightPipe600", "StraightPipe1200", "UpPipe01", "UpPipe02", "PipeUp600",
    "Thin600", "Thin1200", "ThinDn01", "ThinDn02", "ThinUp01", "ThinUp02", "ThinUp600", "Thin90_L", "Thin90_R",
    "Lu90_600", "Ru90_600", "Lu90_1200", "Ru90_1200", "Ustraight600", "Ustraight1200", "DnU01", "DnU02", "UpU01", "UpU02", "Uup600",
    "Wide600", "Wide1200", "Ramp01", "Ramp02", "Ramp03", "Ramp04" };

  /// <summary>The collider children that TrackCreate finds by name and retags, by piece.</summary>
  static readonly string[,] pieceChildren = {
    { "Rpipe90_1200", "Pipe90_1200_R" }, { "ThinDn01", "ThinDn01col" }, { "Thin1200", "Thin360col" }, { "UpPipe01", "Pup01col" },
    { "StraightPipe1200", "PipeStraight1200" }, { "Thin90_R", "Thin90_360_Rcol" }, { "Rpipe180", "Pipe180_1200_R" } };

  /// <summary>
  /// Names match TrackCreate fields. Those that Obstacle doesn't handle by case go to Hazard, which
  /// picks by substring: "ThinMine90L" becomes a mine, "UWallMid" a breakable wall, "uCylindersUp"
  /// cylinders.
  /// </summary>
  public static readonly string[] obstacles = {
    "WideSlowField", "WideMineField", "FlatCylinders", "FlatLasers", "FlatMines", "FlatSlow",
    "ThinMine90L", "ThinMine90R", "ThinMine01", "ThinMine02", "ThinMineDn", "ThinMineUp",
    "ThinSlow90L", "ThinSlow90R", "ThinSlow01", "ThinSlow02", "ThinSlowDn", "ThinSlowUp",
    "ThinWall", "ThinWallDn", "ThinWallUp", "MovingWall", "ThinMovingWall",
    "Uballs", "Uballs2", "USlow90L", "USlow90R", "USlowMid", "USlowSides", "UMines90L", "UMines90R", "UMinesMid", "UMinesSides",
    "ULasers", "UWallMid", "UWallSides", "uCylindersUp", "uCylindersDn", "UwallsMove",
    "pipeBalls", "pipeBalls2", "RotHole", "PipeSlow90L", "PipeSlow90R", "PipeSlowMid", "PipeSlowSides",
    "PipeMines90L", "PipeMines90R", "PipeMinesMid", "PipeMinesSides", "PipeLasers", "PipeWallMid", "PipeWallSides", "PipeRotWall",
    "gunnTurrent", "Slammer", "Slammer2" };

  static void BuildTracks () {
    GameObject helper = Obj ("StartHelper", null, null, typeof (TrackCreate));
    var track = helper.GetComponent<TrackCreate> ();
    // The track builder is switched off so it doesn't run at scene start. Loading below holds a
    // reference to its object.
    track.enabled = false;
    track.self = helper;
    track.nextPoint = Obj ("nextPoint", null, null);
    // The tutorial, pieces, obstacles and pickups are all wired here. The Fill that runs after the
    // builder only fills fields still null, so none of these are replaced by placeholders.
    track.tutObject = Tutorial ();
    TrackPieces (track);
    ObstaclePrefabs (track);
    PickupPrefabs (track);

    GameObject loading = Obj ("Loading", null, null, typeof (Loading), typeof (GUITexture));
    // The loader's bar is the GUITexture on the same object.
    loading.GetComponent<Loading> ().loaderBar = loading.guiTexture;
    loading.GetComponent<Loading> ().StartHelper = helper;

    GameObject spawner = Obj ("BikeBirth", "StartingPoint", null, typeof (BikeBirth), typeof (AudioSource));
    // The spawner sits 3 up and 30 back, turned 180 degrees around y.
    spawner.transform.position = new Vector3 (0, 3, -30);
    spawner.transform.rotation = Quaternion.Euler (0, 180, 0);
    // BikeBirth gets the Bike prefab, which the scene holds without running, not a live bike.
    spawner.GetComponent<BikeBirth> ().Bike = BikePrefab ();

    RaceObjects (helper, spawner);
  }

  /// <summary>The track-piece prefabs: a rendered surface (TileTexture, or PipeTexture for pipes)
  /// with the named collider children that TrackCreate retags.</summary>
  static void TrackPieces (TrackCreate track) {
    foreach (string name in pieces) {
      // "pipe" is matched in any case, but connectors are excluded. So "DnPipe01" and
      // "Lpipe90_600" get PipeTexture, while "ConnectPipeToFlat" gets TileTexture.
      bool pipe = name.IndexOf ("pipe", StringComparison.OrdinalIgnoreCase) >= 0 && !name.StartsWith ("Connect");
      GameObject piece = Prefab (name, "Track", typeof (MeshRenderer));
      // Ramps get no texture script.
      if (!name.StartsWith ("Ramp")) piece.AddComponent (pipe ? typeof (PipeTexture) : typeof (TileTexture));
      // Each table row whose piece matches adds a Track-tagged mesh collider child. For example,
      // "Thin1200" gets "Thin360col". Pieces with no row get none.
      for (int i = 0; i < pieceChildren.GetLength (0); i++) {
        if (pieceChildren[i, 0] == name) Obj (pieceChildren[i, 1], "Track", piece.transform, typeof (MeshCollider));
      }
      Set (track, name, piece);
    }
  }

  /// <summary>The obstacle prefabs, named as TrackCreate's fields; TrackCreate only places, turns,
  /// shifts and renames them.</summary>
  static void ObstaclePrefabs (TrackCreate track) {
    // Obstacle builds each prefab with its parts before it is set into the field of the same name.
    foreach (string name in obstacles) Set (track, name, Obstacle (name));
  }

  /// <summary>The 25, 50 and 100 point pickups: the script on the root (its self), the icon and
  /// the ring effect as rendered children.</summary>
  static void PickupPrefabs (TrackCreate track) {
    track.pointIcon25 = Pickup ("pointIcon25", typeof (PImain25));
    track.pointIcon50 = Pickup ("pointIcon50", typeof (PImain50));
    track.pointIcon100 = Pickup ("pointIcon100", typeof (PImain100));
  }

  static GameObject Pickup (string name, Type script) {
    // Pickups are tagged Points, and the sphere collider is a trigger, so touching a pickup sends
    // trigger messages rather than stopping the bike.
    GameObject pickup = Prefab (name, "Points", script, typeof (SphereCollider));
    pickup.GetComponent<Collider> ().isTrigger = true;
    GameObject icon = Obj ("PI", null, pickup.transform, typeof (MeshRenderer));
    GameObject effect = Obj ("Effect", null, pickup.transform, typeof (MeshRenderer));
    // The ring effect starts hidden.
    effect.renderer.enabled = false;
    Component c = pickup.GetComponent (script);
    // All three pickup scripts take these four fields by name. "self" and "pI" both point at the
    // root.
    foreach (var (field, value) in new (string, object)[] { ("self", pickup), ("pI", pickup), ("piGO", icon), ("effect", effect) }) {
      Set (c, field, value);
    }
    return pickup;
  }

  /// <summary>The Bike prefab: Car, SlowDownScript and the camera mode on the root, the GunLA
  /// and BikeCollider colliders, the models, flames, wheels, cameras and sounds its scripts use.</summary>
  static GameObject BikePrefab () {
    GameObject bike = Prefab ("Bike", "Bike", typeof (Car), typeof (SlowDownScript), typeof (CameraMoveUp600),
      typeof (Rigidbody), typeof (ConstantForce), typeof (AudioSource), typeof (BoxCollider));
    // The bike is kinematic, with no gravity, so physics doesn't move it on its own.
    bike.rigidbody.mass = 1000;
    bike.rigidbody.isKinematic = true;
    bike.rigidbody.useGravity = false;
    Transform b = bike.transform;
    // GunLA is a trigger the turret guns aim at. BikeCollider is solid.
    Obj ("GunLA", "GunLA", b, typeof (BoxCollider)).collider.isTrigger = true;
    Obj ("BikeCollider", "BikeCollider", b, typeof (BoxCollider));

    // The chain is BikeLean, then BikeRot, then the models. WeaponParts later finds
    // "BikeLean/BikeRot" by that path, so these names must stay.
    GameObject lean = Obj ("BikeLean", null, b, typeof (BikeLean));
    GameObject bikeRot = Obj ("BikeRot", null, lean.transform, typeof (BikeRot), typeof (Animation), typeof (AudioSource));
    GameObject model = Obj ("BikeModel", null, bikeRot.transform, typeof (MeshRenderer), typeof (HitMaterial));
    GameObject biker = Obj ("Biker", null, bikeRot.transform, typeof (MeshRenderer), typeof (HitMaterial), typeof (Animation));
    GameObject deadBirth = Obj ("DeadBodybirth", null, bikeRot.transform);
    var leaning = lean.GetComponent<BikeLean> ();
    leaning.bikeObject = bike;
    leaning.Biker = biker;
    leaning.toCenter = Obj ("toCenter", null, b).transform;
    leaning.toLeft = Obj ("toLeft", null, b).transform;
    // toLeft and toRight are tilted 10 degrees either way on z; toCenter is left unturned.
    leaning.toLeft.localRotation = Quaternion.Euler (0, 0, 10);
    leaning.toRight = Obj ("toRight", null, b).transform;
    leaning.toRight.localRotation = Quaternion.Euler (0, 0, -10);

    var flame = Obj ("Flame", null, b, typeof (FlameLength)).GetComponent<FlameLength> ();
    // jetFlame02 is the flame's sound object, which is also handed to Car as its thruster.
    flame.jetFlame01 = Obj ("JetFlame", null, b, typeof (Animation));
    flame.jetFlame02 = Obj ("JetFlameSound", null, b, typeof (AudioSource));
    var boost = Obj ("Booster", null, b, typeof (BoostLength)).GetComponent<BoostLength> ();
    boost.jetFlame01 = Obj ("BoostFlame", null, b, typeof (Animation), typeof (AudioSource));
    boost.boostLight = Obj ("BoostLight", null, b, typeof (Light));
    boost.boostStart = Obj ("BoostStart", null, b, typeof (AudioSource));

    var car = bike.GetComponent<Car> ();
    car.BikeRot = bikeRot;
    car.Biker = biker;
    car.LiveBody = model;
    car.DeadBodybirth = deadBirth;
    car.thruster = flame.jetFlame02;
    car.lowImpact = Obj ("LowImpact", null, b, typeof (AudioSource));
    car.highImpact = Obj ("HighImpact", null, b, typeof (AudioSource));
    // Each side holds one wheel, 1.2 ahead or behind and 0.5 below the root.
    car.frontWheels = new[] { Wheel ("WheelFront", b, 1.2f) };
    car.rearWheels = new[] { Wheel ("WheelRear", b, -1.2f) };
    // CamFollow is tagged MainCamera, carries the audio listener and follows the root. The bike
    // and reverse cameras below start disabled.
    car.camFollow = Obj ("CamFollow", "MainCamera", b, typeof (Camera), typeof (SmoothFollow), typeof (AudioListener)).camera;
    car.camFollow.GetComponent<SmoothFollow> ().target = b;
    car.camBike = Obj ("CamBike", null, b, typeof (Camera), typeof (AudioSource)).camera;
    car.camBike.enabled = false;
    car.camReverse = Obj ("CamReverse", null, b, typeof (Camera)).camera;
    car.camReverse.enabled = false;

    var slow = bike.GetComponent<SlowDownScript> ();
    slow.BikeObject = bike;
    slow.BikeModel = model;
    slow.RiderModel = biker;
    // The sound objects are named after SlowDownScript's fields and set by name.
    foreach (string sound in new[] { "mineShot", "slowBump", "laser", "shot" }) {
      Set (slow, sound, Obj (sound, null, b, typeof (AudioSource)));
    }
    // This must come after BikeCollider and BikeLean/BikeRot exist, since WeaponParts finds both
    // by name.
    WeaponParts (bike);
    return bike;
  }

  static Transform Wheel (string name, Transform bike, float z) {
    Transform wheel = Obj (name, null, bike).transform;
    wheel.localPosition = new Vector3 (0, -0.5f, z);
    Obj ("Tire", null, wheel, typeof (MeshRenderer));
    return wheel;
  }

  /// <summary>The race objects: lap clock with its HUD blips, checkpoint and finish line, lap
  /// counter, countdown, pause menu and overheat HUD.</summary>
  static void RaceObjects (GameObject helper, GameObject spawner) {
    GameObject lapTimer = Obj ("LapTimer", "LapTimer", null, typeof (LapInfo), typeof (AudioSource));
    var lap = lapTimer.GetComponent<LapInfo> ();
    lap.blipP = Obj ("BlipP", null, null, typeof (Blips));
    lap.blipS = Obj ("BlipS", null, null, typeof (Blips));
    lap.blipT = Obj ("BlipT", null, null, typeof (Blips));

    GameObject main = Obj ("CheckPointMain", null, null, typeof (CheckPointMain));
    // CP01 and Finish are the lap's two trigger lines. Each gets a marker child.
    GameObject cp01 = Obj ("CP01", null, null, typeof (CP01), typeof (BoxCollider));
    GameObject finish = Obj ("Finish", null, null, typeof (Finish), typeof (BoxCollider));
    GameObject cpMarker = Obj ("CPMarker", null, cp01.transform, typeof (MeshRenderer));
    GameObject finishMarker = Obj ("FinishMarker", null, finish.transform, typeof (MeshRenderer));

    var checkpoints = main.GetComponent<CheckPointMain> ();
    checkpoints.ch01 = cp01;
    checkpoints.finishLine = finish;
    checkpoints.lapTimer = lapTimer;
    // CheckPointMain's cp is the finish marker and otherCP the checkpoint marker; CP01 below takes
    // the same two the other way round.
    checkpoints.cp = finishMarker;
    checkpoints.otherCP = cpMarker;
    checkpoints.fU = Obj ("fU", null, finish.transform, typeof (MeshRenderer));
    checkpoints.fP = Obj ("fP", null, finish.transform, typeof (MeshRenderer));
    checkpoints.fT = Obj ("fT", null, finish.transform, typeof (MeshRenderer));
    checkpoints.fW = Obj ("fW", null, finish.transform, typeof (MeshRenderer));

    var cp = cp01.GetComponent<CP01> ();
    cp.CPMain = main;
    cp.finishTrigger = finish;
    cp.lapTimer = lapTimer;
    cp.cp = cpMarker;
    cp.otherCP = finishMarker;
    // Finish and CP01 each point at the other trigger and at CheckPointMain.
    finish.GetComponent<Finish> ().CPMain = main;
    finish.GetComponent<Finish> ().cpTrigger = cp01;

    var timer = Obj ("StartTimer", null, null, typeof (StartTimer), typeof (AudioSource)).GetComponent<StartTimer> ();
    timer.TimeHolder = lapTimer;
    timer.toneHolder = spawner;
    timer.cpHolder = main;
    // TrackCreate is handed the countdown object.
    helper.GetComponent<TrackCreate> ().startTime = timer.gameObject;

    // The pause menu and overheat HUD need no wiring here.
    Obj ("EscMenu", null, null, typeof (EscMenu), typeof (AudioSource));
    Obj ("OverheatPower", null, null, typeof (OverheatPower));
    Obj ("OverheatText", null, null, typeof (OverheatText));
  }
}
