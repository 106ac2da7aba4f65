// The player's weapon parts of the Bike prefab: the three weapon slots (Weapons) with their gun,
// wall-shot and recharged-icon prefabs, the waves, the weapon sounds and the energy skin.
using UnityEngine;

public static partial class Scenes {

  static void WeaponParts (GameObject bike) {
    Transform b = bike.transform;
    var weapons = bike.AddComponent<Weapons> ();
    weapons.carCollider = b.Find ("BikeCollider").gameObject;
    // The wall shot flies along its own -z, so the gun faces back from the bike's nose.
    weapons.Gun = Obj ("Gun", null, b);
    weapons.Gun.transform.localPosition = new Vector3 (0, 0, 3);
    weapons.Gun.transform.localRotation = Quaternion.Euler (0, 180, 0);
    GameObject shot = Prefab ("WallShot", "WallShot", typeof (WallShotMove), typeof (BoxCollider), typeof (MeshRenderer));
    shot.collider.isTrigger = true;
    shot.GetComponent<WallShotMove> ().laserSound = Prefab ("laserSound", null, typeof (AudioSource));
    weapons.bullet = shot;
    weapons.weaponSound = Obj ("WeaponSound", null, b, typeof (WeaponSound), typeof (AudioSource));
    weapons.wave1 = Obj ("Wave1", null, b, typeof (WeaponWave), typeof (MeshRenderer));
    weapons.wave2 = Obj ("Wave2", null, b, typeof (WeaponWave), typeof (MeshRenderer));
    weapons.wave3 = Obj ("Wave3", null, b, typeof (WeaponWave), typeof (MeshRenderer));
    // Each recharged icon grows over its slot's icon on the HUD.
    weapons.chargeIcon01 = ChargeIcon ("chargeIcon01", typeof (weaponRecharged1), 667, 428);
    weapons.chargeIcon02 = ChargeIcon ("chargeIcon02", typeof (weaponRecharged2), 700, 425);
    weapons.chargeIcon03 = ChargeIcon ("chargeIcon03", typeof (weaponRecharged3), 734, 427);

    var skin = Obj ("EnergySkin", null, b.Find ("BikeLean/BikeRot"), typeof (EnergyTexture)).GetComponent<EnergyTexture> ();
    skin.renderMesh = Obj ("EnergyMesh", null, skin.transform, typeof (MeshRenderer));
  }

  static GameObject ChargeIcon (string name, System.Type script, int x, int y) {
    GameObject icon = Prefab (name, null, script);
    foreach (var (field, value) in new (string, int)[] { ("wrX", x), ("wrY", y), ("wrW", 24) }) {
      Set (icon.GetComponent (script), field, value);
    }
    return icon;
  }
}
